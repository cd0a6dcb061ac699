namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// Raised by PriceAdjustmentForm after each price record it updates.
    /// </summary>
    public delegate void RecordUpdated();

    /// <summary>
    /// Raised by PriceAdjustmentForm when all records are updated.
    /// </summary>
    public delegate void UpdateComplete();
}
