/*
 * Declares a flat price record with SKU, names, size, non-nullable amounts and contributor. Unlike
 * IPrice, it has no PriceId or ObjectId, so it carries no numeric id.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPriceUpdate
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
