/*
 * Holds placement data for one item in a greenhouse: its position as a floating-point point,
 * layer, optional measurements, type, zone, and optional price and picture ids. It is filled from
 * name and value pairs by reflection.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class GreenhouseItem : IGreenhouseItem
    {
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

        /// <summary>
        /// GreenhouseItemId has a private setter, so it comes only through this pass. A Position
        /// value must be a boxed PointF.
        /// </summary>
        public GreenhouseItem(List<KeyValuePair<string, object>> args)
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
