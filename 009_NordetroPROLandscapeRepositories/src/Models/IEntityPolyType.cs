/*
 * Describes a poly type with its group and a subcategory id list held as one string.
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
