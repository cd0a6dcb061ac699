/*
 * Holds a plain settable set of price values, each beside a flag of matching name, plus a list of
 * size or unit names. Unlike the other models here, it has no argument-list constructor.
 */
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class PriceSetting : IPriceSetting
    {
        public bool changeListPriceFlag { get; set; }
        public bool changeDeliveryPriceFlag { get; set; }
        public bool changeLaborPriceFlag { get; set; }
        public bool changeCostFlag { get; set; }
        public bool changeGuaranteePriceFlag { get; set; }
        public bool changeInstallPriceFlag { get; set; }
        public bool changeLaborHoursFlag { get; set; }
        public decimal ListPrice { get; set; }
        public decimal Cost { get; set; }
        public decimal GuaranteeCharge { get; set; }
        public decimal InstallationCharge { get; set; }
        public decimal DeliveryCharge { get; set; }
        public double LaborHours { get; set; }
        public decimal LaborCharge { get; set; }
        /// <summary>
        /// Getter-only and created in the constructor, so it is never null. Callers add to the list
        /// rather than replace it.
        /// </summary>
        public List<string> SizeOrUnits { get; }

        public PriceSetting()
        {
            SizeOrUnits = new List<string>();
        }
    }
}
