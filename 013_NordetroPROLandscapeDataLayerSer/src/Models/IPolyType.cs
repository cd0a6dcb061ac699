/*
 * Poly group with a read-only id and subcategory id list; since the list cannot be replaced,
 * callers change its contents.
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
