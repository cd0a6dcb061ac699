/*
 * Describes one line of a quote as stored, with each column exposed as a property that repository
 * code can read or set without the Entity Framework type. Money amounts are nullable Decimal,
 * while Quantity, ItemDiscount, Hours and the multipliers are nullable Double, so arithmetic that
 * mixes them needs an explicit cast in C#. Each charge has an Original counterpart and a Boolean
 * tax flag of its own.
 */
using System;
namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a QuoteDetail row retrieved from the database.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityQuoteDetail
    {
        Int32 ID { get; set; }
        Int32 QuoteId { get; set; }
        String Layer { get; set; }
        String SKU { get; set; }
        String SizeOrUnit { get; set; }
        String Classification { get; set; }
        String Description { get; set; }
        Decimal? ListPrice { get; set; }
        Double? Quantity { get; set; }
        Double? ItemDiscount { get; set; }
        Decimal? NetPrice { get; set; }
        Boolean TaxStatusMaterial { get; set; }
        Decimal? DeliveryCharge { get; set; }
        Boolean DeliveryTaxStatus { get; set; }
        Decimal? InstallCharge { get; set; }
        Boolean InstallTaxStatus { get; set; }
        Decimal? GuaranteeCharge { get; set; }
        Boolean GuaranteeTaxStatus { get; set; }
        Decimal? LaborCharge { get; set; }
        Boolean LaborTaxStatus { get; set; }
        Boolean IncludeInPlantList { get; set; }
        Boolean IncludeInSupplyForm { get; set; }
        Int32? ObjectId { get; set; }
        Int32 RowNumber { get; set; }
        Int32? PriceId { get; set; }
        Decimal? FlatRate { get; set; }
        Double? Hours { get; set; }
        Decimal? HourlyRate { get; set; }
        Int32? LaborType { get; set; }
        Boolean DiscountIndicator { get; set; }
        Decimal? Cost { get; set; }
        Decimal? OriginalCost { get; set; }
        Decimal? OriginalLaborCharge { get; set; }
        Decimal? OriginalGuaranteeCharge { get; set; }
        Decimal? OriginalInstallCharge { get; set; }
        Decimal? OriginalDeliveryCharge { get; set; }
        Decimal? OriginalNetPrice { get; set; }
        Decimal? OriginalListPrice { get; set; }
        String AccountListId { get; set; }
        Int32? CostMethod { get; set; }
        Double? Multiplier { get; set; }
        Int32? GreenhouseItemId { get; set; }
        Int32 Rounding { get; set; }
        /// <summary>
        /// ProductMultiplier and CategoryMultiplier, along with the matching cost method and labor
        /// type pairs, sit beside the line's own Multiplier, CostMethod and LaborType. One row
        /// therefore holds all three levels of each setting.
        /// </summary>
        Double? ProductMultiplier { get; set; }
        Double? CategoryMultiplier { get; set; }
        Int32? ProductCostMethod { get; set; }
        Int32? CategoryCostMethod { get; set; }
        Int32? ProductLaborType { get; set; }
        Int32? CategoryLaborType { get; set; }

        /// <summary>
        /// Declared void, so it hands no text back to the caller.
        /// </summary>
        void ToStringForLogging();
    }
}
