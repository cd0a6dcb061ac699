/*
 * Holds one company's settings as a plain property bag: contact fields, tax rates, paired
 * inclusion and tax flags for delivery, install, guarantee and labor, quote display options and an
 * optional logo. It has no logic of its own.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityCompany : IEntityCompany {
    public int CompanyId { get; set; }
    public string CompanyName { get; set; }
    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public string City { get; set; }
    public string StateOrProvince { get; set; }
    public string ZipOrPostalCode { get; set; }
    public string PhoneNumber { get; set; }
    public string CellPhone { get; set; }
    public string Fax { get; set; }
    public string Email { get; set; }
    public string WebSite { get; set; }
    /// <summary>
    /// TaxRate, GSTRate and PSTRate are nullable doubles, so null means no value was given, which
    /// is not the same as a rate of zero.
    /// </summary>
    public double? TaxRate { get; set; }
    public string SalesPerson { get; set; }
    public short? DaysToExpiration { get; set; }
    public bool IncludeCategoryDiscount { get; set; }
    public bool Delivery { get; set; }
    public bool DeliveryTaxStatus { get; set; }
    public bool Install { get; set; }
    public bool InstallTaxStatus { get; set; }
    /// <summary>
    /// Each charge kind has two bools, one for the charge itself and a TaxStatus partner beside it;
    /// both default to false.
    /// </summary>
    public bool Guarantee { get; set; }
    public bool GuaranteeTaxStatus { get; set; }
    public bool Labor { get; set; }
    public bool LaborTaxStatus { get; set; }
    public int? DescriptionOnQuote { get; set; }
    public bool SQUOnQuote { get; set; }
    public string Note { get; set; }
    public string DefaultReportTemplate { get; set; }
    public bool CompanyNameOnQuote { get; set; }
    /// <summary>
    /// CompanyLogo holds the logo as raw bytes and may be null; LogoFileName is a separate string
    /// and is not derived from it.
    /// </summary>
    public byte[] CompanyLogo { get; set; }
    public string Country { get; set; }
    public string LogoFileName { get; set; }
    public double? GSTRate { get; set; }
    public double? PSTRate { get; set; }
    public bool HSTRateActive { get; set; }
    public bool GSTRateActive { get; set; }
    public bool PSTRateActive { get; set; }
    public int? Rounding { get; set; }
    /// <summary>
    /// DefaultFlag is a plain bool, and nothing in this class stops more than one company from
    /// having it set.
    /// </summary>
    public bool DefaultFlag { get; set; }
  }
}
