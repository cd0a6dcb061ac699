/*
 * Declares a read-only row that pairs a category with a subcategory, giving the id, name and
 * updatable flag of each.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICategorySubcategorySummary
    {
        int CategoryId { get; }
        int SubcategoryId { get; }
        string CategoryName { get; }
        string SubcategoryName { get; }
        bool CategoryUpdatable { get; }
        bool SubcategoryUpdateable { get; }
    }
}
