/*
 * Describes one priced line of a quote: what the item is, how much is ordered, how its labor and
 * cost are priced, and the charges and subtotals that result. Inputs can be set, but prices,
 * charges and subtotals can only be read.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface IQuoteDetail
  {
    int ID { get; }
    int QuoteId { get; set; }
    string Layer { get; set; }
    string SKU { get; set; }
    string SizeOrUnit { get; set; }
    string Classification { get; set; }
    string Description { get; set; }
    /// <summary>
    /// ListPrice, NetPrice, Cost, the four charges and both subtotals have only getters, so they
    /// cannot be assigned through this interface.
    /// </summary>
    decimal ListPrice { get; }
    /// <summary>
    /// Quantity and ItemDiscount are nullable, so a line can leave them unset.
    /// </summary>
    double? Quantity { get; set; }
    double? ItemDiscount { get; set; }
    decimal NetPrice { get; }
    bool TaxStatusMaterial { get; set; }
    decimal DeliveryCharge { get; }
    bool DeliveryTaxStatus { get; set; }
    decimal InstallCharge { get; }
    bool InstallTaxStatus { get; set; }
    decimal GuaranteeCharge { get; }
    bool GuaranteeTaxStatus { get; set; }
    decimal LaborCharge { get; }
    bool LaborTaxStatus { get; set; }
    bool IncludeInPlantList { get; set; }
    bool IncludeInSupplyForm { get; set; }
    int? ObjectId { get; set; }
    int RowNumber { get; set; }
    int? PriceId { get; set; }
    decimal? FlatRate { get; set; }
    double? Hours { get; set; }
    decimal? HourlyRate { get; set; }
    LaborType LaborType { get; set; }
    bool DiscountIndicator { get; set; }

    decimal Cost { get; }

    /// <summary>
    /// The Original values are nullable and settable, so null means no original amount is held.
    /// </summary>
    decimal? OriginalCost { get; set; }

    decimal? OriginalLaborCharge { get; set; }

    decimal? OriginalGuaranteeCharge { get; set; }

    decimal? OriginalInstallCharge { get; set; }

    decimal? OriginalDeliveryCharge { get; set; }

    decimal? OriginalNetPrice { get; set; }

    decimal? OriginalListPrice { get; set; }

    string AccountListId { get; set; }

    CostMethod CostMethod { get; set; }

    /// <summary>
    /// Multiplier is a plain double and, unlike the product and category multipliers, cannot be
    /// null.
    /// </summary>
    double Multiplier { get; set; }

    int? GreenhouseItemId { get; set; }

    decimal MaterialSubTotal { get; }

    decimal SubTotal { get; }

    /// <summary>
    /// The product and category multipliers, cost methods and labor types are read-only, exposed
    /// next to the line's own settable ones.
    /// </summary>
    double? ProductMultiplier { get; }

    double? CategoryMultiplier { get; }

    CostMethod ProductCostMethod { get; }

    CostMethod CategoryCostMethod { get; }

    LaborType ProductLaborType { get; }

    LaborType CategoryLaborType { get; }

    IQuoteDetail Clone();

    JObject ToJson();
  }
}
