/*
 * Describes one item in a favorites folder, with its names, classification, image and picture
 * file, filled by reflection from a list of name and value pairs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class FavoriteDetail : IFavoriteDetail
    {
        public int ItemId { get; private set; }
        /// <summary>
        /// FolderId, ObjectId and PictureId stay settable after construction, unlike the other
        /// properties.
        /// </summary>
        public int FolderId { get; set; }
        public int? ObjectId { get; set; }
        public int? PictureId { get; set; }
        public DateTime CreateDate { get; private set; }
        public string CommonName { get; private set; }
        public string BotanicalName { get; private set; }
        public string Classification { get; private set; }
        public Image ItemImage { get; private set; }
        public string PictureFileName { get; private set; }
        public int PLPID { get; private set; }
        public int PLOID { get; private set; }

        /// <summary>
        /// Each key is matched to a property by exact name, private setters included, and unmatched
        /// keys are ignored. Each value must already have the property's type, so an ItemId given
        /// as a long instead of an int throws.
        /// </summary>
        public FavoriteDetail(List<KeyValuePair<string, object>> args)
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
