/*
 * Holds a poly group with its subcategory ids kept together in one string.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityPolyType : IEntityPolyType {

    public int PolyId { get; set; }

    public string PolyGroup { get; set; }

    public string SubcategoryIdList { get; set; }

  }
}
