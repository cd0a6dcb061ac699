/*
 * Pairs a size or unit string with a default flag, both set once from matching name–value pairs.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class SizeOrUnitItem : ISizeOrUnitItem
    {
        public string SizeOrUnit { get; private set; }
        public bool Default { get; private set; }

        public SizeOrUnitItem(List<KeyValuePair<string, object>> args)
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

        /// <summary>
        /// Returns the size text, so controls that display items through ToString show it directly.
        /// If SizeOrUnit was never set, this returns null.
        /// </summary>
        public override string ToString()
        {
            return SizeOrUnit;
        }
    }
}
