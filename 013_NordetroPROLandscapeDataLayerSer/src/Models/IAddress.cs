/*
 * Postal address shape with every field settable, and ToJson to turn it into a Newtonsoft JObject.
 */
using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IAddress
    {
        string Address1 { get; set; }

        string Address2 { get; set; }

        string City { get; set; }

        string StateOrProvince { get; set; }

        string ZipOrPostalCode { get; set; }

        string Country { get; set; }

        JObject ToJson();
    }
}
