/*
 * Holds one price record for an object, set from name/value pairs whose keys match property names
 * exactly; keys with no matching property are skipped.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class Price : IPrice
    {
        /// <summary>
        /// Nullable ids and amounts stay null when no pair supplies them, while the bool flags
        /// default to false.
        /// </summary>
        public int? PriceId { get; private set; }
        public int? ObjectId { get; set; }
        public string SKU { get; set; }
        public string SizeOrUnit { get; set; }
        public bool DefaultSizeOrUnit { get; set; }
        public bool EnglishOrMetric { get; set; }
        public decimal? ListPrice { get; set; }
        public decimal? NetPrice { get; set; }
        public decimal? Cost { get; set; }
        public decimal? DeliveryCharge { get; set; }
        public decimal? InstallationCharge { get; set; }
        public decimal? GuaranteeCharge { get; set; }
        public decimal? LaborCharge { get; set; }
        public bool Taxable { get; set; }
        public string Supplier { get; set; }
        public double? Discount { get; set; }
        public bool ChangedFlag { get; set; }
        public bool Availability { get; set; }
        public double? LaborHours { get; set; }

        public Price(List<KeyValuePair<string, object>> args)
        {
            foreach (var arg in args)
            {
                var pinfo = GetType().GetProperty(arg.Key);
                if (pinfo != null)
                {
                    // The value must already have the property's type: an int value for the
                    // decimal? ListPrice, for example, throws ArgumentException rather than being
                    // converted.
                    pinfo.SetValue(this, arg.Value);
                }
            }
        }
    }
}
