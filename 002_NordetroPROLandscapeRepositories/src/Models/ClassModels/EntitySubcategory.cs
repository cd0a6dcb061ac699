/*
 * Holds one subcategory under a category: its name, an optional discount, image and path names,
 * and the labor type, rate, cost method and multiplier settings that EntityProduct also carries.
 * Discount and Multiplier are nullable doubles.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntitySubcategory : IEntitySubcategory {

    public int SubcategoryId { get; set; }
    public int CategoryId { get; set; }
    public string Name { get; set; }
    public double? Discount { get; set; }
    public string ImagePath { get; set; }
    public string PlannerSLB { get; set; }
    public int? LaborType { get; set; }
    public int? RateId { get; set; }
    public bool Updateable { get; set; }
    public string PathName { get; set; }
    public int? CostMethod { get; set; }
    public double? Multiplier { get; set; }

  }
}
