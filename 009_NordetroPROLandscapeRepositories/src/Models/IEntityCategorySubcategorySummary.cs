/*
 * Pairs one category with one subcategory in a single flat row, and each side has its own id, name
 * and Updateable flag.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{

    public  interface IEntityCategorySubcategorySummary
    {
        int CategoryId { get; set; }

        int SubcategoryId { get; set; }

        string CategoryName { get; set; }

        string SubcategoryName { get; set; }
        bool CategoryUpdateable { get; set; }
        bool SubcategoryUpdateable { get; set; }
    }
}
