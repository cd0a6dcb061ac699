/*
 * Editable subcategory record under a category, with its discount, image path, path names and
 * pricing settings.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface ISubcategory
  {
    int SubcategoryId { get; }
    int CategoryId { get; set; }
    string Name { get; set; }
    double? Discount { get; set; }
    string ImagePath { get; set; }
    string PlannerSLB { get; set; }
    /// <summary>
    /// LaborType and CostMethod are nullable ints here, not the LaborType and CostMethod enums.
    /// </summary>
    int? LaborType { get; set; }
    int? RateId { get; set; }
    bool Updateable { get; set; }
    string PathName { get; set; }
    int? CostMethod { get; set; }

    double? Multiplier { get; set; }
  }
}
