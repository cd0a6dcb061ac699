/*
 * A poly group name with its subcategory ids held as a single string, not as a list.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityPolyType
    {
        int PolyId { get; set; }
        string PolyGroup { get; set; }
        string SubcategoryIdList { get; set; }
    }
}
