/*
 * Holds settable search filters: a name with a selection type, several selections stored as
 * unsigned integers, three yes/no flags, and a size range with an all-sizes switch.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class SearchCriteria : ISearchCriteria
    {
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
        /// <summary>
        /// With no constructor, every property starts at zero, false or null, so sizeFrom and
        /// sizeTo are both 0 until set.
        /// </summary>
        public bool AllSizes { get; set; }
        public int sizeFrom { get; set; }
        public int sizeTo { get; set; }
    }
}
