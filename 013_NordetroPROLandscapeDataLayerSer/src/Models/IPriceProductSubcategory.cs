/*
 * Read-only bundle of a price with its product and subcategory, returned by
 * GetPriceProductSubcategory.
 */
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPriceProductSubcategory
    {
        IPrice Price { get; }

        IProduct Product { get; }

        ISubcategory Subcategory { get; }
    }
}
