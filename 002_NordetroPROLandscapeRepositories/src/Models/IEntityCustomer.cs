/*
 * Holds a customer's contact details, tax and service defaults, and a group of accounting fields:
 * QBID, Terms and EditSequence. Besides its properties it declares Summary, which builds an
 * IEntityCustomerSummary for a given CustomerSortOption. GetCustomers takes the same option type
 * together with a filter.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCustomer
    {
        #region Properties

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
        /// CustomerType is a bool, so it can tell apart only two kinds of customer.
        /// </summary>
        bool CustomerType { get; set; }
        bool TaxExempt { get; set; }
        /// <summary>
        /// These four defaults match by name the Delivery, Install, Guarantee and Labor flags on
        /// IEntityCompany.
        /// </summary>
        bool DeliverDefault { get; set; }
        bool InstallDefault { get; set; }
        bool GuaranteeDefault { get; set; }
        bool LaborDefault { get; set; }
        string Comments { get; set; }
        string Country { get; set; }
        // QuickBooks related fields
        string QBID { get; set; }
        string Terms { get; set; }
        string EditSequence { get; set; }
        string MiddleName { get; set; }
        string CustomerName { get; set; }

        #endregion

        #region Public Methods

        IEntityCustomerSummary Summary(CustomerSortOption sortoption);

        #endregion
    }
}
