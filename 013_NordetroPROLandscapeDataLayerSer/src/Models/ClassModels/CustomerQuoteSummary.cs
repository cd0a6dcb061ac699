/*
 * Holds the read-only first name, last name and company of a customer, filled only by the
 * constructor, which sets each property whose name matches a key in the argument list.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class CustomerQuoteSummary : ICustomerQuoteSummary
    {
        public string FirstName { get; private set; }
        public string LastName { get; private set; }
        public string Company { get; private set; }

        /// <summary>
        /// Unmatched keys are skipped, and a value of the wrong type makes SetValue throw.
        /// </summary>
        public CustomerQuoteSummary(List<KeyValuePair<string, object>> args)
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
