/*
 * Builds a category entry by reflection from a list of name/value pairs.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class CategoryItem : ICategoryItem
    {
        public int CategoryId { get; private set; }
        public string CategoryName { get; set; }
        public bool Updateable { get; private set; }

        public CategoryItem(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> pair in args)
            {
                // Each key must exactly match a public property name. Keys with no match are
                // skipped, and a repeated key keeps its last value. SetValue also reaches the
                // private setters of CategoryId and Updateable.
                PropertyInfo p = this.GetType().GetProperty(pair.Key);
                if (p != null) p.SetValue(this, pair.Value);
            }
        }

        public override string ToString()
        {
            return CategoryName;
        }
    }
}
