/*
 * Holds an id and name pair for one info entry.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityInfoItem : IEntityInfoItem {
    public int InfoId { get; set; }
    public string InfoName { get; set; }
  }
}
