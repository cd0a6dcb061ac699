/*
 * Describes a stored picture by id, image path, file name and index, each set once from matching
 * name–value pairs. It also carries two System.Drawing images that stay settable after
 * construction.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class ThumbnailItem : IThumbnailItem
    {
        public int PictureId { get; private set; }
        public string ImagePath { get; private set; }
        public string PictureFileName { get; private set; }
        public int PictureIndex { get; private set; }
        /// <summary>
        /// This class has no Dispose, so these images are released only by code outside it.
        /// </summary>
        public Image Thumbnail { get; set; }
        public Image BigThumbnail { get; set; }
        
        public ThumbnailItem(List<KeyValuePair<string, object>> args)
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
