/*
 * Declares a priced product row keyed by PriceId and SKU; unlike quote lines, ListPrice here
 * cannot be null.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntitySKUProduct
    {
        int PriceId { get; set; }
        string SKU { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string SizeOrUnit { get; set; }
        decimal ListPrice { get; set; }
    }
}
