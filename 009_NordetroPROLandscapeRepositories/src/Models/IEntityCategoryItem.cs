/*
 * Describes a category row: its id, display name and an Updateable flag.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCategoryItem
    {
        int CategoryId { get; set; }
        string CategoryName { get; set; }
        bool Updateable { get; set; }
    }
}
