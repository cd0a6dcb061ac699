/*
 * Holds one favorites folder with a nullable parent folder id, a name and a creation date, filled
 * from name and value pairs by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class FavoriteFolder : IFavoriteFolder
    {
        public int FolderId { get; private set; }
        public int? ParentId { get; set; }
        public string Name { get; set; }
        public DateTime CreateDate { get; private set; }

        /// <summary>
        /// FolderId and CreateDate have private setters, so this reflection pass is their only way
        /// in.
        /// </summary>
        public FavoriteFolder(List<KeyValuePair<string, object>> args)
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
