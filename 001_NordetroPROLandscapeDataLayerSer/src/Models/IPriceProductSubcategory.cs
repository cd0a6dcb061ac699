using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    /// <summary>
    /// A price together with its product and subcategory.
    /// </summary>
    public interface IPriceProductSubcategory
    {
        IPrice Price { get; }
        IProduct Product { get; }
        ISubcategory Subcategory { get; }
    }
}
