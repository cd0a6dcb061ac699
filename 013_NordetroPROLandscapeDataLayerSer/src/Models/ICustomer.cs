/*
 * Customer record: number, names, company, contact and address, type and tax flags, default charge
 * toggles, and fields such as QBID, Terms and EditSequence. Unlike ICompany, Contact and Address
 * are settable here. CustomerName is read-only, while GetCustomerName returns a name for a given
 * CustomerSortOption. Clone returns an ICustomer and ToJson a Newtonsoft JObject.
 */
using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICustomer
    {
        int CustomerId { get; }

        string CustomerNumber { get; set; }

        IContact Contact { get; set; }
        
        string Company { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        IAddress Address { get; set; }

        string SalesPerson { get; set; }

        bool CustomerType { get; set; }

        bool TaxExempt { get; set; }

        bool DeliverDefault { get; set; }

        bool InstallDefault { get; set; }

        bool GuaranteeDefault { get; set; }

        bool LaborDefault { get; set; }

        string Comments { get; set; }

        string QBID { get; set; }

        string Terms { get; set; }

        string EditSequence { get; set; }

        string MiddleName { get; set; }

        string CustomerName { get; }

        string GetCustomerName(CustomerSortOption sortOption);

        ICustomer Clone();

        JObject ToJson();
    }
}
