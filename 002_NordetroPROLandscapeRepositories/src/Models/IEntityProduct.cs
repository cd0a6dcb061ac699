/*
 * A full product record: names, growing traits, descriptive text, inclusion flags, and labor and
 * cost settings. Most trait fields are plain strings, so heights and widths are not numbers here.
 * GrowthSpeed, LaborType, RateId, CostMethod, Multiplier and PLOID are nullable and may be absent.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityProduct
    {
        int ProductId { get; set; }
        int SubcategoryId { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string TypicalHeight { get; set; }
        string MaximumHeight { get; set; }
        string ClimateZones { get; set; }
        string FlowerColor { get; set; }
        string FlowerSeason { get; set; }
        string Sun { get; set; }
        string Width { get; set; }
        string Color { get; set; }
        string Soil { get; set; }
        string Classification { get; set; }
        string Description { get; set; }
        string ImageContributor { get; set; }
        string ContributorWebSite { get; set; }
        string CareInformation { get; set; }
        short? GrowthSpeed { get; set; }
        bool Favorites { get; set; }
        bool ChangedFlag { get; set; }
        string LinkToExternal { get; set; }
        string HorticopiaId { get; set; }
        /// <summary>
        /// These are three independent bools, so any combination of quote, plant list and supply
        /// form inclusion can be stored.
        /// </summary>
        bool IncludeInQuote { get; set; }
        bool IncludeInPlantList { get; set; }
        bool IncludeInSupplyForm { get; set; }
        string SpanishName { get; set; }
        int? LaborType { get; set; }
        int? RateId { get; set; }
        bool Updateable { get; set; }
        int? CostMethod { get; set; }
        double? Multiplier { get; set; }
        string ItemId { get; set; }
        int? PLOID { get; set; }
        bool DeerTolerant { get; set; }
        bool DroughtTolerant { get; set; }
        bool InteriorPlant { get; set; }
        bool Planter { get; set; }
    }
}
