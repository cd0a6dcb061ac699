/*
 * Price change keyed by SKU, names and size rather than any id, with non-nullable amounts and an
 * image contributor; it is the argument of UpdatePrice and UpdatePriceBatch.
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
