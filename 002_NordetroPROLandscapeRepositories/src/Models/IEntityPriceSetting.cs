/*
 * Describes a bulk price change for UpdatePrices: seven change flags line up by name with seven
 * values, and SizeOrUnits holds size strings. NetPrice has neither a flag nor a value.
 */
using System.Collections.Generic;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityPriceSetting
    {
        bool changeListPriceFlag { get; set; }
        bool changeDeliveryPriceFlag { get; set; }
        bool changeLaborPriceFlag { get; set; }
        bool changeCostFlag { get; set; }
        bool changeGuaranteePriceFlag { get; set; }
        bool changeInstallPriceFlag { get; set; }
        bool changeLaborHoursFlag { get; set; }

        decimal ListPrice { get; set; }
        decimal Cost { get; set; }
        decimal GuaranteeCharge { get; set; }
        decimal InstallationCharge { get; set; }
        decimal DeliveryCharge { get; set; }
        double LaborHours { get; set; }
        decimal LaborCharge { get; set; }

        /// <summary>
        /// This property has only a getter, so callers fill the list in place rather than replace
        /// it.
        /// </summary>
        List<string> SizeOrUnits { get; }
    }
}
