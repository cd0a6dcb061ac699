/*
 * One WG line item on a quote: SKU, size, description, kit number and location, with cloning and
 * JSON export; ItemId is read-only.
 */
using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface IWGQuoteDetail
  {
    int ItemId { get; }
    int QuoteId { get; set; }
    string SKU { get; set; }
    string SizeOrUnit { get; set; }
    string Description { get; set; }
    int? ObjectId { get; set; }
    int? PriceId { get; set; }
    int WGKit { get; set; }
    string WGLocation { get; set; }

    IWGQuoteDetail Clone();

    JObject ToJson();
  }
}
