/*
 * Holds a named polygon group and its subcategory ids, built either empty or from name/value pairs
 * assigned by reflection to same-named properties, with ToString returning PolyGroup.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class PolyType : IPolyType
    {
        public int PolyId { get; private set; }
        public string PolyGroup { get; set; }
        public List<int> SubcategoryIds { get; private set; }

        public PolyType()
        {
            SubcategoryIds = new List<int>();
        }

        public PolyType(List<KeyValuePair<string, object>> args)
        {
            // Created before the loop so the list exists when no pair targets it; a SubcategoryIds
            // pair replaces it with the supplied value.
            SubcategoryIds = new List<int>();
            foreach (var arg in args)
            {
                var pinfo = GetType().GetProperty(arg.Key);
                if (pinfo != null)
                {
                    pinfo.SetValue(this, arg.Value);
                }
            }
        }

        override public string ToString()
        {
            return PolyGroup;
        }
    }
}
