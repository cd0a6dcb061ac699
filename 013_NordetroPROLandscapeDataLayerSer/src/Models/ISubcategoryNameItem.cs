/*
 * Read-only subcategory id and name with its Updateable flag.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface ISubcategoryNameItem
  {
    int SubcategoryId { get; }

    string SubcategoryName { get; }

    bool Updateable { get; }
  }
}
