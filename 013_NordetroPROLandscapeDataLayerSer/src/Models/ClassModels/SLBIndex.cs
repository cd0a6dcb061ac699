/*
 * Defines the choice enums used by quote and catalog models, and a plain struct holding one SLB
 * entry.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
  public enum DescriptionFormat
  {
    CommonName,
    /// <summary>
    /// Each alias takes its target's value, so the distinct values run 0 through 6 and None is 6.
    /// </summary>
    CommonOnly = CommonName,
    BotanicalName,
    BotanicalOnly = BotanicalName,
    CommonAndBotanical,
    CommonBotanical = CommonAndBotanical,
    BotanicalAndCommon,
    BotanicalCommon = BotanicalAndCommon,
    SpanishName,
    SpanishOnly = SpanishName,
    SpanishAndCommon,
    SpanishCommon = SpanishAndCommon,
    None
  }

  public enum GreenhouseType
  {
    Planner,
    ImageEditor,
    Landscaper = ImageEditor,
    All,
    Assembly
  }

  public enum LaborType
  {
    Flat,
    FlatRate = Flat,
    FLAT_RATE = Flat,
    Hourly,
    HOURLY_RATE = Hourly,
    None,
    /// <summary>
    /// NonTaxableInstall shares the value 2 with None, so a stored 2 cannot tell the two apart.
    /// </summary>
    NonTaxableInstall = None
  }

  public enum CostMethod
  {
    List,
    ListPrice = List,
    LIST_PRICE = List,
    CostPlus,
    COST_PLUS = CostPlus,
    None,
    /// <summary>
    /// OverRidePrice equals None (2), so a stored 2 cannot tell them apart.
    /// </summary>
    OverRidePrice = None
  }

  /// <summary>
  /// As a struct, every assignment copies all six fields.
  /// </summary>
  public struct SLBIndex
  {
    public string name;
    public string classification;
    public string description;
    public string storageName;
    public long _fSLBF;
    public int _idObject;
  }
}
