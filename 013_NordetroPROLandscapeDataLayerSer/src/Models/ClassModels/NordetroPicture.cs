/*
 * Holds the metadata and images for one picture: its object id, file name, index, season, flags
 * and two thumbnails, set from name and value pairs by reflection.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class NordetroPicture : INordetroPicture
    {
        public int PictureId { get; private set; }
        public int? ObjectId { get; set; }
        public string PictureFileName { get; set; }
        public int PictureIndex { get; set; }
        public int PictureSeason { get; set; }
        public bool ChangedFlag { get; set; }
        public Image Thumbnail { get; set; }
        public bool Favorites { get; set; }
        public Image BigThumbnail { get; set; }
        public bool Default { get; set; }
        public int? PLPID { get; set; }

        /// <summary>
        /// Only PictureId depends on this pass; the other properties can also be changed later.
        /// Keys with no matching property are ignored.
        /// </summary>
        public NordetroPicture(List<KeyValuePair<string, object>> args)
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
