/*
 * Holds search inputs: a name with an int selection type, uint selections for category, sunlight,
 * flower season, flower color and climate zones, three bool filters and a size range. sizeFrom and
 * sizeTo are plain ints that start at zero, beside the AllSizes flag.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntitySearchCriteria : IEntitySearchCriteria {

    public string Name { get; set; }
    public int NameSelectionType { get; set; }
    public uint CategorySelection { get; set; }
    public uint SunlightSelection { get; set; }
    public uint FlowerSeasonSelection { get; set; }
    public uint FlowerColorSelection { get; set; }
    public uint ClimateZonesSelection { get; set; }
    public bool InteriorPlantSelection { get; set; }
    public bool DeerToleranceSelection { get; set; }
    public bool DroughtToleranceSelection { get; set; }
    public bool AllSizes { get; set; }
    public int sizeFrom { get; set; }
    public int sizeTo { get; set; }

  }
}
