/*
 * Settings for a bulk price change: seven change flags beside seven values, ListPrice, Cost,
 * GuaranteeCharge, InstallationCharge, DeliveryCharge, LaborHours and LaborCharge, plus a size
 * list. SizeOrUnits has only a getter, so callers fill the existing list. It is the priceSetting
 * argument of UpdatePrices.
 */
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPriceSetting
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

        List<string> SizeOrUnits { get; }
    }
}
