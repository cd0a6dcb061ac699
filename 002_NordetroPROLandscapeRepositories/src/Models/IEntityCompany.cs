/*
 * Holds a company's contact details, tax settings, quote display options and logo. Nullable
 * members such as TaxRate, DaysToExpiration and Rounding may be absent, so readers must handle
 * null before using them.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCompany
    {
        int CompanyId { get; set; }
        string CompanyName { get; set; }
        string Address1 { get; set; }
        string Address2 { get; set; }
        string City { get; set; }
        string StateOrProvince { get; set; }
        string ZipOrPostalCode { get; set; }
        string PhoneNumber { get; set; }
        string CellPhone { get; set; }
        string Fax { get; set; }
        string Email { get; set; }
        string WebSite { get; set; }
        double? TaxRate { get; set; }
        string SalesPerson { get; set; }
        short? DaysToExpiration { get; set; }
        bool IncludeCategoryDiscount { get; set; }
        /// <summary>
        /// Delivery, install, guarantee and labor each come as a pair of bools, the second one
        /// ending in TaxStatus.
        /// </summary>
        bool Delivery { get; set; }
        bool DeliveryTaxStatus { get; set; }
        bool Install { get; set; }
        bool InstallTaxStatus { get; set; }
        bool Guarantee { get; set; }
        bool GuaranteeTaxStatus { get; set; }
        bool Labor { get; set; }
        bool LaborTaxStatus { get; set; }
        int? DescriptionOnQuote { get; set; }
        bool SQUOnQuote { get; set; }
        string Note { get; set; }
        string DefaultReportTemplate { get; set; }
        bool CompanyNameOnQuote { get; set; }
        /// <summary>
        /// CompanyLogo is a byte array, so the logo image travels inside the object itself rather
        /// than only through LogoFileName.
        /// </summary>
        byte[] CompanyLogo { get; set; }
        string Country { get; set; }
        string LogoFileName { get; set; }
        /// <summary>
        /// GSTRate and PSTRate are nullable doubles, and each has a separate bool Active flag
        /// beside it.
        /// </summary>
        double? GSTRate { get; set; }
        double? PSTRate { get; set; }
        bool HSTRateActive { get; set; }
        bool GSTRateActive { get; set; }
        bool PSTRateActive { get; set; }
        int? Rounding { get; set; }
        bool DefaultFlag { get; set; }
    }
}
