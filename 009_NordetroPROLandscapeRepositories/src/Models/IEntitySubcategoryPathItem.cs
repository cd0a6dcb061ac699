namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Subcategory Path item loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntitySubcategoryPathItem
    {
        /// <summary>
        /// Each item pairs one category with one subcategory. A category with several subcategories
        /// repeats its id and name on each item.
        /// </summary>
        int CategoryId { get; set; }
        string CategoryName { get; set; }
        int SubcategoryId { get; set; }
        string SubcategoryName { get; set; }
        string SubcategoryPathName { get; set; }
        string ImagePath { get; set; }
    }
}
