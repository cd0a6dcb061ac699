/*
 * A price row keyed by SKU, with names, a size and non-nullable amounts. It has the same amount
 * members as IEntityPriceListItem but no ProductId or ClimateZones.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityPriceUpdate
    {
        string SKU { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string SizeOrUnit { get; set; }
        decimal ListPrice { get; set; }
        decimal NetPrice { get; set; }
        decimal Cost { get; set; }
        decimal GuaranteeCharge { get; set; }
        decimal InstallationCharge { get; set; }
        decimal DeliveryCharge { get; set; }
        double LaborHours { get; set; }
        decimal LaborCharge { get; set; }
        string ImageContributor { get; set; }
    }
}
