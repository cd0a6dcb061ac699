/*
 * Symbol settings for one object: image index, size kept as text, and imported and changed flags.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface ISymbol
  {
    int SymbolId { get; }
    int? ObjectId { get; set; }
    int SymbolImageIndex { get; set; }
    /// <summary>
    /// Length and width are strings, so callers parse them before using them as numbers.
    /// </summary>
    string SymbolSizeLength { get; set; }
    string SymbolSizeWidth { get; set; }
    bool SymbolImported { get; set; }
    bool ChangedFlag { get; set; }
  }
}
