/*
 * Describes a category and subcategory pair, filled by reflection from name/value pairs as
 * CategoryItem is. It renders the pair as a dash-separated display label.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class CategorySubcategorySummary : ICategorySubcategorySummary
    {
        public int CategoryId { get; private set; }
        public int SubcategoryId { get; private set; }
        public string CategoryName { get; private set; }
        public string SubcategoryName { get; private set; }
        public bool CategoryUpdatable { get; private set; }
        public bool SubcategoryUpdateable { get; private set; }

        public CategorySubcategorySummary(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> pair in args)
            {
                // Keys are matched to public property names exactly, unmatched keys are ignored,
                // and properties with private setters are still set.
                PropertyInfo p = this.GetType().GetProperty(pair.Key);
                if (p != null) p.SetValue(this, pair.Value);
            }
        }

        public override string ToString()
        {
            string itemName = String.Empty;
            // A slash in the subcategory name splits it into two label parts. For example,
            // category "Tools" with subcategory "Hand/Saws" gives "Tools - Hand - Saws". Only the
            // first two non-empty segments appear in the label.
            if (SubcategoryName.Contains("/"))
            {
                string[] splitName = SubcategoryName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                itemName = string.Format("{0} - {1} - {2}", CategoryName, splitName[0], splitName[1]);
            }
            else
            {
                itemName = string.Format("{0} - {1}", CategoryName, SubcategoryName);
            }
            return itemName;
        }
    }
}
