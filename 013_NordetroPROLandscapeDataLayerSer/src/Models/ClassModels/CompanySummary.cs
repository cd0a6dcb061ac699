using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    /// <summary>
    /// Holds the identifier, name and default flag of a company, for lists.
    /// </summary>
    public class CompanySummary : ICompanySummary
    {
        public int CompanyId { get; private set; }
        public string Name { get; private set; }
        public bool Default { get; private set; }

        /// <summary>
        /// Keys match property names, private setters included. Unknown keys are ignored, and
        /// properties no key names keep 0, null or false.
        /// </summary>
        public CompanySummary(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> property in args)
            {
                PropertyInfo propertyInfo = GetType().GetProperty(property.Key);
                if (propertyInfo != null)
                    propertyInfo.SetValue(this, property.Value);
            }
        }
    }
}
