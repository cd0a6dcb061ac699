/*
 * Company settings: name, address and contact, tax rates and flags, charge toggles, options ending
 * in OnQuote, logo image and file name, rounding and a default flag. Address and Contact have
 * getters only, so callers edit their fields in place instead of replacing them. Clone returns an
 * ICompany and ToJson a Newtonsoft JObject.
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

        IAddress Address { get; }

        IContact Contact { get; }

        double? TaxRate { get; set; }

        string SalesPerson { get; set; }

        short? DaysToExpiration { get; set; }

        bool IncludeCategoryDiscount { get; set; }

        /// <summary>
        /// Delivery, Install, Guarantee and Labor each pair with a TaxStatus flag of their own.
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
