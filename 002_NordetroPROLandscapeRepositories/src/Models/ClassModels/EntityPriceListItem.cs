/*
 * Holds one flattened price list line that joins product names and climate zones with the SKU,
 * size or unit and every price and charge. Unlike EntityPrice, all amounts here are non-nullable,
 * so this type cannot hold a missing amount, and an unset value reads as zero.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityPriceListItem : IEntityPriceListItem {
    public int? ProductId { get; set; }
    public string CommonName { get; set; }
    public string BotanicalName { get; set; }
    public string ClimateZones { get; set; }
    public string SKU { get; set; }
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
