/*
 * Holds one step of a subcategory path: the category and subcategory ids and names, the path name
 * and an image path.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntitySubcategoryPathItem : IEntitySubcategoryPathItem {
    public int CategoryId { get; set; }
    public string CategoryName { get; set; }
    public int SubcategoryId { get; set; }
    public string SubcategoryName { get; set; }
    public string SubcategoryPathName { get; set; }
    public string ImagePath { get; set; }
  }
}
