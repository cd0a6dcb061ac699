/*
 * Category id and editable name; the id and the Updateable flag are read-only.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICategoryItem
    {
        int CategoryId { get; }

        string CategoryName { get; set; }

        bool Updateable { get; }
    }
}
