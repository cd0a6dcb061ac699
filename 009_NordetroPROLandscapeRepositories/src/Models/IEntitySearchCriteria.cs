namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to hold a set of search criteria entered by the user on the UI.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntitySearchCriteria
    {
        string Name { get; set; }
        int NameSelectionType { get; set; }
        /// <summary>
        /// The selection fields are uint. CategorySelection and the similar fields hold bit sets,
        /// so combining them with signed values needs a cast.
        /// </summary>
        uint CategorySelection { get; set; }
        uint SunlightSelection { get; set; }
        uint FlowerSeasonSelection { get; set; }
        uint FlowerColorSelection { get; set; }
        uint ClimateZonesSelection { get; set; }
        bool InteriorPlantSelection { get; set; }
        bool DeerToleranceSelection { get; set; }
        bool DroughtToleranceSelection { get; set; }
        /// <summary>
        /// sizeFrom and sizeTo carry a range, and they are read only when AllSizes is false.
        /// </summary>
        bool AllSizes { get; set; }
        int sizeFrom { get; set; }
        int sizeTo { get; set; }
    }
}
