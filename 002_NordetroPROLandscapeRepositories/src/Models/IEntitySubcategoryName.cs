/*
 * Declares a minimal subcategory record: its ID, name and Updateable flag.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntitySubcategoryName
    {
        int SubcategoryId { get; set; }
        string SubcategoryName { get; set; }
        bool Updateable { get; set; }
    }
}
