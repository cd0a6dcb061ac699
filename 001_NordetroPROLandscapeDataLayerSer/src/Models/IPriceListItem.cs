/*
 * Declares a read-only price list row that joins product names and climate zones with one SKU's
 * size and its non-nullable prices, charges and labor figures.
 */
using System;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPriceListItem
    {
        int ProductId { get; }
        string CommonName { get; }
        string BotanicalName { get; }
        string ClimateZones { get; }
        string SKU { get; }
        string SizeOrUnit { get; }
        decimal ListPrice { get; }
        decimal NetPrice { get; }
        decimal Cost { get; }
        decimal GuaranteeCharge { get; }
        decimal InstallationCharge { get; }
        decimal DeliveryCharge { get; }
        double LaborHours { get; }
        decimal LaborCharge { get; }
        string ImageContributor { get; }

        /// <summary>
        /// Tests one Int32 zone against this row. ClimateZones here is a string, not the
        /// List&lt;int&gt; found on IProduct.
        /// </summary>
        bool ContainsZone(Int32 zone);
    }
}
