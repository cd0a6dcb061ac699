/*
 * Read-only report entry: its order, name and template.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface IReportPackage
  {
    int Sequence { get; }
    string Name { get; }
    string Template { get; }
  }
}
