namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Subcategory name loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntitySubcategoryName
    {
        /// <summary>
        /// Subcategory PK ID
        /// </summary>
        int SubcategoryId { get; set; }
        /// <summary>
        /// Subcategory name (i.e. "Flowering Plants")
        /// </summary>
        string SubcategoryName { get; set; }
        /// <summary>
        /// Flag specifying whether the Subcategory can be updated
        /// </summary>
        bool Updateable { get; set; }
    }
}
