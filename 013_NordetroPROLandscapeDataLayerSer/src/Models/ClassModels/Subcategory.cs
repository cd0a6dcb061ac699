/*
 * Holds an editable subcategory record whose fields, including nullable discount, labor type,
 * rate, cost method and multiplier, are filled from matching name–value pairs. SubcategoryId alone
 * has a private setter, so it is fixed at construction while every other field can be changed
 * afterwards.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class Subcategory : ISubcategory
    {
        public int SubcategoryId { get; private set; }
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

        public Subcategory(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> arg in args)
            {
                // Values are not converted. A nullable property such as Discount accepts a boxed
                // double or null, but a boxed decimal makes SetValue throw.
                PropertyInfo prop = GetType().GetProperty(arg.Key);
                if (prop != null)
                {
                    prop.SetValue(this, arg.Value);
                }
            }
        }
    }
}
