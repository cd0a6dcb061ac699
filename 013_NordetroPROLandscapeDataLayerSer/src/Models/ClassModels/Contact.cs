using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    /// <summary>
    /// Phone, web and mail details of a customer or company, with an address of its own.
    /// </summary>
    public class Contact : IContact
    {
        public string Phone { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        /// <summary>
        /// These address fields are separate from any Address object, but Company's args
        /// constructor fills them from the same keys as the company address.
        /// </summary>
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string StateOrProvince { get; set; }
        public string ZipOrPostalCode { get; set; }
        public string Country { get; set; }

        /// <summary>
        /// Property names are used as the JSON keys, so FromJson reads the same keys back.
        /// </summary>
        public JObject ToJson()
        {
            return new JObject
            {
                { "Phone", Phone },
                { "FirstName", FirstName },
                { "LastName", LastName },
                { "CellPhone", CellPhone },
                { "Fax", Fax },
                { "Email", Email },
                { "WebSite", WebSite },
                { "Address1", Address1 },
                { "Address2", Address2 },
                { "City", City },
                { "StateOrProvince", StateOrProvince },
                { "ZipOrPostalCode", ZipOrPostalCode },
                { "Country", Country },
            };
        }

        /// <summary>
        /// Every key must be present, since a missing one gives a null token, on which Value
        /// throws. A JSON null gives a null string.
        /// </summary>
        public static IContact FromJson(JObject jsonContact)
        {
            return new Contact()
            {
                Phone = jsonContact["Phone"].Value<string>(),
                FirstName = jsonContact["FirstName"].Value<string>(),
                LastName = jsonContact["LastName"].Value<string>(),
                CellPhone = jsonContact["CellPhone"].Value<string>(),
                Fax = jsonContact["Fax"].Value<string>(),
                Email = jsonContact["Email"].Value<string>(),
                WebSite = jsonContact["WebSite"].Value<string>(),
                Address1 = jsonContact["Address1"].Value<string>(),
                Address2 = jsonContact["Address2"].Value<string>(),
                City = jsonContact["City"].Value<string>(),
                StateOrProvince = jsonContact["StateOrProvince"].Value<string>(),
                ZipOrPostalCode = jsonContact["ZipOrPostalCode"].Value<string>(),
                Country = jsonContact["Country"].Value<string>()
            };
        }
    }
}
