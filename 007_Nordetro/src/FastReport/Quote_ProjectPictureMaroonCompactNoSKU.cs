/*
 * Static helpers that the report's calculated columns reach through CalcExpression in the designer
 * part. The string helpers build the address and contact lines for the header. The price helpers
 * take one quote line's charges and split them into a taxable part and a non-taxable part by their
 * tax flags, each scaled by quantity. The taxable part feeds TaxCalc, and the report's totals add
 * up those per-row values.
 */
using System;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  public partial class Quote_ProjectPictureMaroonCompactNoSKU : FastReport.Report
  {
    /// <summary>
    /// Trims each part and then the joined result, so a blank last name leaves no trailing space.
    /// </summary>
    public static string FullName(string firstName, string lastName) {
return (firstName.Trim() + " " + lastName.Trim()).Trim();
}

    /// <summary>
    /// A blank or whitespace second line returns the first line alone; otherwise "A, B".
    /// </summary>
    public static string FullAddress(string address1, string address2) {
if (string.IsNullOrWhiteSpace(address2))
{
return address1;
}
return address1 + ", " + address2;
}

    /// <summary>
    /// A blank city returns an empty string, so state and zip are dropped too; otherwise the result
    /// reads "City, ST Zip".
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip) {
if (string.IsNullOrWhiteSpace(city))
{
return "";
}
return city.Trim() + ", " + state.Trim() + " "+ zip.Trim();
}

    /// <summary>
    /// A true customerType or a blank company gives the person's name; a company with a blank last
    /// name gives the company alone; otherwise "Company/ First Last".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company) {
if (customerType
|| string.IsNullOrWhiteSpace(company))
{
return FullName(firtName, lastName);
}
if (string.IsNullOrWhiteSpace(lastName)
&& !string.IsNullOrWhiteSpace(company))
{
return company.Trim();
}
return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
}

    /// <summary>
    /// A set flag yields zero; otherwise the charge times the quantity.
    /// </summary>
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity) {
 if( deliveryTax)
{
return 0.0000m;
} else
{
return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
}
}

    /// <summary>
    /// Zero quantity returns zero instead of dividing; for example, 150 over 3 gives 50.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice) {
 if (quantity != 0)
{
  return extendedPrice / Convert.ToDecimal(quantity);
} else
{
  return 0.0000m;
}
}

    /// <summary>
    /// taxRate is a percentage, so 200 taxable at 7.5 gives 200 * 7.5 * 0.01 = 15.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate) {
if (taxExempt)
{
return 0.0000m;
} else
{
return extendedTaxable * Convert.ToDecimal(taxRate)*.01m;
}
}

    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax) {
return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
}

    /// <summary>
    /// The label and value are separated by a fixed run of spaces, and a blank number returns
    /// nothing, label included.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO) {
if (string.IsNullOrWhiteSpace(poNumber))
{ return "";
}
return translationPO + "                   " + poNumber;
}

    public static string VersionCalc(string version, string translationVersion) {
if (string.IsNullOrWhiteSpace(version))
{ return "";
}
return translationVersion + "                 " + version;
}

    /// <summary>
    /// Each charge goes into exactly one half because the two halves test opposite flags, so the
    /// result is all charges times quantity. laborType 0 uses the flat laborCharge; any other value
    /// uses hours times rate. For example, net 10, delivery 2 and 1.5 hours at 20 with quantity 3
    /// gives (10+2+30)*3 = 126.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
decimal billQuantity1 = 0.0000m;

billQuantity1 = (taxStatusMaterial ? netPrice : 0.0000m) + (deliveryTaxStatus ? deliveryCharge : 0.0000m) + (guaranteeTaxStatus ? guaranteeCharge : 0.0000m) + (installTaxStatus ? installCharge : 0.0000m);

if (laborType == 0) {
billQuantity1 += laborTaxStatus ? laborCharge : 0.0000m;
} else {
billQuantity1 += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.0000m;
}

billQuantity1 = billQuantity1 * Convert.ToDecimal(quantity);

decimal billQuantity2 = 0.0000m;

billQuantity2 = (!taxStatusMaterial ? netPrice : 0.0000m) + (!deliveryTaxStatus ? deliveryCharge : 0.0000m) + (!guaranteeTaxStatus ? guaranteeCharge : 0.0000m) + (!installTaxStatus ? installCharge : 0.0000m);

if (laborType == 0) {
billQuantity2 += !laborTaxStatus ? laborCharge : 0.0000m;

} else{
billQuantity2 += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.0000m;
}

billQuantity2 = billQuantity2 * Convert.ToDecimal(quantity);

return billQuantity1 + billQuantity2;


}

    /// <summary>
    /// Keeps only the charges whose flag is true; the report stores this as ExtendedTaxable, which
    /// TaxCalc then reads.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
decimal billQuantity1 = 0.0000m;

billQuantity1 = (taxStatusMaterial ? netPrice : 0.0000m) + (deliveryTaxStatus ? deliveryCharge : 0.0000m) + (guaranteeTaxStatus ? guaranteeCharge : 0.0000m) + (installTaxStatus ? installCharge : 0.0000m);

if (laborType == 0) {
billQuantity1 += laborTaxStatus ? laborCharge : 0.0000m;
} else {
billQuantity1 += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.0000m;
}

billQuantity1 = billQuantity1 * Convert.ToDecimal(quantity);

return  billQuantity1;


}

    /// <summary>
    /// The mirror of the taxable version with every flag negated, so the two always add up to
    /// ExtendedPriceCalc.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
decimal billQuantity2 = 0.0000m;

billQuantity2 = (!taxStatusMaterial ? netPrice : 0.0000m) + (!deliveryTaxStatus ? deliveryCharge : 0.0000m) + (!guaranteeTaxStatus ? guaranteeCharge : 0.0000m) + (!installTaxStatus ? installCharge : 0.0000m);

if (laborType == 0) {
billQuantity2 += !laborTaxStatus ? laborCharge : 0.0000m;

} else{
billQuantity2 += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.0000m;
}

billQuantity2 = billQuantity2 * Convert.ToDecimal(quantity);

return billQuantity2;


}
  }
}
