/*
 * Holds a read-only product row with price id, SKU, names, size or unit, and list price, filled
 * from name and value pairs by reflection.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class SKUProduct : ISKUProduct
    {
        public int? PriceId { get; private set; }
        public string SKU { get; private set; }
        public string CommonName { get; private set; }
        public string BotanicalName { get; private set; }
        public string SizeOrUnit { get; private set; }
        public decimal ListPrice { get; private set; }

        /// <summary>
        /// ListPrice must arrive as a boxed decimal; a double value makes SetValue throw.
        /// </summary>
        public SKUProduct(List<KeyValuePair<string, object>> args)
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
