/*
 * Settable plant search filters: name text with a selection type, uint selections for category,
 * sunlight, flower season, flower color and climate zone, tolerance and interior flags, and a size
 * range.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface ISearchCriteria
  {
    string Name { get; set; }
    int NameSelectionType { get; set; }
    uint CategorySelection { get; set; }
    uint SunlightSelection { get; set; }
    uint FlowerSeasonSelection { get; set; }
    uint FlowerColorSelection { get; set; }
    uint ClimateZonesSelection { get; set; }
    bool InteriorPlantSelection { get; set; }
    bool DeerToleranceSelection { get; set; }
    bool DroughtToleranceSelection { get; set; }
    bool AllSizes { get; set; }
    int sizeFrom { get; set; }
    int sizeTo { get; set; }
  }
}
