/*
 * Declares a subcategory under a category ID, carrying discount, labor, rate and cost settings;
 * nullable members let each setting be absent.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntitySubcategory
    {
        int SubcategoryId { get; set; }
        int CategoryId { get; set; }
        string Name { get; set; }
        double? Discount { get; set; }
        string ImagePath { get; set; }
        string PlannerSLB { get; set; }
        int? LaborType { get; set; }
        int? RateId { get; set; }
        /// <summary>
        /// Updateable is a plain bool, so it always has a value.
        /// </summary>
        bool Updateable { get; set; }
        string PathName { get; set; }
        int? CostMethod { get; set; }
        double? Multiplier { get; set; }
    }
}
