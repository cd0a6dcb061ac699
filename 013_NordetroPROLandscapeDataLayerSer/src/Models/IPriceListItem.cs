/*
 * Read-only row for price lists, with product names, climate zones, SKU, size and amounts. Unlike
 * IPrice, the amounts here are non-nullable and only productid is nullable. ContainsZone answers a
 * zone query for the row.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPriceListItem
    {
        int?        productid { get; }

        string  CommonName { get; }

        string  BotanicalName { get; }

        string  ClimateZones { get; }

        string  SKU { get; }

        string  SizeOrUnit { get; }

        decimal ListPrice { get; }

        decimal NetPrice { get; }

        decimal Cost { get; }

        decimal GuaranteeCharge { get; }

        decimal InstallationCharge { get; }

        decimal DeliveryCharge { get; }

        double LaborHours { get; }

        decimal LaborCharge { get; }

        string ImageContributor { get; }

        bool ContainsZone(int zone);
    }
}
