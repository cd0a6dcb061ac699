/*
 * Holds one price update line with the same fields as EntityPriceListItem except ProductId and
 * ClimateZones. It uses the same non-nullable prices, charges and labor hours, keyed by SKU and
 * size or unit.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityPriceUpdate : IEntityPriceUpdate {
    public string SKU { get; set; }
    public string CommonName { get; set; }
    public string BotanicalName { get; set; }
    public string SizeOrUnit { get; set; }
    public decimal ListPrice { get; set; }
    public decimal NetPrice { get; set; }
    public decimal Cost { get; set; }
    public decimal GuaranteeCharge { get; set; }
    public decimal InstallationCharge { get; set; }
    public decimal DeliveryCharge { get; set; }
    public double LaborHours { get; set; }
    public decimal LaborCharge { get; set; }
    public string ImageContributor { get; set; }

  }
}
