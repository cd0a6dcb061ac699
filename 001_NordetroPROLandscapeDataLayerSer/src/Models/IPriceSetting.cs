/*
 * Declares a bulk price change: seven change flags, each paired with a value property, and a
 * get-only list of size strings.
 */
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPriceSetting
    {
        /// <summary>
        /// The list price, delivery, labor charge, cost, guarantee, install and labor hours flags
        /// match ListPrice, DeliveryCharge, LaborCharge, Cost, GuaranteeCharge, InstallationCharge
        /// and LaborHours.
        /// </summary>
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
