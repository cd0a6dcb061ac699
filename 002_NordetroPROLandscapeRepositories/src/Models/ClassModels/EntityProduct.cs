/*
 * Holds one product's descriptive data: names, heights, width, climate zones, flower, sun and soil
 * details, care text, contributor details and an external link. It also carries bools for where
 * the product is included and for the tolerances it has. Heights, width and zones are strings, not
 * numbers. Labor type, rate, cost method and multiplier are nullable, so a product may leave them
 * unset.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityProduct : IEntityProduct {

    /// <summary>
    /// ProductId is nullable, whereas SubcategoryId is a plain int that reads zero when unset.
    /// </summary>
    public int? ProductId { get; set; }
    public int SubcategoryId { get; set; }
    public string CommonName { get; set; }
    public string BotanicalName { get; set; }
    public string TypicalHeight { get; set; }
    public string MaximumHeight { get; set; }
    public string ClimateZones { get; set; }
    public string FlowerColor { get; set; }
    public string FlowerSeason { get; set; }
    public string Sun { get; set; }
    public string Width { get; set; }
    public string Color { get; set; }
    public string Soil { get; set; }
    public string Classification { get; set; }
    public string Description { get; set; }
    public string ImageContributor { get; set; }
    public string ContributorWebSite { get; set; }
    public string CareInformation { get; set; }
    public short? GrowthSpeed { get; set; }
    public bool Favorites { get; set; }
    public bool ChangedFlag { get; set; }
    public string LinkToExternal { get; set; }
    public string HorticopiaId { get; set; }
    public bool IncludeInQuote { get; set; }
    public bool IncludeInPlantList { get; set; }
    public bool IncludeInSupplyForm { get; set; }
    public string SpanishName { get; set; }
    /// <summary>
    /// These four settings also appear on EntitySubcategory, and EntityQuoteDetail keeps Product
    /// and Category copies of them side by side.
    /// </summary>
    public int? LaborType { get; set; }
    public int? RateId { get; set; }
    public bool Updateable { get; set; }
    public int? CostMethod { get; set; }
    public double? Multiplier { get; set; }
    public string ItemId { get; set; }
    public int? PLOID { get; set; }
    public bool DeerTolerant { get; set; }
    public bool DroughtTolerant { get; set; }
    public bool InteriorPlant { get; set; }
    public bool Planter { get; set; }

  }
}
