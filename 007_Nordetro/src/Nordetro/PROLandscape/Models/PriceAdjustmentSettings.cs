using System.Collections.Generic;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Represents the settings for price adjustments applied in an application.
/// </summary>
public class PriceAdjustmentSettings
{
    /// <summary>
    /// Gets or sets the collection of price adjustments specifically set by the user.
    /// </summary>
    public PriceAdjustmentCollection? SetPriceAdjustmentCollection { get; set; }

    /// <summary>
    /// Indicates whether the deliver price adjustment option is checked.
    /// </summary>
    public bool changeDeliverPriceChecked { get; set; }

    /// <summary>
    /// Indicates whether the list price adjustment option is checked.
    /// </summary>
    public bool changeListPriceChecked { get; set; }

    /// <summary>
    /// Indicates whether the cost adjustment option is checked.
    /// </summary>
    public bool changeCostChecked { get; set; }

    /// <summary>
    /// Indicates whether the guarantee price adjustment option is checked.
    /// </summary>
    public bool changeGuaranteePriceChecked { get; set; }

    /// <summary>
    /// Indicates whether the installation price adjustment option is checked.
    /// </summary>
    public bool changeInstallPriceChecked { get; set; }

    /// <summary>
    /// Indicates whether the labor hours adjustment option is checked.
    /// </summary>
    public bool changeLaborHoursChecked { get; set; }

    /// <summary>
    /// Indicates whether the labor price adjustment option is checked.
    /// </summary>
    public bool changeLaborPriceChecked { get; set; }

    /// <summary>
    /// The percentage to change the deliver price.
    /// </summary>
    public decimal changeDeliverPriceValue { get; set; }

    /// <summary>
    /// The percentage to change the list price.
    /// </summary>
    public decimal changeListPriceValue { get; set; }

    /// <summary>
    /// The percentage to change the cost.
    /// </summary>
    public decimal changeCostvalue { get; set; }

    /// <summary>
    /// The percentage to change the guarantee price.
    /// </summary>
    public decimal changeGuaranteePriceValue { get; set; }

    /// <summary>
    /// The percentage to change the installation price.
    /// </summary>
    public decimal changeInstallPriceValue { get; set; }

    /// <summary>
    /// The percentage to change the labor hours.
    /// </summary>
    public double changeLaborHoursValue { get; set; }

    /// <summary>
    /// The percentage to change the labor price.
    /// </summary>
    public decimal changeLaborPriceValue { get; set; }

    /// <summary>
    /// Gets or sets the list of selected sizes for price adjustments.
    /// </summary>
    public List<string> selectedSizes { get; set; }

    /// <summary>
    /// Gets or sets the collection of discount price adjustments.
    /// </summary>
    public PriceAdjustmentCollection? DiscountPriceAdjustmentCollection { get; set; }

    /// <summary>
    /// Gets or sets the percentage discount to future prices.
    /// </summary>
    public decimal discountPriceValue { get; set; }

    /// <summary>
    /// Gets or sets the collection of adjust price adjustments.
    /// </summary>
    public PriceAdjustmentCollection? AdjustPriceCollection { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to increase the price.
    /// </summary>
    public bool increasePriceChecked { get; set; }

    /// <summary>
    /// Gets or sets the adjust price value.
    /// </summary>
    public decimal adjustPriceValue { get; set; }
    /// <summary>
    /// Product IDs that the favorite adjustment applies to.
    /// </summary>
    public List<int> favoriteProductID { get; set; }

    /// <summary>
    /// Chooses whether adjustFavoriteValue raises or lowers favorite prices.
    /// </summary>
    public bool increaseFavoriteChecked { get; set; }

    public decimal adjustFavoriteValue { get; set; }

    /// <summary>
    /// The lists start empty, never null, so callers can add to them or enumerate them without a
    /// null check.
    /// </summary>
    public PriceAdjustmentSettings()
    {
        // Labor hours use double while the other values are decimal.
        selectedSizes = [];
        favoriteProductID = [];
    }
}
