/*
 * Groups a price, a product and a subcategory, typed by interfaces from the repositories models
 * namespace, into one read-only result filled by reflection.
 */
using Nordetro.PROLandscape.Repositories.Models;
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class PriceProductSubcategory : IPriceProductSubcategory
    {
        public IPrice Price { get; private set; }
        public IProduct Product { get; private set; }
        public ISubcategory Subcategory { get; private set; }


        /// <summary>
        /// Each value must already implement the property's interface, because SetValue performs no
        /// conversion between these types.
        /// </summary>
        public PriceProductSubcategory(List<KeyValuePair<string, object>> args)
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
