using System;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Represents the event arguments for the ProductSelected event.
/// </summary>
public class ProductSelectedEventArgs : EventArgs
{
    /// <summary>
    /// Gets the ID of the selected product.
    /// </summary>
    public int? ProductId { get; private set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ProductSelectedEventArgs"/> class.
    /// </summary>
    /// <param name="productid">The ID of the selected product.</param>
    public ProductSelectedEventArgs(int? productid)
    {
        // A null ProductId means the event carries no product.
        ProductId = productid;
    }
}
