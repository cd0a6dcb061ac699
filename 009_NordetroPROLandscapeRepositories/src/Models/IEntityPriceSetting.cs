using System.Collections.Generic;

namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Price Setting loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityPriceSetting
    {
        /// <summary>
        /// Each change flag pairs with the value of the same name below, for example changeCostFlag
        /// with Cost. Nothing in this contract enforces that pairing.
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
        /// <summary>
        /// LaborHours is a double while the other amounts are decimals, so applying it alongside
        /// them needs a conversion.
        /// </summary>
        double LaborHours { get; set; }
        decimal LaborCharge { get; set; }
        /// <summary>
        /// Get the list of Size/Unit values for which this Configuration
        /// has price change settings.
        /// </summary>
        List<string> SizeOrUnits { get; }
    }
}
