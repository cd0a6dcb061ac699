/*
 * One size or unit choice, flagged when it is the default.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface ISizeOrUnitItem
  {
    string SizeOrUnit { get; }

    bool Default { get; }
  }
}
