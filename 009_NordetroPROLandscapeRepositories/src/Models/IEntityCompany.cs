/*
 * Describes a company profile used on quotes: contact and address fields, tax rates, display
 * options for quotes, logo data, rounding and a default flag. Delivery, install, guarantee and
 * labor each come as a pair: a plain flag and a matching TaxStatus flag.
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
        /// Logo bytes are stored separately from LogoFileName.
        /// </summary>
        byte[] CompanyLogo { get; set; }

        string Country { get; set; }

        string LogoFileName { get; set; }

        /// <summary>
        /// GST and PST rates are nullable doubles, each with its own active flag; HSTRateActive has
        /// a flag but no rate property of its own in this interface.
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
