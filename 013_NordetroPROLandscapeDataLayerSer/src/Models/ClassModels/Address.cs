/*
 * Holds a postal address and converts it to and from a Newtonsoft JObject. The JObject has six
 * keys that match the property names exactly, so ToJson output can be passed to FromJson to
 * rebuild the same address.
 */
using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class Address : IAddress
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string StateOrProvince { get; set; }
        public string ZipOrPostalCode { get; set; }
        public string Country { get; set; }

        /// <summary>
        /// A null property is still written as a key, so the object always carries all six keys.
        /// </summary>
        public JObject ToJson()
        {
            return new JObject
            {
                { "Address1", Address1 },
                { "Address2", Address2 },
                { "City", City },
                { "StateOrProvince", StateOrProvince },
                { "ZipOrPostalCode", ZipOrPostalCode },
                { "Country", Country },
            };
        }

        /// <summary>
        /// Reads each key by its exact, case-sensitive name and returns the new address through the
        /// IAddress interface.
        /// </summary>
        public static IAddress FromJson(JObject jsonAddress)
        {
            return new Address()
            {
                Address1 = jsonAddress["Address1"].Value<string>(),
                Address2 = jsonAddress["Address2"].Value<string>(),
                City = jsonAddress["City"].Value<string>(),
                StateOrProvince = jsonAddress["StateOrProvince"].Value<string>(),
                ZipOrPostalCode = jsonAddress["ZipOrPostalCode"].Value<string>(),
                Country = jsonAddress["Country"].Value<string>()
            };
        }
    }
}
