/*
 * Holds one price row for an object's size or unit: SKU, list and net prices, cost, delivery,
 * installation, guarantee and labor charges, supplier and flags. The money fields are nullable
 * decimals, so a missing charge is null rather than zero. Discount and LaborHours are nullable
 * doubles.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {

  public class EntityPrice : IEntityPrice {

    public int? PriceId { get; set; }
    public int? ObjectId { get; set; }
    public string SKU { get; set; }
    public string SizeOrUnit { get; set; }
    public bool DefaultSizeOrUnit { get; set; }
    public bool EnglishOrMetric { get; set; }
    public decimal? ListPrice { get; set; }
    public decimal? NetPrice { get; set; }
    public decimal? Cost { get; set; }
    public decimal? DeliveryCharge { get; set; }
    public decimal? InstallationCharge { get; set; }
    public decimal? GuaranteeCharge { get; set; }
    public decimal? LaborCharge { get; set; }
    public bool Taxable { get; set; }
    public string Supplier { get; set; }
    public double? Discount { get; set; }
    public bool ChangedFlag { get; set; }
    public bool Availability { get; set; }
    public double? LaborHours { get; set; }

  }

}
