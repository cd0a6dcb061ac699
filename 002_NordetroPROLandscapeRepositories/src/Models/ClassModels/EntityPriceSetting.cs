/*
 * Holds seven price values, seven bool flags named after them, and a list of size or unit strings.
 * The flags start false and the values start at zero until something sets them.
 */
using System.Collections.Generic;

namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityPriceSetting : IEntityPriceSetting {

    public bool changeListPriceFlag { get; set; }
    public bool changeDeliveryPriceFlag { get; set; }
    public bool changeLaborPriceFlag { get; set; }
    public bool changeCostFlag { get; set; }
    public bool changeGuaranteePriceFlag { get; set; }
    public bool changeInstallPriceFlag { get; set; }
    public bool changeLaborHoursFlag { get; set; }

    public decimal ListPrice { get; set; }
    public decimal Cost { get; set; }
    public decimal GuaranteeCharge { get; set; }
    public decimal InstallationCharge { get; set; }
    public decimal DeliveryCharge { get; set; }
    public double LaborHours { get; set; }
    public decimal LaborCharge { get; set; }

    /// <summary>
    /// This property is get-only and is created in the constructor, so it is never null; callers
    /// fill it with Add rather than replacing it.
    /// </summary>
    public List<string> SizeOrUnits { get; }

    public EntityPriceSetting() {
      SizeOrUnits = new List<string>();
    }

  }
}
