namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Price loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityPrice
    {
        /// <summary>
        /// PriceId is nullable, so a price not yet saved can be represented without inventing a key
        /// value.
        /// </summary>
        int? PriceId { get; set; }
        int? ObjectId { get; set; }
        string SKU { get; set; }
        string SizeOrUnit { get; set; }
        bool DefaultSizeOrUnit { get; set; }
        bool EnglishOrMetric { get; set; }
        /// <summary>
        /// The money fields are nullable decimals, unlike IEntityPriceListItem, so callers must
        /// decide how a missing value is treated before doing arithmetic.
        /// </summary>
        decimal? ListPrice { get; set; }
        decimal? NetPrice { get; set; }
        decimal? Cost { get; set; }
        decimal? DeliveryCharge { get; set; }
        decimal? InstallationCharge { get; set; }
        decimal? GuaranteeCharge { get; set; }
        decimal? LaborCharge { get; set; }
        bool Taxable { get; set; }
        string Supplier { get; set; }
        /// <summary>
        /// Discount is a double, not a decimal, so mixing it with the decimal prices needs an
        /// explicit conversion.
        /// </summary>
        double? Discount { get; set; }
        bool ChangedFlag { get; set; }
        bool Availability { get; set; }
        double? LaborHours { get; set; }
    }
}
