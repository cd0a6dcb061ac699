namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a "virtual" entity type combining Price+Product+Subcategory
    /// </summary>
    public interface IEntityPriceProductSubcategory
    {
        /// <summary>
        /// All three parts are settable interfaces, so any of them may be null unless the code that
        /// fills this type sets every one.
        /// </summary>
        IEntityPrice Price { get; set; }
        IEntityProduct Product { get; set; }
        IEntitySubcategory Subcategory { get; set; }
    }
}
