/*
 * Declares a WG line of a quote; unlike the general quote detail, ObjectId and PriceId here cannot
 * be null.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityWGQuoteDetail
    {
        int ItemId { get; set; }
        int QuoteId { get; set; }
        string SKU { get; set; }
        string SizeOrUnit { get; set; }
        string Description { get; set; }
        int ObjectId { get; set; }
        int PriceId { get; set; }
        int WGKit { get; set; }
        string WGLocation { get; set; }
    }
}
