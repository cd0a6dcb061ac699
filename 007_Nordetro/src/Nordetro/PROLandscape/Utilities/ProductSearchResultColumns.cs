namespace Nordetro.PROLandscape.Utilities
{
    /// <summary>
    /// The columns of a product grid, in grid order.
    /// </summary>
    public enum ProductSearchResultColumns
    {
        ProductId,
        CommonName,
        BotanicalName,
        SpanishName
    }
}
