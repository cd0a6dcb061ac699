/*
 * Contact details: names, phone, cell, fax, email and web site plus its own address fields, all
 * settable, and ToJson producing a Newtonsoft JObject. The address fields are plain strings here,
 * not an IAddress.
 */
using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IContact
    {
        string Phone { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        string CellPhone { get; set; }

        string Fax { get; set; }

        string Email { get; set; }

        string WebSite { get; set; }

        string Address1 { get; set; }

        string Address2 { get; set; }

        string City { get; set; }

        string StateOrProvince { get; set; }

        string ZipOrPostalCode { get; set; }

        string Country { get; set; }

        JObject ToJson();
    }
}
