/*
 * Bundles a price with its product and subcategory, in the form GetPriceProductSubcategory returns
 * for one price id.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityPriceProductSubcategory
    {
        IEntityPrice Price { get; set; }
        IEntityProduct Product { get; set; }
        IEntitySubcategory Subcategory { get; set; }
    }
}
