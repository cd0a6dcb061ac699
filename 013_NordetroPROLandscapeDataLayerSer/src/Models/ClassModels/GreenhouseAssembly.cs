/*
 * Holds a greenhouse entry that carries both placement data and pricing data, so it can be used
 * wherever an IGreenhouseItem is expected and also where the name, SKU and prices are needed. Its
 * constructor assigns each name and value pair to the property of the same name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class GreenhouseAssembly : IGreenhouseAssembly, IGreenhouseItem
    {
        /// <summary>
        /// The properties through WGLocation share names and types with GreenhouseItem. Because
        /// keys that match no property are ignored, one argument list carrying pricing keys can
        /// build either class.
        /// </summary>
        public int GreenhouseItemId { get; private set; }
        public int GreenhouseId { get; set; }
        public int? ObjectId { get; set; }
        public string Size { get; set; }
        public PointF Position { get; set; }
        public string Layer { get; set; }
        public double? Perimeter { get; set; }
        public double? Area { get; set; }
        public double? Volume { get; set; }
        public string GreenhouseType { get; set; }
        public string Zone { get; set; }
        public int? PriceId { get; set; }
        public int? PictureId { get; set; }
        public int? WGKit { get; set; }
        public string WGLocation { get; set; }
        public string CommonName { get; set; }
        public string SKU { get; set; }
        public string SizeOrUnit { get; set; }
        /// <summary>
        /// The prices are decimal while Discount is double, so arithmetic that mixes them needs an
        /// explicit conversion.
        /// </summary>
        public decimal PriceList { get; set; }
        public double Discount { get; set; }
        public decimal NetPrice { get; set; }
        public decimal Cost { get; set; }

        public GreenhouseAssembly(List<KeyValuePair<string, object>> args)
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
