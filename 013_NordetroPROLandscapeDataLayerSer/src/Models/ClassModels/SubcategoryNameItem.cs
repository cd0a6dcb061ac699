/*
 * Holds a read-only subcategory id, name and updateable flag, set from matching name–value pairs.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class SubcategoryNameItem : ISubcategoryNameItem
    {
        public int SubcategoryId { get; private set; }
        public string SubcategoryName { get; private set; }
        public bool Updateable { get; private set; }

        public SubcategoryNameItem(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> arg in args)
            {
                // The key "SubcategoryId" must carry a boxed int, because SetValue does not
                // convert values.
                PropertyInfo prop = GetType().GetProperty(arg.Key);
                if (prop != null)
                {
                    prop.SetValue(this, arg.Value);
                }
            }
        }

        /// <summary>
        /// Returns the name, so showing the item directly displays the subcategory name; if the
        /// name was never set, this returns null.
        /// </summary>
        public override string ToString()
        {
            return SubcategoryName;
        }
    }
}
