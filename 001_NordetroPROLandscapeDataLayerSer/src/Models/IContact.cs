/*
 * Declares contact details as five settable strings and a ToJson method that returns a Newtonsoft
 * JObject.
 */
using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IContact
    {
        string Phone { get; set; }
        string CellPhone { get; set; }
        string Fax { get; set; }
        string Email { get; set; }
        string WebSite { get; set; }

        JObject ToJson();
    }
}
