/*
 * One category and subcategory pair flattened into a single row, with a separate Updateable flag
 * for each side; GetCategorySubcategoryList returns these rows.
 */
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCategorySubcategorySummary
    {
        int CategoryId { get; set; }
        int SubcategoryId { get; set; }
        string CategoryName { get; set; }
        string SubcategoryName { get; set; }
        bool CategoryUpdateable { get; set; }
        bool SubcategoryUpdateable { get; set; }
    }
}
