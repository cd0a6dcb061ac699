/*
 * Declares a poly group with its id and a get-only list of subcategory ids, which callers edit in
 * place.
 */
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPolyType
    {
        int PolyId { get; }
        string PolyGroup { get; set; }
        List<int> SubcategoryIds { get; }
    }
}
