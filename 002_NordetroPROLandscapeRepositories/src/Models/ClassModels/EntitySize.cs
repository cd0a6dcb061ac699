/*
 * Holds one size or unit string and whether it is the default.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntitySize : IEntitySize {
    public string SizeOrUnit { get; set; }
    public bool Default { get; set; }
  }
}
