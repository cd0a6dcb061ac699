/*
 * Read-only row pairing one category with one subcategory, each with its own id, name and
 * updatable flag.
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
