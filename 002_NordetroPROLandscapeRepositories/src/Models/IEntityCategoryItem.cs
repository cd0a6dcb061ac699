/*
 * Holds a category's int id and name, plus an Updateable flag that callers can read and set.
 */
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCategoryItem
    {
        int CategoryId { get; set; }
        string CategoryName { get; set; }
        bool Updateable { get; set; }
    }
}
