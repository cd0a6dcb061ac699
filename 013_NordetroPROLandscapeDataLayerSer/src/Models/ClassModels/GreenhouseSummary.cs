/*
 * Holds the id and name of a greenhouse, filled from name and value pairs by reflection.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class GreenhouseSummary : IGreenhouseSummary
    {
        public int GreenhouseId { get; private set; }
        public string Name { get; set; }

        public GreenhouseSummary(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> property in args)
            {
                PropertyInfo propertyInfo = GetType().GetProperty(property.Key);
                if (propertyInfo != null)
                    propertyInfo.SetValue(this, property.Value);
            }
        }

        /// <summary>
        /// Returns the name alone, so any list that calls ToString shows it. A null Name yields
        /// null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
