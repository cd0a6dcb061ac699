/*
 * Declares one step of a subcategory path, flattening the category and subcategory IDs and names
 * into a single record.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntitySubcategoryPathItem
    {
        int CategoryId { get; set; }
        string CategoryName { get; set; }
        int SubcategoryId { get; set; }
        string SubcategoryName { get; set; }
        string SubcategoryPathName { get; set; }
        string ImagePath { get; set; }
    }
}
