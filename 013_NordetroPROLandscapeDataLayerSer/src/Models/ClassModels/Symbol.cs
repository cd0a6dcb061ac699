/*
 * Holds the symbol settings for one object: image index, length and width kept as strings, and
 * imported and changed flags, filled from name and value pairs by reflection.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class Symbol : ISymbol
    {
        public int SymbolId { get; private set; }
        public int? ObjectId { get; set; }
        public int SymbolImageIndex { get; set; }
        public string SymbolSizeLength { get; set; }
        public string SymbolSizeWidth { get; set; }
        public bool SymbolImported { get; set; }
        public bool ChangedFlag { get; set; }

        /// <summary>
        /// SymbolId has a private setter and is set only here, while the other properties remain
        /// writable.
        /// </summary>
        public Symbol(List<KeyValuePair<string, object>> args)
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
