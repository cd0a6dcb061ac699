/*
 * Holds a SKU with its optional price id, product names, size or unit and a non-nullable list
 * price.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntitySKUProduct : IEntitySKUProduct {

    public int? PriceId { get; set; }
    public string SKU { get; set; }
    public string CommonName { get; set; }
    public string BotanicalName { get; set; }
    public string SizeOrUnit { get; set; }
    public decimal ListPrice { get; set; }

  }
}
