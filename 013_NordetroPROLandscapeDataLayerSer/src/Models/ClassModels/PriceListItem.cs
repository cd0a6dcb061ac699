/*
 * Holds one read-only price-list row filled by reflection from name/value pairs, and answers
 * whether the row's comma-separated ClimateZones text covers given zones by turning that text into
 * a bitmask and testing it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class PriceListItem : IPriceListItem
    {
        public int? productid { get; private set; }
        public string CommonName { get; private set; }
        public string BotanicalName { get; private set; }
        public string ClimateZones { get; private set; }
        public string SKU { get; private set; }
        public string SizeOrUnit { get; private set; }
        public decimal ListPrice { get; private set; }
        public decimal NetPrice { get; private set; }
        public decimal Cost { get; private set; }
        public decimal GuaranteeCharge { get; private set; }
        public decimal InstallationCharge { get; private set; }
        public decimal DeliveryCharge { get; private set; }
        public double LaborHours { get; private set; }
        public decimal LaborCharge { get; private set; }
        public string ImageContributor { get; private set; }

        public PriceListItem(List<KeyValuePair<string,object>> args)
        {
            foreach (var arg in args)
            {
                var pinfo = GetType().GetProperty(arg.Key);
                if (pinfo != null)
                {
                    pinfo.SetValue(this, arg.Value);
                }
            }
        }

        /// <summary>
        /// inzone is a bitmask, not a zone number: ContainsZone(4) asks about zone 3, and
        /// ContainsZone(6) is true if zone 2 or zone 3 is listed.
        /// </summary>
        public bool ContainsZone(int inzone)
        {
            return (ClimateZone & inzone) != 0;
        }

        /// <summary>
        /// Recomputed on every read: zone n sets bit n-1, entries that are not integers are
        /// skipped, and any exception, such as ClimateZones being null, prints its message and
        /// yields 1, meaning zone 1.
        /// </summary>
        private int ClimateZone
        {
            get
            {
                int climateZone = 0;

                try
                {
                    string[] zones = ClimateZones.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int iter = 0; iter < zones.Length; iter++)
                    {
                        int basevalue;
                        if (int.TryParse(zones[iter], out basevalue))
                        {
                            // For "1,3,5" the bits are 1, 4 and 16, giving 21; int shifts use only
                            // the low five bits, so zone 33 lands on bit 0 like zone 1.
                            climateZone |= 1 << (basevalue - 1);
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    climateZone = 1;
                }
                return climateZone;
            }
        }
    }
}
