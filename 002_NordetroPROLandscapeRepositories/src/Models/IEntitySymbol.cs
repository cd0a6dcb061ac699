/*
 * Declares a symbol tied to an object; its length and width are strings, so a caller has to parse
 * them before doing any arithmetic.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntitySymbol
    {
        int SymbolId { get; set; }
        int ObjectId { get; set; }
        int SymbolImageIndex { get; set; }
        string SymbolSizeLength { get; set; }
        string SymbolSizeWidth { get; set; }
        bool SymbolImported { get; set; }
        bool ChangedFlag { get; set; }
    }
}
