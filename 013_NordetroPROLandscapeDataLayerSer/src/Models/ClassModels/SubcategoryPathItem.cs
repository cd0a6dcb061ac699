/*
 * Links a category and a subcategory, by id and by name, to an image path and a path name. The
 * four identity fields are fixed by the constructor's matching pairs. ImagePath and
 * SubcategoryPathName stay settable, so a caller can edit a list of these items and hand it back
 * for updating.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class SubcategoryPathItem : ISubcategoryPathItem
    {
        public int CategoryId { get; private set; }
        public string CategoryName { get; private set; }
        public int SubcategoryId { get; private set; }
        public string SubcategoryName { get; private set; }
        public string ImagePath { get; set; }
        public string SubcategoryPathName { get; set; }

        public SubcategoryPathItem(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> arg in args)
            {
                PropertyInfo prop = GetType().GetProperty(arg.Key);
                if (prop != null)
                {
                    prop.SetValue(this, arg.Value);
                }
            }
        }
    }
}
