/*
 * Holds a report's sequence number, its name and its template string.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityReport : IEntityReport {
    public int Sequence { get; set; }
    public string Name { get; set; }
    public string Template { get; set; }

  }
}
