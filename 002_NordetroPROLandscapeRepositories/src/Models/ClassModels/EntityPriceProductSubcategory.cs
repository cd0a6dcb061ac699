/*
 * Groups one price with its product and subcategory, so all three travel together as one result.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityPriceProductSubcategory : IEntityPriceProductSubcategory {
    public IEntityPrice Price { get; set; }
    public IEntityProduct Product { get; set; }
    public IEntitySubcategory Subcategory { get; set; }
  }
}
