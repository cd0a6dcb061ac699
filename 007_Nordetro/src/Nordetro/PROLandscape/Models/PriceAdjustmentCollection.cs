using System.Collections.Generic;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Represents a collection of price adjustment items.
/// </summary>
public class PriceAdjustmentCollection
{
    /// <summary>
    /// Gets the collection of category IDs.
    /// </summary>
    public List<int> Categories { get; }

    /// <summary>
    /// Gets the collection of subcategory IDs.
    /// </summary>
    public List<int> Subcategories { get; }

    /// <summary>
    /// Gets the collection of product IDs.
    /// </summary>
    public List<int> Products { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="PriceAdjustmentCollection"/> class.
    /// </summary>
    public PriceAdjustmentCollection()
    {
        Categories = [];
        Subcategories = [];
        Products = [];
    }

    /// <summary>
    /// Gets the total count of all items in the collection.
    /// </summary>
    public int Count
    {
        // A sum across all three lists, so an ID present in more than one list is counted once per
        // list.
        get { return Categories.Count + Subcategories.Count + Products.Count; }
    }
}
