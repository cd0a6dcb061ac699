/*
 * Holds a product's image record, filled by reflection from name/value pairs matched to property
 * names; only ImageIndex and Default can be changed through their setters afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class ProductImage : IProductImage
    {
        public int? ProductId { get; private set; }
        public string ProductName { get; private set; }
        public string BotanicalName { get; private set; }
        public string SpanishName { get; private set; }
        public string ImagePath { get; private set; }
        public int ImageIndex { get; set; }
        public bool Default { get; set; }
        public bool Updateable { get; private set; }

        /// <summary>
        /// Set only when a Thumbnail pair is supplied; otherwise it stays null.
        /// </summary>
        public Image Thumbnail { get; private set; }

        public ProductImage(List<KeyValuePair<string, object>> args)
        {
            foreach (var arg in args)
            {
                var pinfo = GetType().GetProperty(arg.Key);
                if (pinfo != null)
                {
                    pinfo.SetValue(this, arg.Value);
                }
            }
        }
    }
}
