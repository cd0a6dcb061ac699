/*
 * Holds one quote line with its quote id, SKU, size or unit, description, and optional object and
 * price ids. WGKit is a plain int here, although EntityGreenhouseItem lets it be null.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityWGQuoteDetail : IEntityWGQuoteDetail {

    public int ItemId { get; set; }
    public int QuoteId { get; set; }
    public string SKU { get; set; }
    public string SizeOrUnit { get; set; }
    public string Description { get; set; }
    public int? ObjectId { get; set; }
    public int? PriceId { get; set; }
    public int WGKit { get; set; }
    public string WGLocation { get; set; }

  }
}
