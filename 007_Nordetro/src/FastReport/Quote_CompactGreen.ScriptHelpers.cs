/*
 * Static helpers that the report's calculated columns call to build display text and money amounts
 * for each quote line. Names and addresses are joined and trimmed, and each line's price is split
 * by per-component tax flags into a taxable and a non-taxable part. CalcExpression in the other
 * part of this class reads the current QuoteHeader row and passes the values to these methods, so
 * any change to a signature must be matched there. The taxable part is the base that TaxCalc
 * applies the rate to, and UnitPrice divides the extended price back by quantity. None of these
 * methods keeps state between calls.
 */
using System;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using FastReport.Functions;

namespace FastReport
{
  public partial class Quote_CompactGreen
  {

    /// <summary>
    /// Trims each part and then trims the joined text, so a blank first or last name leaves no
    /// stray space: ("", "Smith") gives " Smith" and then "Smith". Both arguments must be non-null
    /// because Trim is called on each.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
        return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }
    /// <summary>
    /// address1 is returned as given, untrimmed. address2 is appended after ", " only when it has
    /// visible text: ("12 Oak St", "Apt 4") gives "12 Oak St, Apt 4", and ("12 Oak St", " ") gives
    /// "12 Oak St".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
        if (string.IsNullOrWhiteSpace(address2))
        {
            return address1;
        }
        else
        {
            return address1 + ", " + address2;
        }
    }
    /// <summary>
    /// Only city is tested. A blank city blanks the whole line even when state and zip are set.
    /// State and zip are trimmed without a check, so they must be non-null. (" Reno ", "NV",
    /// "89501") gives "Reno, NV 89501".
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
        if (string.IsNullOrWhiteSpace(city))
        {
            return "";
        }
        else
        {
            return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }
    }
    /// <summary>
    /// A true customerType or a blank company gives just the person's name. Otherwise a blank last
    /// name gives the trimmed company alone. Any other case gives the company, "/ " and the name,
    /// for example "Acme/ Jane Doe".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
        if (customerType == true || string.IsNullOrWhiteSpace(company))
        {
            return FullName(firtName, lastName);
        }
        else
        {
            if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
            {
                return company.Trim();
            }
            else
            {
                return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
            }
        }
    }
    /// <summary>
    /// A zero quantity returns 0 instead of dividing by zero. Otherwise 150 over quantity 4 gives
    /// 37.5.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
        if (quantity == 0)
        {
            return 0;
        }
        else
        {
            return extendedPrice / Convert.ToDecimal(quantity);
        }
    }
    /// <summary>
    /// taxRate is a percentage, which is why the .01 factor is applied: 200 taxable at rate 8.25
    /// gives 200 × 8.25 × 0.01 = 16.5. A tax-exempt customer gets 0 whatever the rate is.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
        if (taxExempt)
        {
            return 0;
        }
        else
        {
            return extendedTaxable * Convert.ToDecimal(taxRate) * .01M;
        }
    }

    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
        return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }
    /// <summary>
    /// A blank PO number gives empty text, so no bare label is printed. Otherwise the result is the
    /// label, a fixed run of spaces and the number.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
        if(string.IsNullOrWhiteSpace(poNumber))
        {
            return "";
        }
        else
        {
            return translationPO + "                   " + poNumber;
        }
    }
    /// <summary>
    /// Built the same way as POCalc: empty when the version is blank, otherwise label, fixed
    /// spacing and value.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
        if (string.IsNullOrWhiteSpace(version))
        {
            return "";
        }
        else
        {
            return translationVersion + "                 " + version;
        }
    }
    /// <summary>
    /// Each component goes into the taxable part a when its flag is set, or the non-taxable part b
    /// when it is clear, and each part is multiplied by quantity. Because every component lands in
    /// exactly one part, the result is the whole per-unit price times quantity. Example: net 10
    /// taxable, delivery 5 not taxable, laborType 1 with 2 hours at 20 taxable, quantity 3. Then a
    /// = 10 + 40 = 50, giving 150; b = 5, giving 15; the result is 165.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        decimal a = (taxStatusMaterial ? netPrice : 0) +
                        (deliveryTaxStatus ? deliveryCharge : 0) +
                        (guaranteeTaxStatus ? guaranteeCharge : 0) +
                        (installTaxStatus ? installCharge : 0);

        // laborType 0 takes the flat laborCharge. Any other value prices labor as laborHours ×
        // hourlyRate.
        if(laborType == 0)
        {
            a += laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            a += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
        decimal ExtendedTaxPriceCalc = a * Convert.ToDecimal(quantity);

        decimal b = (!taxStatusMaterial ? netPrice : 0) +
                       (!deliveryTaxStatus ? deliveryCharge : 0) +
                       (!guaranteeTaxStatus ? guaranteeCharge : 0) +
                       (!installTaxStatus ? installCharge : 0);

        if (laborType == 0)
        {
            b += !laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            b += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
        decimal ExtendedNonTaxPriceCalc = b * Convert.ToDecimal(quantity);

        return ExtendedTaxPriceCalc + ExtendedNonTaxPriceCalc;
    }
    /// <summary>
    /// Computes the same taxable half as ExtendedPriceCalc. With ExtendedNonTaxablePriceCalc on the
    /// same inputs, the two add up to that method's result. For the example above it returns 150.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        decimal a = (taxStatusMaterial ? netPrice : 0) +
                (deliveryTaxStatus ? deliveryCharge : 0) +
                (guaranteeTaxStatus ? guaranteeCharge : 0) +
                (installTaxStatus ? installCharge : 0);

        if (laborType == 0)
        {
            a += laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            a += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
        return a * Convert.ToDecimal(quantity);
    }
    /// <summary>
    /// Mirror of the taxable half, with every flag inverted. For the example above it returns 15.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        decimal b = (!taxStatusMaterial ? netPrice : 0) +
                      (!deliveryTaxStatus ? deliveryCharge : 0) +
                      (!guaranteeTaxStatus ? guaranteeCharge : 0) +
                      (!installTaxStatus ? installCharge : 0);

        if (laborType == 0)
        {
            b += !laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            b += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
        return b * Convert.ToDecimal(quantity);
    }
  }
}
