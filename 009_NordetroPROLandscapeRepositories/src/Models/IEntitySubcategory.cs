using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Subcategory loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntitySubcategory
    {
        int SubcategoryId { get; set; }
        int CategoryId { get; set; }
        string Name { get; set; }
        /// <summary>
        /// Discount is a nullable double, matching IEntityPrice.Discount.
        /// </summary>
        Double? Discount { get; set; }
        string ImagePath { get; set; }
        string PlannerSLB { get; set; }
        Int32? LaborType { get; set; }
        Int32? RateId { get; set; }
        Boolean Updateable { get; set; }
        /// <summary>
        /// PathName sits alongside Name and holds a path form of the subcategory.
        /// </summary>
        String PathName { get; set; }
        Int32? CostMethod { get; set; }
        Double? Multiplier { get; set; }
    }
}
