/*
 * Describes a stored symbol row for an object, with its length and width kept as strings rather
 * than numbers.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntitySymbol
    {
        Int32 SymbolId { get; set; }
        Int32? ObjectId { get; set; }
        Int32 SymbolImageIndex { get; set; }
        String SymbolSizeLength { get; set; }
        String SymbolSizeWidth { get; set; }
        Boolean SymbolImported { get; set; }
        Boolean ChangedFlag { get; set; }
    }
}
