/*
 * Holds an id and name pair filled from name and value pairs by reflection. Both are read-only
 * outside the class.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class InfoItem : IInfoItem
    {
        public int InfoId { get; private set; }
        public string InfoName { get; private set; }

        public InfoItem(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> property in args)
            {
                PropertyInfo propertyInfo = GetType().GetProperty(property.Key);
                if (propertyInfo != null)
                    propertyInfo.SetValue(this, property.Value);
            }
        }

        /// <summary>
        /// Displays as its name, which is null if no InfoName key was supplied.
        /// </summary>
        public override string ToString()
        {
            return InfoName;
        }
    }
}
