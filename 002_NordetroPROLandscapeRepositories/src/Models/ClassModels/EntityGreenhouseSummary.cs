/*
 * Holds just the id and name that stand for a greenhouse in lists.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityGreenhouseSummary :IEntityGreenhouseSummary {
    public int GreenhouseId { get; set; }
    public string Name { get; set; }
  }
}
