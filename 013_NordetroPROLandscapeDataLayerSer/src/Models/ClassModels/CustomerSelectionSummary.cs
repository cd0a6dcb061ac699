/*
 * Holds one customer-selection row, filled in the constructor from name–value pairs by reflection.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class CustomerSelectionSummary : ICustomerSelectionSummary
    {
        public int    CustomerId     { get; private set; }
        public string CustomerNumber { get; private set; }
        public string DisplayName    { get; private set; }

        /// <summary>
        /// A pair is written only when its key matches a property name exactly. Reflection can call
        /// the private setters, and unmatched keys are skipped. An empty list leaves the fields at
        /// 0 and null. A value of the wrong type makes SetValue throw.
        /// </summary>
        public CustomerSelectionSummary(List<KeyValuePair<string, object>> args)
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
