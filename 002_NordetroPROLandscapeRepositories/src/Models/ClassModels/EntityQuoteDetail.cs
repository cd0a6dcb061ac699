/*
 * Holds one quote line: what was quoted, quantity and discount, each price and charge with its own
 * tax flag, labor figures, and an Original copy of every price and charge. Product and Category
 * variants of multiplier, cost method and labor type sit beside the line's own values.
 * ToStringForLogging stores a one-line snapshot of key fields, and ToString then returns that
 * snapshot.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityQuoteDetail : IEntityQuoteDetail {
    public int ID { get; set; }
    public int QuoteId { get; set; }
    public string Layer { get; set; }
    public string SKU { get; set; }
    public string SizeOrUnit { get; set; }
    public string Classification { get; set; }
    public string Description { get; set; }
    public decimal? ListPrice { get; set; }
    public double? Quantity { get; set; }
    public double? ItemDiscount { get; set; }
    public decimal? NetPrice { get; set; }
    public bool TaxStatusMaterial { get; set; }
    public decimal? DeliveryCharge { get; set; }
    public bool DeliveryTaxStatus { get; set; }
    public decimal? InstallCharge { get; set; }
    public bool InstallTaxStatus { get; set; }
    public decimal? GuaranteeCharge { get; set; }
    public bool GuaranteeTaxStatus { get; set; }
    public decimal? LaborCharge { get; set; }
    public bool LaborTaxStatus { get; set; }
    public bool IncludeInPlantList { get; set; }
    public bool IncludeInSupplyForm { get; set; }
    public int? ObjectId { get; set; }
    public int RowNumber { get; set; }
    public int? PriceId { get; set; }
    public decimal? FlatRate { get; set; }
    public double? Hours { get; set; }
    public decimal? HourlyRate { get; set; }
    public int? LaborType { get; set; }
    public bool DiscountIndicator { get; set; }
    public decimal? Cost { get; set; }
    public decimal? OriginalCost { get; set; }
    public decimal? OriginalLaborCharge { get; set; }
    public decimal? OriginalGuaranteeCharge { get; set; }
    public decimal? OriginalInstallCharge { get; set; }
    public decimal? OriginalDeliveryCharge { get; set; }
    public decimal? OriginalNetPrice { get; set; }
    public decimal? OriginalListPrice { get; set; }
    public string AccountListId { get; set; }
    public int? CostMethod { get; set; }
    public double? Multiplier { get; set; }
    public int? GreenhouseItemId { get; set; }
    public int Rounding { get; set; }
    public double? ProductMultiplier { get; set; }
    public double? CategoryMultiplier { get; set; }
    public int? ProductCostMethod { get; set; }
    public int? ProductLaborType { get; set; }
    public int? CategoryCostMethod { get; set; }
    public int? CategoryLaborType { get; set; }

    /// <summary>
    /// This field is null until ToStringForLogging runs. It is a snapshot, so later property
    /// changes do not show until that method is called again.
    /// </summary>
    private string loggingText;

    /// <summary>
    /// Builds the text that ToString gives, so the line can be written to the log.
    /// </summary>
    public void ToStringForLogging()
    {
      loggingText = $"QuoteDetail ID={ID} QuoteId={QuoteId} SKU={SKU} ObjectId={ObjectId} PriceId={PriceId} Quantity={Quantity} NetPrice={NetPrice} Description={Description}";
    }

    /// <summary>
    /// Before any call to ToStringForLogging, this falls back to Object.ToString, which gives the
    /// type's full name. Null values print as empty text, for example "Quantity= NetPrice=".
    /// </summary>
    public override string ToString() => loggingText ?? base.ToString();
  }
}
