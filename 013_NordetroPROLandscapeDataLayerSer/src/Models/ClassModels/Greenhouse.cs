/*
 * Holds one greenhouse with its name, generating type, thumbnail, time value and labels for
 * length, area and volume. The constructor copies each name and value pair onto the property of
 * that name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class Greenhouse : IGreenhouse
    {
        public int GreenhouseId { get; private set; }
        public string Name { get; set; }
        public GreenhouseType GeneratedBy { get; set; }
        public Image ProjectThumbnail { get; set; }
        public int? ProjectTime { get; set; }
        public string LengthLabel { get; set; }
        public string AreaLabel { get; set; }
        public string VolumeLabel { get; set; }

        /// <summary>
        /// GreenhouseId can only be set here, while the other properties stay writable afterwards.
        /// Unmatched keys are ignored.
        /// </summary>
        public Greenhouse(List<KeyValuePair<string, object>> args)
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
