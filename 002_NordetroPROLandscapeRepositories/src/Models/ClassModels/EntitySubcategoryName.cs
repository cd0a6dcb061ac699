/*
 * Holds a subcategory id and name together with its updateable flag.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntitySubcategoryName : IEntitySubcategoryName {

    public int SubcategoryId { get; set; }
    public string SubcategoryName { get; set; }
    public bool Updateable { get; set; }

  }
}
