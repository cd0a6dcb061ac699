/*
 * Declares search filters: a name with a selection type, unsigned selection values, yes/no trait
 * flags and a size range.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntitySearchCriteria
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
        /// <summary>
        /// sizeFrom and sizeTo are lower-case unlike the other members, and C# is case-sensitive,
        /// so implementations must match that spelling exactly.
        /// </summary>
        int sizeFrom { get; set; }
        int sizeTo { get; set; }
    }
}
