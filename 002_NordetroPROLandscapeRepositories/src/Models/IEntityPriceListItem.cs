/*
 * A flattened price list row that joins product names and climate zones with one price's SKU, size
 * and charges. Unlike IEntityPrice, every amount here is non-nullable, so a null price field must
 * be turned into a value, such as zero, when a row is built.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityPriceListItem
    {
        int ProductId { get; set; }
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
        double LaborHours { get; set; }
        decimal LaborCharge { get; set; }
        string ImageContributor { get; set; }
    }
}
