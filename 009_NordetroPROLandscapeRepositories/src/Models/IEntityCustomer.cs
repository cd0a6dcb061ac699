/*
 * Describes a full customer record: name parts, company, contact and address fields, tax and
 * charge defaults, and accounting identifiers. Summary builds the shorter IEntityCustomerSummary
 * form for a chosen sort option.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCustomer
    {
        int CustomerId { get; set; }

        string CustomerNumber { get; set; }

        string Company { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        string Address1 { get; set; }

        string Address2 { get; set; }

        string City { get; set; }

        string StateOrProvince { get; set; }

        string ZipOrPostalCode { get; set; }

        string Phone { get; set; }

        string CellPhone { get; set; }

        string Fax { get; set; }

        string Email { get; set; }

        string WebSite { get; set; }

        string SalesPerson { get; set; }

        /// <summary>
        /// CustomerType is a bool, so a customer falls into exactly one of two types.
        /// </summary>
        bool CustomerType { get; set; }

        bool TaxExempt { get; set; }
        
        bool DeliverDefault { get; set; }
        
        bool InstallDefault { get; set; }
        
        bool GuaranteeDefault { get; set; }
        
        bool LaborDefault { get; set; }

        string Comments { get; set; }

        string Country { get; set; }

        string QBID { get; set; }

        string Terms { get; set; }

        string EditSequence { get; set; }

        string MiddleName { get; set; }

        /// <summary>
        /// CustomerName is a separate stored field alongside FirstName, MiddleName and LastName.
        /// </summary>
        string CustomerName { get; set; }

        /// <summary>
        /// Takes the same CustomerSortOption that IQuoteRepository.GetCustomers accepts.
        /// </summary>
        IEntityCustomerSummary Summary(CustomerSortOption sortoption);
    }
}
