/*
 * Holds one symbol record for an optional object: image index, length and width kept as strings,
 * and imported and changed flags.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntitySymbol : IEntitySymbol {
    public int SymbolId { get; set; }
    public int? ObjectId { get; set; }
    public int SymbolImageIndex { get; set; }
    public string SymbolSizeLength { get; set; }
    public string SymbolSizeWidth { get; set; }
    public bool SymbolImported { get; set; }
    public bool ChangedFlag { get; set; }
  }
}
