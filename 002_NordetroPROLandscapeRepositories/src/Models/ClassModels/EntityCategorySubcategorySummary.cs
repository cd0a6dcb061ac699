
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels
{
  /// <summary>
  /// Contains category data
  /// </summary>
  public class EntityCategorySubcategorySummary : IEntityCategorySubcategorySummary
  {
    #region IEntityCategorySubcategorySummary implementation

    /// <summary>
    /// Unique identifier for the category
    /// </summary>
    public int CategoryId { get; set; }

    /// <summary>
    /// Unique identifier for the subcategory
    /// </summary>
    public int SubcategoryId { get; set; }

    /// <summary>
    /// Name of the category
    /// </summary>
    public string CategoryName { get; set; }

    /// <summary>
    /// Name of the subcategory
    /// </summary>
    public string SubcategoryName { get; set; }

    /// <summary>
    /// Indicates if the category may be updated or deleted
    /// </summary>
    public bool CategoryUpdateable { get; set; }

    /// <summary>
    /// Indicates if the subcategory may be updated or deleted
    /// </summary>
    public bool SubcategoryUpdateable { get; set; }
    #endregion
  }
}
