namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Price loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityPriceListItem
    {
        /// <summary>
        /// Unlike IEntityPrice, the price fields here are not nullable, so a row with no value
        /// arrives as zero rather than null.
        /// </summary>
        int? ProductId { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string ClimateZones { get; set; }
        string SKU { get; set; }
        string SizeOrUnit { get; set; }
        decimal ListPrice { get; set; }
        decimal NetPrice { get; set; }
        decimal Cost { get; set; }
        decimal GuaranteeCharge { get; set; }
        decimal InstallationCharge { get; set; }
        decimal DeliveryCharge { get; set; }
        /// <summary>
        /// LaborHours is a double while LaborCharge is a decimal, so multiplying hours by a rate
        /// needs a conversion between the two types.
        /// </summary>
        double LaborHours { get; set; }
        decimal LaborCharge { get; set; }
        string ImageContributor { get; set; }
    }
}
