/*
 * Holds one quote line, which can be built in three ways: from name–value pairs matched to
 * property names by reflection, from a JObject read field by field, or empty for the JSON
 * deserializer. Clone packs the current values back into pairs and asks the service locator for a
 * new instance. ToJson writes the same nine keys that FromJson reads, so a line written by ToJson
 * can be read back by FromJson.
 */
using Nordetro.PROLandscape.DataLayer.Utilities;
using Newtonsoft.Json.Linq;
using Ninject.Parameters;
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class WGQuoteDetail : IWGQuoteDetail
    {
        public int ItemId { get; private set; }
        public int QuoteId { get; set; }
        public string SKU { get; set; }
        public string SizeOrUnit { get; set; }
        public string Description { get; set; }
        public int? ObjectId { get; set; }
        public int? PriceId { get; set; }
        public int WGKit { get; set; }
        public string WGLocation { get; set; }

        public WGQuoteDetail(List<KeyValuePair<string, object>> args)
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

        /// <summary>
        /// Both the FromJson object initializer and the deserializer need this parameterless
        /// constructor, which leaves every field at its default.
        /// </summary>
        public WGQuoteDetail()
        {
            // Used By Json Deserializer.
        }

        /// <summary>
        /// The copy comes from the locator, so its type is whatever the container binds to
        /// IWGQuoteDetail, and that type needs a constructor parameter named "args". ItemId is
        /// copied too, so the clone keeps the same item id.
        /// </summary>
        public IWGQuoteDetail Clone()
        {
            List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>
            {
                new KeyValuePair<string, object>("ItemId",          ItemId),
                new KeyValuePair<string, object>("QuoteId",         QuoteId),
                new KeyValuePair<string, object>("Description",     Description),
                new KeyValuePair<string, object>("SizeOrUnit",      SizeOrUnit),
                new KeyValuePair<string, object>("SKU",             SKU),
                new KeyValuePair<string, object>("ObjectId",        ObjectId),
                new KeyValuePair<string, object>("PriceId",         PriceId),
                new KeyValuePair<string, object>("WGKit",           WGKit),
                new KeyValuePair<string, object>("WGLocation",      WGLocation)
            };

            return ServiceLocator.Current.Get<IWGQuoteDetail>(new ConstructorArgument("args", args));           
        }


        /// <summary>
        /// Every key must be present, because a missing key gives null and calling Value on null
        /// throws. A JSON null is accepted only for the int? fields ObjectId and PriceId.
        /// </summary>
        public static IWGQuoteDetail FromJson(JObject source)
        {
            // The private ItemId setter is reachable here because this initializer runs inside the
            // class.
            return new WGQuoteDetail
            {
                ItemId = source["ItemId"].Value<int>(),
                QuoteId = source["QuoteId"].Value<int>(),
                SKU = source["SKU"].Value<string>(),
                SizeOrUnit = source["SizeOrUnit"].Value<string>(),
                Description = source["Description"].Value<string>(),
                ObjectId = source["ObjectId"].Value<int?>(),
                PriceId = source["PriceId"].Value<int?>(),
                WGKit = source["WGKit"].Value<int>(),
                WGLocation = source["WGLocation"].Value<string>()
            };
        }

        public JObject ToJson()
        {
            return new JObject
            {
                {"ItemId", ItemId},
                {"QuoteId", QuoteId},
                {"SKU", SKU},
                {"SizeOrUnit", SizeOrUnit},
                {"Description", Description},
                {"ObjectId", ObjectId},
                {"PriceId", PriceId},
                {"WGKit", WGKit},
                {"WGLocation", WGLocation}
            };
        }

    }
}
