/*
 * Read-only catalog product with SKU, common and botanical names, size and list price; PriceId may
 * be null.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface ISKUProduct
  {
    int? PriceId { get; }
    string SKU { get; }
    string CommonName { get; }
    string BotanicalName { get; }
    string SizeOrUnit { get; }
    decimal ListPrice { get; }
  }
}
