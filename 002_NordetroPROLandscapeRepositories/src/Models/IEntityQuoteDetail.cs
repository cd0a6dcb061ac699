/*
 * Declares the contract for one line of a quote: its identity and text, money amounts with a tax
 * flag for each charge, and the inputs used to work out costs. The interface holds values only and
 * has no behaviour or validation, so any rule tying these members together lives in the code that
 * reads or writes them.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityQuoteDetail
    {
        int ID { get; set; }
        int QuoteId { get; set; }
        string Layer { get; set; }
        string SKU { get; set; }
        string SizeOrUnit { get; set; }
        string Classification { get; set; }
        string Description { get; set; }
        /// <summary>
        /// Money amounts are decimal while Quantity, ItemDiscount and the multipliers are double,
        /// and C# will not multiply a decimal by a double directly, so a price times a quantity
        /// needs an explicit cast.
        /// </summary>
        decimal? ListPrice { get; set; }
        double? Quantity { get; set; }
        double? ItemDiscount { get; set; }
        decimal? NetPrice { get; set; }
        /// <summary>
        /// Each charge is paired with its own bool, so material, delivery, install, guarantee and
        /// labor can each be flagged separately.
        /// </summary>
        bool TaxStatusMaterial { get; set; }
        decimal? DeliveryCharge { get; set; }
        bool DeliveryTaxStatus { get; set; }
        decimal? InstallCharge { get; set; }
        bool InstallTaxStatus { get; set; }
        decimal? GuaranteeCharge { get; set; }
        bool GuaranteeTaxStatus { get; set; }
        decimal? LaborCharge { get; set; }
        bool LaborTaxStatus { get; set; }
        bool IncludeInPlantList { get; set; }
        bool IncludeInSupplyForm { get; set; }
        int? ObjectId { get; set; }
        int RowNumber { get; set; }
        int? PriceId { get; set; }
        decimal? FlatRate { get; set; }
        double? Hours { get; set; }
        decimal? HourlyRate { get; set; }
        int? LaborType { get; set; }
        bool DiscountIndicator { get; set; }
        decimal? Cost { get; set; }
        /// <summary>
        /// There is one Original member for Cost, LaborCharge, GuaranteeCharge, InstallCharge,
        /// DeliveryCharge, NetPrice and ListPrice, held separately from the current amount of the
        /// same name.
        /// </summary>
        decimal? OriginalCost { get; set; }
        decimal? OriginalLaborCharge { get; set; }
        decimal? OriginalGuaranteeCharge { get; set; }
        decimal? OriginalInstallCharge { get; set; }
        decimal? OriginalDeliveryCharge { get; set; }
        decimal? OriginalNetPrice { get; set; }
        decimal? OriginalListPrice { get; set; }
        string AccountListId { get; set; }
        int? CostMethod { get; set; }
        double? Multiplier { get; set; }
        int? GreenhouseItemId { get; set; }
        int Rounding { get; set; }
        double? ProductMultiplier { get; set; }
        double? CategoryMultiplier { get; set; }
        int? ProductCostMethod { get; set; }
        int? CategoryCostMethod { get; set; }
        int? ProductLaborType { get; set; }
        int? CategoryLaborType { get; set; }
    }
}
