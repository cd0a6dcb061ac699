/*
 * One price row for an object and size: SKU, list, net and cost amounts, per-price charges,
 * supplier, discount, labor hours and flags, with a read-only nullable PriceId. The amounts are
 * decimal? and Discount is double?, so nulls must be handled before arithmetic and mixing the two
 * types needs a cast.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPrice
    {
        int? PriceId { get; }

        int? ObjectId { get; set; }

        string SKU { get; set; }

        string SizeOrUnit { get; set; }

        bool DefaultSizeOrUnit { get; set; }

        bool EnglishOrMetric { get; set; }

        decimal? ListPrice { get; set; }

        decimal? NetPrice { get; set; }

        decimal? Cost { get; set; }

        decimal? DeliveryCharge { get; set; }

        decimal? InstallationCharge { get; set; }

        decimal? GuaranteeCharge { get; set; }

        decimal? LaborCharge { get; set; }

        bool Taxable { get; set; }

        string Supplier { get; set; }

        double? Discount { get; set; }

        bool ChangedFlag { get; set; }

        bool Availability { get; set; }

        double? LaborHours { get; set; }
    }
}
