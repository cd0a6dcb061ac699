
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels
{
  /// <summary>
  /// Contains category data
  /// </summary>
  public class EntityCategoryItem : IEntityCategoryItem
  {
    #region IEntityCategoryItem implementation

    /// <summary>
    /// Unique identifier for the category
    /// </summary>
    public int CategoryId { get; set; }

    /// <summary>
    /// Name of the category
    /// </summary>
    public string CategoryName { get; set; }

    /// <summary>
    /// Indicates if the category may be updated or deleted
    /// </summary>
    public bool Updateable { get; set; }
    #endregion
  }
}
