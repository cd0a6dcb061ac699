/*
 * Describes a stored product row, with every column exposed as a settable property so repository
 * code can read and fill it without seeing the Entity Framework type. ClimateZones, FlowerColor,
 * FlowerSeason and Sun are each held here as a single string, whereas IProduct carries the same
 * four as lists of integers. Every other member matches IProduct in both name and type.
 */
using System;
namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Product loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityProduct
    {
        /// <summary>
        /// Nullable, so a product value can exist with no identifier. SubcategoryId below is a
        /// plain int, so it always holds a value, zero if never set.
        /// </summary>
        int? ProductId { get; set; }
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
        Int16? GrowthSpeed { get; set; }
        bool Favorites { get; set; }
        bool ChangedFlag { get; set; }
        string LinkToExternal { get; set; }
        string HorticopiaId { get; set; }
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
