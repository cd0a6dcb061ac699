/*
 * Declares a product record: names and descriptive text, sizes and growth data, several
 * multi-value lists, inclusion flags for quote, plant list and supply form, labor and cost
 * settings, and tolerance flags. Only ProductId and the four int lists are get-only, and every
 * other member can be set.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IProduct
    {
        int ProductId { get; }
        int SubcategoryId { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string TypicalHeight { get; set; }
        string MaximumHeight{ get; set; }
        /// <summary>
        /// These lists have no setter, so callers change their contents in place. The values are
        /// ints, unlike the string ClimateZones on IPriceListItem.
        /// </summary>
        List<int> ClimateZones { get; }
        List<int> FlowerColor { get; }
        List<int> FlowerSeason { get; }
        List<int> Sun { get; }
        string Width { get; set; }
        string Color { get; set; }
        string Soil { get; set; }
        string Classification { get; set; }
        string Description { get; set; }
        string ImageContributor { get; set; }
        string ContributorWebSite { get; set; }
        string CareInformation { get; set; }
        /// <summary>
        /// GrowthSpeed is Int16?, so any assigned value must fit in a short.
        /// </summary>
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
        Boolean Updateable { get; set; }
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
