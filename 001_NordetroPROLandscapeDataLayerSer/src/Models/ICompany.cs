/*
 * Declares a company record: name, address and contact, tax rates and their active flags, paired
 * service and tax-status switches, quote display options, logo and rounding. It also has Clone and
 * ToJson, which returns a Newtonsoft JObject.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICompany
    {
        int CompanyId { get; }
        string CompanyName { get; set; }
        /// <summary>
        /// Address and Contact have only getters here, unlike on ICustomer, so callers edit their
        /// fields in place rather than replacing them.
        /// </summary>
        IAddress Address { get; }
        IContact Contact { get; }
        double? TaxRate { get; set; }
        string SalesPerson { get; set; }
        short? DaysToExpiration { get; set; }
        bool IncludeCategoryDiscount { get; set; }
        /// <summary>
        /// Delivery, Install, Guarantee and Labor are each followed by their own TaxStatus flag.
        /// </summary>
        bool Delivery { get; set; }
        bool DeliveryTaxStatus { get; set; }
        bool Install { get; set; }
        bool InstallTaxStatus { get; set; }
        bool Guarantee { get; set; }
        bool GuaranteeTaxStatus { get; set; }
        bool Labor { get; set; }
        bool LaborTaxStatus { get; set; }
        DescriptionFormat DescriptionOnQuote { get; set; }
        bool SQUOnQuote { get; set; }
        string Note { get; set; }
        string DefaultReportTemplate { get; set; }
        bool CompanyNameOnQuote { get; set; }
        Image CompanyLogo { get; set; }
        string LogoFileName { get; set; }
        double? GSTRate { get; set; }
        double? PSTRate { get; set; }
        bool HSTRateActive { get; set; }
        bool GSTRateActive { get; set; }
        bool PSTRateActive { get; set; }
        int? Rounding { get; set; }
        bool DefaultFlag { get; set; }
        

        ICompany Clone();
        JObject ToJson();
    }
}
