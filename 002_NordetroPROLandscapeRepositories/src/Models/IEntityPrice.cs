/*
 * Describes one price row for an object and a size or unit, found by PriceId or by SKU. The money
 * fields are nullable decimals, so any of them can be null as well as zero. Discount and
 * LaborHours are nullable doubles instead.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityPrice
    {
        int PriceId { get; set; }
        int ObjectId { get; set; }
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
