/*
 * One stored quote line keyed by ItemId, giving SKU, size, kit number and location; ObjectId and
 * PriceId may be null.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityWGQuoteDetail
    {
        int ItemId { get; set; }
        int QuoteId { get; set; }
        String SKU { get; set; }
        String SizeOrUnit { get; set; }
        String Description { get; set; }
        Int32? ObjectId { get; set; }
        Int32? PriceId { get; set; }
        int WGKit { get; set; }
        String WGLocation { get; set; }
    }
}
