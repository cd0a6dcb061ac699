/*
 * Holds a quote summary built from one flat list of name–value pairs. Pairs whose keys match
 * property names are written by reflection. The whole list is then passed to the service locator,
 * which builds the nested customer summary from the same pairs.
 */
using Nordetro.PROLandscape.DataLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class QuoteSummary : IQuoteSummary
    {
        public int QuoteId { get; private set; }
        public string Name { get; private set; }
        public string ProjectName { get; private set; }
        public ICustomerQuoteSummary Customer { get; private set; }
        public string QuoteNumber { get; private set; }
        public DateTime QuoteDate { get; private set; }

        public QuoteSummary(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> arg in args)
            {
                PropertyInfo prop = GetType().GetProperty(arg.Key);
                if (prop != null)
                {
                    prop.SetValue(this, arg.Value);
                }
            }

            // This line runs after the loop, so it replaces any value the args pairs set for
            // Customer. The ConstructorArgument name "args" must match the constructor parameter
            // name of whatever type the container binds to ICustomerQuoteSummary.
            Customer = ServiceLocator.Current.Get<ICustomerQuoteSummary>(new Ninject.Parameters.ConstructorArgument("args", args));
        }
    }
}
