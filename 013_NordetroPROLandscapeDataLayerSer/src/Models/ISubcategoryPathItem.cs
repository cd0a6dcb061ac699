/*
 * Links a subcategory to its category by id and name; only the image path and path name are
 * settable.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface ISubcategoryPathItem
  {
    int CategoryId { get; }
    string CategoryName { get; }
    int SubcategoryId { get; }
    string SubcategoryName { get; }
    string ImagePath { get; set; }
    string SubcategoryPathName { get; set; }
  }
}
