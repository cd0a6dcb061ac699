/*
 * Declares a customer record with contact, address, names, default service flags and accounting
 * fields, plus Clone and ToJson, which returns a Newtonsoft JObject.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Newtonsoft.Json.Linq;
using System.Reflection.Emit;


namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICustomer
    {
        int CustomerId { get; }
        string CustomerNumber { get; set; }
        /// <summary>
        /// Contact and Address are settable here, unlike on ICompany, so a whole object can be
        /// swapped.
        /// </summary>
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
        /// <summary>
        /// CustomerName has only a getter. GetCustomerName returns a name whose form is chosen by a
        /// CustomerSortOption.
        /// </summary>
        string CustomerName { get; }

        string GetCustomerName(CustomerSortOption sortOption);
        ICustomer Clone();
        JObject ToJson();


    }
}
