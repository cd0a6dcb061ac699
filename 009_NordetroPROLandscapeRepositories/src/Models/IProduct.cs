/*
 * Describes a product in working form. It carries the same members as IEntityProduct, with the
 * same names and types, except ClimateZones, FlowerColor, FlowerSeason and Sun, which are lists of
 * integers here instead of strings. Code that moves values between the two can copy every other
 * member directly and needs to convert only those four.
 */
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Product. Different from IEntityProduct,
    /// because lookup tables are dereferenced and converted to Lists.
    /// </summary>
    public interface IProduct
    {
        int? ProductId { get; set; }
        int SubcategoryId { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string TypicalHeight { get; set; }
        string MaximumHeight { get; set; }
        /// <summary>
        /// These four properties hold lists, which are reference types, so each may be null as well
        /// as empty. The interface sets no rule between the two cases, so code that reads them
        /// should allow for both.
        /// </summary>
        List<int> ClimateZones { get; set; }
        List<int> FlowerColor { get; set; }
        List<int> FlowerSeason { get; set; }
        List<int> Sun { get; set; }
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
