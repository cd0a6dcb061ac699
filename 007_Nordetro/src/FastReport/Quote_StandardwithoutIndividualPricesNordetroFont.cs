/*
 * Builds a FastReport quote document from one quote's joined header, line, customer and company
 * rows, printing line items without per-line prices and summing taxable, exempt, tax and grand
 * total in a footer. The constructor loads the embedded XML layout and data dictionary, whose
 * query is filtered by the ParamQuoteID parameter. While the report runs, the engine hands each
 * calculated-column or total expression to CalcExpression as text. CalcExpression reads the needed
 * column or total values, casts them and calls the matching static helper in the Custom Code
 * region. A large block of private wrappers makes standard math, string, date, format and
 * conversion functions callable by bare name inside this class.
 */
using System;

namespace FastReport
{
  public class Quote_StandardwithoutIndividualPricesNordetroFont : FastReport.Report
  {
    /// <summary>
    /// Dispatches on the exact expression text, so a matching string in the layout XML must be
    /// changed together with its branch here, or the branch is never reached. Each branch reads its
    /// arguments with GetColumnValue or GetTotalValue and unboxes them with a direct cast, so a
    /// column must hold a value of exactly the cast type (for example Double for Quantity, Single
    /// for Hours); a boxed value of another type makes the cast throw InvalidCastException.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      // Company header lines reuse the same address helpers as the customer lines, only with the
      // CompanyAddress columns that the query aliases from the company table.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") return FullAddress((System.String)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])") return FullCityStateZip((System.String)Report.GetColumnValue("QuoteHeader.CompanyCity"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
      // CustomerType is unboxed as Boolean and chooses between a person's name and a
      // company/contact label inside CompanyAndContact.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") return CompanyAndContact((System.Boolean)Report.GetColumnValue("QuoteHeader.CustomerType"), (System.String)Report.GetColumnValue("QuoteHeader.FirstName"), (System.String)Report.GetColumnValue("QuoteHeader.LastName"), (System.String)Report.GetColumnValue("QuoteHeader.Company"));
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") return FullAddress((System.String)Report.GetColumnValue("QuoteHeader.Address1"), (System.String)Report.GetColumnValue("QuoteHeader.Address2"));
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") return FullCityStateZip((System.String)Report.GetColumnValue("QuoteHeader.City"), (System.String)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (System.String)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      // The three extended-price branches pass the same fourteen columns in the same order. Their
      // results feed the ExtendedTaxable, ExtendedExempt and ExtendedPrice calculated columns,
      // which later branches read back by column name.
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedNonTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedPriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
      // Reads ExtendedPrice, itself a calculated column, so the loaded unit price depends on the
      // extended-price branch below.
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") return UnitPrice((System.Double)Report.GetColumnValue("QuoteHeader.Quantity"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      // TaxExempt is a customer flag, so one value applies to every line of the quote; the tax
      // rate comes from the quote header.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") return TaxCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxExempt"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])") return TotalCalc((System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt"), (System.Double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      // Works on running totals rather than row columns. The tax total is cast to Double here and
      // converted back to decimal inside TotalCalc.
      if (expression == "TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])") return TotalCalc((System.Decimal)Report.GetTotalValue("SumExtendedTaxable"), (System.Decimal)Report.GetTotalValue("SumExtendedExempt"), (System.Double)Report.GetTotalValue("SumTax"));
      // Translation columns whose names contain spaces are addressed with the space kept, as in
      // "Translation.PO Number", and supply the localized label that POCalc puts before the value.
      if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])") return POCalc((System.String)Report.GetColumnValue("QuoteHeader.PONumber"), (System.String)Report.GetColumnValue("Translation.PO Number"));
      if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])") return VersionCalc((System.String)Report.GetColumnValue("QuoteHeader.VersionNumber"), (System.String)Report.GetColumnValue("Translation.Version Number"));
      // QuoteTotal is a Double column, while the two extended amounts are Decimal calculated
      // columns.
      if (expression == "TotalOverrideCalc([QuoteHeader.QuoteTotal],[QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt])") return TotalOverrideCalc((System.Double)Report.GetColumnValue("QuoteHeader.QuoteTotal"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt"));
      // Adds the three totals as FastReport Variant values rather than casting them, so the type
      // of the sum follows Variant addition.
      if (expression == "[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]") return Report.GetTotalValue("SumExtendedTaxable") + Report.GetTotalValue("SumExtendedExempt") + Report.GetTotalValue("SumTax");
      // Matches the expression text of the ParamQuoteID parameter in the dictionary, which
      // supplies the value bound to the query's QuoteID placeholder.
      if (expression == "1653") return 1653;
      // Any expression text not listed above yields null.
      return null;
    }

    
    /// <summary>
    /// The wrappers from here on forward to System.Math, System.Convert or
    /// FastReport.Functions.StdFunctions and hide same-named inherited members with new, so a bare
    /// call such as Round(x) inside this class reaches these overloads. Math.Abs on SByte.MinValue
    /// throws OverflowException, because +128 does not fit the type.
    /// </summary>
    private new System.SByte Abs(System.SByte value)
    {
      return System.Math.Abs(value);
    }

    private new System.Int16 Abs(System.Int16 value)
    {
      return System.Math.Abs(value);
    }

    /// <summary>
    /// Math.Abs(int.MinValue) throws OverflowException for the same reason: +2147483648 is outside
    /// the Int32 range.
    /// </summary>
    private new System.Int32 Abs(System.Int32 value)
    {
      return System.Math.Abs(value);
    }

    private new System.Int64 Abs(System.Int64 value)
    {
      return System.Math.Abs(value);
    }

    private new System.Single Abs(System.Single value)
    {
      return System.Math.Abs(value);
    }

    private new System.Double Abs(System.Double value)
    {
      return System.Math.Abs(value);
    }

    private new System.Decimal Abs(System.Decimal value)
    {
      return System.Math.Abs(value);
    }

    /// <summary>
    /// Acos and Asin return NaN for inputs outside -1 to 1, and all the trigonometric wrappers work
    /// in radians.
    /// </summary>
    private new System.Double Acos(System.Double d)
    {
      return System.Math.Acos(d);
    }

    private new System.Double Asin(System.Double d)
    {
      return System.Math.Asin(d);
    }

    private new System.Double Atan(System.Double d)
    {
      return System.Math.Atan(d);
    }

    /// <summary>
    /// Ceiling rounds toward positive infinity: Ceiling(-2.5) is -2 and Ceiling(2.1) is 3.
    /// </summary>
    private new System.Double Ceiling(System.Double a)
    {
      return System.Math.Ceiling(a);
    }

    private new System.Decimal Ceiling(System.Decimal d)
    {
      return System.Math.Ceiling(d);
    }

    private new System.Double Cos(System.Double d)
    {
      return System.Math.Cos(d);
    }

    private new System.Double Exp(System.Double d)
    {
      return System.Math.Exp(d);
    }

    /// <summary>
    /// Floor rounds toward negative infinity: Floor(-2.5) is -3, unlike Truncate.
    /// </summary>
    private new System.Double Floor(System.Double d)
    {
      return System.Math.Floor(d);
    }

    private new System.Decimal Floor(System.Decimal d)
    {
      return System.Math.Floor(d);
    }

    /// <summary>
    /// Natural logarithm; Log(0) returns negative infinity and a negative input returns NaN.
    /// </summary>
    private new System.Double Log(System.Double d)
    {
      return System.Math.Log(d);
    }

    /// <summary>
    /// The Maximum and Minimum overloads delegate to StdFunctions with the same argument order, one
    /// overload per numeric type, so mixed-type arguments resolve through normal C# overload
    /// conversion.
    /// </summary>
    private new System.Int32 Maximum(System.Int32 val1, System.Int32 val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private new System.Int64 Maximum(System.Int64 val1, System.Int64 val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private new System.Single Maximum(System.Single val1, System.Single val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private new System.Double Maximum(System.Double val1, System.Double val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private new System.Decimal Maximum(System.Decimal val1, System.Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private new System.Int32 Minimum(System.Int32 val1, System.Int32 val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    private new System.Int64 Minimum(System.Int64 val1, System.Int64 val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    private new System.Single Minimum(System.Single val1, System.Single val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    private new System.Double Minimum(System.Double val1, System.Double val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    private new System.Decimal Minimum(System.Decimal val1, System.Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    /// <summary>
    /// Math.Round without a MidpointRounding argument rounds halves to even: Round(2.5) is 2 and
    /// Round(3.5) is 4.
    /// </summary>
    private new System.Double Round(System.Double a)
    {
      return System.Math.Round(a);
    }

    private new System.Decimal Round(System.Decimal d)
    {
      return System.Math.Round(d);
    }

    /// <summary>
    /// The digits overload also rounds halves to even at the given place: Round(2.125, 2) gives
    /// 2.12 only when the binary double is exactly that midpoint. For the decimal overload,
    /// Round(2.125m, 2) is 2.12.
    /// </summary>
    private new System.Double Round(System.Double value, System.Int32 digits)
    {
      return System.Math.Round(value, digits);
    }

    private new System.Decimal Round(System.Decimal d, System.Int32 decimals)
    {
      return System.Math.Round(d, decimals);
    }

    private new System.Double Sin(System.Double a)
    {
      return System.Math.Sin(a);
    }

    /// <summary>
    /// Sqrt of a negative number returns NaN instead of throwing.
    /// </summary>
    private new System.Double Sqrt(System.Double d)
    {
      return System.Math.Sqrt(d);
    }

    private new System.Double Tan(System.Double a)
    {
      return System.Math.Tan(a);
    }

    /// <summary>
    /// Truncate drops the fraction toward zero: Truncate(-2.7) is -2 and Truncate(2.7) is 2.
    /// </summary>
    private new System.Double Truncate(System.Double d)
    {
      return System.Math.Truncate(d);
    }

    private new System.Decimal Truncate(System.Decimal d)
    {
      return System.Math.Truncate(d);
    }

    /// <summary>
    /// The character and string wrappers pass their arguments straight to StdFunctions, so range
    /// and null handling are those of StdFunctions.
    /// </summary>
    private new System.Int32 Asc(System.Char c)
    {
      return FastReport.Functions.StdFunctions.Asc(c);
    }

    private new System.Char Chr(System.Int32 i)
    {
      return FastReport.Functions.StdFunctions.Chr(i);
    }

    private new System.String Insert(System.String s, System.Int32 startIndex, System.String value)
    {
      return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    }

    private new System.Int32 Length(System.String s)
    {
      return FastReport.Functions.StdFunctions.Length(s);
    }

    private new System.String LowerCase(System.String s)
    {
      return FastReport.Functions.StdFunctions.LowerCase(s);
    }

    private new System.String PadLeft(System.String s, System.Int32 totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    }

    private new System.String PadLeft(System.String s, System.Int32 totalWidth, System.Char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }

    private new System.String PadRight(System.String s, System.Int32 totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    }

    private new System.String PadRight(System.String s, System.Int32 totalWidth, System.Char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    }

    private new System.String Remove(System.String s, System.Int32 startIndex)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex);
    }

    private new System.String Remove(System.String s, System.Int32 startIndex, System.Int32 count)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    }

    private new System.String Replace(System.String s, System.String oldValue, System.String newValue)
    {
      return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    }

    private new System.String Substring(System.String s, System.Int32 startIndex)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex);
    }

    private new System.String Substring(System.String s, System.Int32 startIndex, System.Int32 length)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    }

    private new System.String TitleCase(System.String s)
    {
      return FastReport.Functions.StdFunctions.TitleCase(s);
    }

    private new System.String Trim(System.String s)
    {
      return FastReport.Functions.StdFunctions.Trim(s);
    }

    private new System.String UpperCase(System.String s)
    {
      return FastReport.Functions.StdFunctions.UpperCase(s);
    }

    /// <summary>
    /// The date wrappers take fractional amounts for days, hours, minutes and seconds but whole
    /// numbers for months and years, matching the StdFunctions signatures they forward to.
    /// </summary>
    private new System.DateTime AddDays(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    }

    private new System.DateTime AddHours(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    }

    private new System.DateTime AddMinutes(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    }

    private new System.DateTime AddMonths(System.DateTime date, System.Int32 value)
    {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    }

    private new System.DateTime AddSeconds(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    }

    private new System.DateTime AddYears(System.DateTime date, System.Int32 value)
    {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    }

    private new System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
    {
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    }

    private new System.DateTime DateSerial(System.Int32 year, System.Int32 month, System.Int32 day)
    {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    }

    private new System.Int32 Day(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Day(date);
    }

    private new System.String DayOfWeek(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }

    private new System.Int32 DayOfYear(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }

    private new System.Int32 DaysInMonth(System.Int32 year, System.Int32 month)
    {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    }

    private new System.Int32 Hour(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Hour(date);
    }

    private new System.Int32 Minute(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Minute(date);
    }

    private new System.Int32 Month(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Month(date);
    }

    private new System.String MonthName(System.Int32 month)
    {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }

    private new System.Int32 Second(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Second(date);
    }

    private new System.Int32 WeekOfYear(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }

    private new System.Int32 Year(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Year(date);
    }

    /// <summary>
    /// The format wrappers forward to StdFunctions; Format passes its params array on as the
    /// argument list.
    /// </summary>
    private new System.String Format(System.String format, params System.Object[] args)
    {
      return FastReport.Functions.StdFunctions.Format(format, args);
    }

    private new System.String FormatCurrency(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value);
    }

    private new System.String FormatCurrency(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
    }

    private new System.String FormatDateTime(System.DateTime value)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }

    private new System.String FormatDateTime(System.DateTime value, System.String format)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
    }

    private new System.String FormatNumber(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value);
    }

    private new System.String FormatNumber(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
    }

    private new System.String FormatPercent(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value);
    }

    private new System.String FormatPercent(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
    }

    /// <summary>
    /// Convert.ToBoolean returns false for null and parses strings such as "True" or "false"; any
    /// other string throws FormatException.
    /// </summary>
    private new System.Boolean ToBoolean(System.Object value)
    {
      return System.Convert.ToBoolean(value);
    }

    private new System.Byte ToByte(System.Object value)
    {
      return System.Convert.ToByte(value);
    }

    private new System.Char ToChar(System.Object value)
    {
      return System.Convert.ToChar(value);
    }

    private new System.DateTime ToDateTime(System.Object value)
    {
      return System.Convert.ToDateTime(value);
    }

    private new System.Decimal ToDecimal(System.Object value)
    {
      return System.Convert.ToDecimal(value);
    }

    private new System.Double ToDouble(System.Object value)
    {
      return System.Convert.ToDouble(value);
    }

    /// <summary>
    /// Convert.ToInt32 rounds a fractional value half to even, so 2.5 gives 2 and 3.5 gives 4, and
    /// it returns 0 for null.
    /// </summary>
    private new System.Int32 ToInt32(System.Object value)
    {
      return System.Convert.ToInt32(value);
    }

    private new System.String ToRoman(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }

    private new System.Single ToSingle(System.Object value)
    {
      return System.Convert.ToSingle(value);
    }

    /// <summary>
    /// This overload takes an argument and so sits beside the parameterless object.ToString.
    /// Convert.ToString returns an empty string for a null object.
    /// </summary>
    private new System.String ToString(System.Object value)
    {
      return System.Convert.ToString(value);
    }

    /// <summary>
    /// Each number-to-words wrapper, in every language variant, forwards its optional currency or
    /// unit-name arguments unchanged to the StdFunctions overload of the same shape.
    /// </summary>
    private new System.String ToWords(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWords(value);
    }

    private new System.String ToWords(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
    }

    private new System.String ToWords(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWords(value, one, many);
    }

    private new System.String ToWordsIn(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value);
    }

    private new System.String ToWordsIn(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
    }

    private new System.String ToWordsIn(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
    }

    private new System.String ToWordsDe(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value);
    }

    private new System.String ToWordsDe(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
    }

    private new System.String ToWordsDe(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
    }

    private new System.String ToWordsEnGb(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
    }

    private new System.String ToWordsEnGb(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
    }

    private new System.String ToWordsEnGb(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
    }

    private new System.String ToWordsEs(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value);
    }

    private new System.String ToWordsEs(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
    }

    private new System.String ToWordsEs(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
    }

    private new System.String ToWordsFr(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value);
    }

    private new System.String ToWordsFr(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
    }

    private new System.String ToWordsFr(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
    }

    private new System.String ToWordsNl(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value);
    }

    private new System.String ToWordsNl(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
    }

    private new System.String ToWordsNl(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
    }

    private new System.String ToWordsRu(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value);
    }

    private new System.String ToWordsRu(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
    }

    private new System.String ToWordsRu(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
    }

    private new System.String ToWordsUkr(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value);
    }

    private new System.String ToWordsUkr(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
    }

    private new System.String ToWordsUkr(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
    }

    private new System.String ToWordsSp(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
    }

    private new System.String ToWordsSp(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value);
    }

    private new System.String ToWordsSp(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
    }

    private new System.String ToWordsPersian(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
    }

    private new System.String ToWordsPersian(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value);
    }

    private new System.String ToWordsPersian(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
    }

    private new System.String ToLetters(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value);
    }

    private new System.String ToLetters(System.Object value, System.Boolean isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
    }

    private new System.String ToLettersRu(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value);
    }

    private new System.String ToLettersRu(System.Object value, System.Boolean isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
    }

    private new System.String ToWordsPl(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
    }

    private new System.String ToWordsPl(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value);
    }

    private new System.String ToWordsPl(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
    }

    /// <summary>
    /// Choose, IIf and Switch receive already evaluated arguments, because C# evaluates every
    /// argument before the call. For IIf this means both truePart and falsePart are computed
    /// whatever the condition is.
    /// </summary>
    private new System.Object Choose(System.Double index, params System.Object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    private new System.Object IIf(System.Boolean expression, System.Object truePart, System.Object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    private new System.Object Switch(params System.Object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// Passes the Report field as the report to check, so IsNull depends on that field being set.
    /// </summary>
    private new System.Boolean IsNull(System.String name)
    {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }


    /// <summary>
    /// Loads the whole report definition from an XML string, then calls InternalInit. The
    /// dictionary holds the ODBC connection, the QuoteHeader query filtered by one QuoteID, the
    /// Translation label table, the calculated columns dispatched by CalcExpression, and four
    /// totals accumulated over Data1 rows, three of them printed on GroupFooter2. The page nests a
    /// customer group, a quote group, and a data band sorted by RowNumber that prints SKU, size,
    /// description and quantity. An expression string edited here must match its branch in
    /// CalcExpression exactly.
    /// </summary>
    private void InitializeComponent()
    {
      string ReportString = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
        "<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:30\" ReportInfo.Modified=\"04/10/2025 10:59:16\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n" +
        "  <Dictionary>\r\n" +
        "    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1s9uHhcPQ6FFOjWvy2FYsI\">\r\n" +
        "      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, " +
        "Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, " +
        "C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, " +
        "C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.QuoteTotal&#13;&#10;" +
        "FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;" +
        "INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;" +
        "INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;" +
        "WHERE Q.QuoteID= ?&#13;&#10;\">\r\n" +
        "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"PONumber\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n" +
        "        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n" +
        "        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n" +
        "        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n" +
        "        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n" +
        "        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"City\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyZipOrPostalCode\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n" +
        "        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n" +
        "        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column1\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])\"/>\r\n" +
        "        <Column Name=\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Column2\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n" +
        "        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n" +
        "        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n" +
        "        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n" +
        "        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n" +
        "        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])\"/>\r\n" +
        "        <Column Name=\"SumTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])\"/>\r\n" +
        "        <Column Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/>\r\n" +
        "        <Column Name=\"IfVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>\r\n" +
        "        <Column Name=\"QuoteTotal\" DataType=\"System.Double\"/>\r\n" +
        "        <Column Name=\"TotalUsingOverride\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalOverrideCalc([QuoteHeader.QuoteTotal],[QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt])\"/>\r\n" +
        "        <Column Name=\"GrandTotalusingOverride\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]\"/>\r\n" +
        "        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;" +
        "R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;" +
        "R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;" +
        "R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;" +
        "R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;" +
        "R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;" +
        "R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;" +
        "R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;" +
        "R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;" +
        "R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;" +
        "FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n" +
        "        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "    </OdbcDataConnection>\r\n" +
        "    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1653\"/>\r\n" +
        "    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n" +
        "    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n" +
        "    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n" +
        "    <Total Name=\"SumTotalUsingOverride\" Expression=\"[QuoteHeader.TotalUsingOverride]\" Evaluator=\"Data1\"/>\r\n" +
        "  </Dictionary>\r\n" +
        "  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12.67,285.67,12.85,287.85,286.85,288.85,527.05,702.74,0,703.08,278.43,518.46,379,528,529,530,531,22,158,285,714,719,708,707,718,18,188,110.01,194.91,4,100,201.09,437.24,589.28,690.14,594.75,673.2,187.02,592.07,1,116,185,470.65,592.65,601.65,571.65,682.65,573.65,562.2,485,704,626,684\" Watermark.Font=\"Arial, 60pt\">\r\n" +
        "    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"130\" Fill.Color=\"White\" Guides=\"18,36.9,37,55.9,55.94,74.84,75.01,93.91,92.34,111.24,7.6,119.88,129,9.6,105.61\">\r\n" +
        "      <TextObject Name=\"Field35\" Left=\"12.67\" Top=\"18\" Width=\"273\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field36\" Left=\"12.85\" Top=\"37\" Width=\"275\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field38\" Left=\"12.85\" Top=\"55.94\" Width=\"274\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field39\" Left=\"12.85\" Top=\"75.01\" Width=\"274\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field40\" Left=\"12.85\" Top=\"92.34\" Width=\"276\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field41\" Left=\"527.05\" Top=\"7.6\" Width=\"175.69\" Height=\"112.28\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"NordetroScript, 14pt, style=Bold\"/>\r\n" +
        "      <LineObject Name=\"Line3\" Top=\"129\" Width=\"703.08\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n" +
        "      <PictureObject Name=\"Picture1\" Left=\"278.43\" Top=\"9.6\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n" +
        "    </ReportTitleBand>\r\n" +
        "    <PageHeaderBand Name=\"PageHeader1\" Top=\"170\" Width=\"703.08\" Height=\"10.1\" Fill.Color=\"White\"/>\r\n" +
        "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"200.1\" Width=\"703.08\" Height=\"204.12\" Fill.Color=\"White\" Guides=\"146.52,165.42,127.16,146.06,107.8,126.7,88.44,107.34,69.07999,87.97998,49.72,68.62,30.36,49.25999,11,29.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,165.88,184.78,185.22,204.12\" Condition=\"[QuoteHeader.CustomerID]\">\r\n" +
        "      <TextObject Name=\"ProposalNumber1\" Left=\"379\" Top=\"146.52\" Width=\"149\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ProjectName1\" Left=\"379\" Top=\"127.16\" Width=\"150\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ProposalName1\" Left=\"379\" Top=\"107.8\" Width=\"151\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Terms1\" Left=\"379\" Top=\"88.44\" Width=\"152\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ExpirationDate1\" Left=\"379\" Top=\"69.08\" Width=\"150\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"SalesPerson1\" Left=\"379\" Top=\"49.72\" Width=\"149\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"QuoteDate1\" Left=\"379\" Top=\"30.36\" Width=\"149\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"CustomerNumber1\" Left=\"379\" Top=\"11\" Width=\"150\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAndContact]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field12\" Left=\"530\" Top=\"49.72\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field19\" Left=\"530\" Top=\"30.36\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field20\" Left=\"530\" Top=\"69.08\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field21\" Left=\"530\" Top=\"88.44\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field3\" Left=\"530\" Top=\"11\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field6\" Left=\"379\" Top=\"165.88\" Width=\"329\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Field7\" Left=\"379\" Top=\"185.22\" Width=\"328\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionNumber]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Field8\" Left=\"530\" Top=\"107.8\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field13\" Left=\"530\" Top=\"146.52\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field9\" Left=\"530\" Top=\"127.16\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Customer1\" Left=\"18\" Top=\"11\" Width=\"170\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"424.22\" Width=\"703.08\" Height=\"54.45\" Fill.Color=\"218, 218, 218\" Guides=\"13,43.23999,52.92001,31.89999\" Condition=\"[QuoteHeader.QuoteID]\">\r\n" +
        "        <TextObject Name=\"SizeUnit1\" Left=\"110.01\" Top=\"13\" Width=\"84.9\" Height=\"30.24\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <LineObject Name=\"Line1\" Top=\"52.92\" Width=\"703.08\"/>\r\n" +
        "        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"13\" Width=\"96\" Height=\"18.9\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Description1\" Left=\"201.09\" Top=\"13\" Width=\"236.15\" Height=\"18.9\" Text=\"[Translation.Description]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Quantity1\" Left=\"589.28\" Top=\"13\" Width=\"100.86\" Height=\"18.9\" Text=\"[Translation.Quantity]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <DataBand Name=\"Data1\" Top=\"498.67\" Width=\"703.08\" Height=\"28.44\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,28.43997,23.89999\" DataSource=\"QuoteHeader\">\r\n" +
        "          <TextObject Name=\"Field16\" Left=\"594.75\" Top=\"5\" Width=\"78.45\" Height=\"23.44\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field15\" Left=\"187.02\" Top=\"5\" Width=\"405.05\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field1\" Left=\"116\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <Sort>\r\n" +
        "            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n" +
        "          </Sort>\r\n" +
        "        </DataBand>\r\n" +
        "        <GroupFooterBand Name=\"GroupFooter2\" Top=\"547.11\" Width=\"703.08\" Height=\"158.86\" Fill.Color=\"White\" Guides=\"94.5,113.4,64,82.90002,38.5,57.40002,13,31.90002,4\">\r\n" +
        "          <TextObject Name=\"Total1\" Left=\"470.65\" Top=\"94.5\" Width=\"122\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Tax1\" Left=\"470.65\" Top=\"64\" Width=\"131\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"TaxExempt1\" Left=\"470.65\" Top=\"38.5\" Width=\"131\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Tax Exempt]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Taxable1\" Left=\"470.65\" Top=\"13\" Width=\"131\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field44\" Left=\"571.65\" Top=\"64\" Width=\"111\" Height=\"18.9\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field45\" Left=\"573.65\" Top=\"94.5\" Width=\"109\" Height=\"18.9\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.GrandTotalusingOverride]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold, Italic\"/>\r\n" +
        "          <TextObject Name=\"Field29\" Left=\"562.2\" Top=\"13\" Width=\"120.45\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field30\" Left=\"571.65\" Top=\"38.5\" Width=\"111\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <LineObject Name=\"Line2\" Left=\"485\" Top=\"4\" Width=\"229\" Border.Width=\"2\"/>\r\n" +
        "        </GroupFooterBand>\r\n" +
        "      </GroupHeaderBand>\r\n" +
        "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"725.97\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n" +
        "    </GroupHeaderBand>\r\n" +
        "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"810.97\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"12,92\">\r\n" +
        "      <TextObject Name=\"Field17\" Left=\"18\" Top=\"12\" Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "    </ReportSummaryBand>\r\n" +
        "    <PageFooterBand Name=\"PageFooter1\" Top=\"935.97\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n" +
        "      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"NordetroScript, 9pt\"/>\r\n" +
        "    </PageFooterBand>\r\n" +
        "  </ReportPage>\r\n" +
        "</Report>\r\n";
      this.LoadFromString(ReportString);
      this.InternalInit();
    }

    /// <summary>
    /// Building the report object is enough to have its layout and dictionary loaded, because the
    /// constructor runs InitializeComponent.
    /// </summary>
    public Quote_StandardwithoutIndividualPricesNordetroFont()
    {
      InitializeComponent();
    }
    
    /// <summary>
    /// CalcExpression and IsNull read every column and total through this field, so it must refer
    /// to a report before any expression is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// These object fields carry the same names as the Name attributes of objects in the embedded
    /// layout.
    /// </summary>
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    public DataBand Data1;
    public TextObject Description1;
    public TextObject ExpirationDate1;
    public TextObject Field1;
    public TextObject Field10;
    public TextObject Field11;
    public TextObject Field12;
    public TextObject Field13;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field17;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field29;
    public TextObject Field3;
    public TextObject Field30;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field37;
    public TextObject Field38;
    public TextObject Field39;
    public TextObject Field4;
    public TextObject Field40;
    public TextObject Field41;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field5;
    public TextObject Field6;
    public TextObject Field7;
    public TextObject Field8;
    public TextObject Field9;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line2;
    public LineObject Line3;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture1;
    public TextObject ProjectName1;
    public TextObject ProposalName1;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject SalesPerson1;
    public TextObject SizeUnit1;
    public TextObject SKU1;
    public TextObject Tax1;
    public TextObject Taxable1;
    public TextObject TaxExempt1;
    public TextObject Terms1;
    public TextObject Total1;
    #region Custom Code

    /// <summary>
    /// Trims each part, joins them with one space and trims again, so a blank part leaves no stray
    /// space: ("", " Lee ") becomes " Lee" and then "Lee". Both arguments are dereferenced, so
    /// neither can be null.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim(); 
    }

    /// <summary>
    /// A blank or whitespace second line returns the first line untouched and untrimmed. Otherwise
    /// the two lines are joined with a comma: "12 Oak St" and "Suite 4" give "12 Oak St, Suite 4".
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
    /// A blank city empties the whole line, whatever state and zip hold. Otherwise all three parts
    /// are trimmed and formatted as "Springfield, IL 62701", which requires state and zip to be
    /// non-null.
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
    /// With customerType true or a blank company, only the person's name is returned. With a
    /// company and a blank last name, the trimmed company alone is returned. Otherwise both appear
    /// separated by a slash and a space: (false, "Ann", "Lee", "Oak Supply ") gives "Oak Supply/
    /// Ann Lee".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType || string.IsNullOrWhiteSpace(company))
      {
        return FullName(firtName, lastName);
      }
      else
      {
        // Only a blank last name selects the company-only form; a blank first name with a last
        // name still goes to the combined form.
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
    /// A zero quantity returns 0, which avoids the DivideByZeroException that decimal division
    /// would raise. Otherwise the extended price is divided by the quantity: 100 over 4 gives 25. A
    /// negative quantity is divided like any other.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity != 0)
      {
        // Convert.ToDecimal(double) keeps at most 15 significant digits, so an extremely precise
        // quantity is rounded before the division.
        return (extendedPrice / Convert.ToDecimal(quantity));
      }
      else
      {
        return 0;
      }
    }

    /// <summary>
    /// The rate is a percentage, hence the 0.01 factor: 200 taxable at 7.5 gives 200 × 7.5 × 0.01 =
    /// 15.00. A tax-exempt customer yields 0 whatever the rate.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (!taxExempt)
      {
        return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01m;
      }
      else
      {
        return 0;
      }
    }

    /// <summary>
    /// Adds the two extended amounts and the tax value, converting the double tax to decimal first:
    /// 200 + 50 + 15 = 265.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
      return (extendedTaxable + extendedExempt + Convert.ToDecimal(tax));
    }

    /// <summary>
    /// Only a strictly positive quote total overrides the computed amount, and it is returned as
    /// is. Zero or a negative value falls back to taxable plus exempt with no tax: a total of 0
    /// with 200 and 50 gives 250, while 300 gives 300.
    /// </summary>
    public static decimal TotalOverrideCalc(double quoteTotal, decimal extendedTaxable, decimal extendedExempt)
    {
      if (quoteTotal > 0)
      {
        return Convert.ToDecimal(quoteTotal);
      }
      else
      {
        return extendedTaxable + extendedExempt;
      }
    }

    /// <summary>
    /// A blank PO number yields an empty string, so the header field prints nothing. Otherwise the
    /// translated label, a fixed run of spaces and the number are joined into one line.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber))
      {
        return "";
      }
      else
      {
        return translationPO + "                   " + poNumber;
      }
    }

    /// <summary>
    /// Same pattern as POCalc: nothing for a blank version, otherwise the translated label, a fixed
    /// run of spaces and the version. The spacing keeps the values apart within a single text
    /// object.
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
    /// Adds the taxable and non-taxable parts of one line, each multiplied by quantity. Every
    /// charge lands in exactly one of the two sums, chosen by its own flag, so the result equals
    /// the full per-unit charge times quantity whatever the flags are. For the same inputs it also
    /// equals ExtendedTaxablePriceCalc plus ExtendedNonTaxablePriceCalc, so the three methods must
    /// change together.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      // Per-unit taxable amount: each charge is included only when its flag is true.
      decimal taxable = 0;
      taxable += taxStatusMaterial ? netPrice : 0;
      taxable += deliveryTaxStatus ? deliveryCharge : 0;
      taxable += guaranteeTaxStatus ? guaranteeCharge : 0;
      taxable += installTaxStatus ? installCharge : 0;
      // LaborType 0 means a flat labor charge; any other value prices labor as hours times hourly
      // rate and ignores laborCharge.
      if(laborType == 0)
      {
        taxable += laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        // Converting the single-precision hours to decimal before multiplying keeps the rate's
        // decimal precision: 1.5 hours at 20 gives 30.
        taxable += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
      }
      // Quantity scales the per-unit sum. With net 10, install 3 and hourly labor 30 taxable,
      // taxable is 43, and a quantity of 2 gives 86.
      decimal taxableTotal = taxable * Convert.ToDecimal(quantity);


      // The non-taxable sum uses the negated flags, so a charge skipped above is counted here. In
      // the same example, delivery 2 is untaxed, so nonTaxable is 2 and its total is 4.
      decimal nonTaxable = 0;
      nonTaxable += !taxStatusMaterial ? netPrice : 0;
      nonTaxable += !deliveryTaxStatus ? deliveryCharge : 0;
      nonTaxable += !guaranteeTaxStatus ? guaranteeCharge : 0;
      nonTaxable += !installTaxStatus ? installCharge : 0;
      if (laborType == 0)
      {
        nonTaxable += !laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        nonTaxable += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
      }
      decimal nonTaxableTotal = nonTaxable * Convert.ToDecimal(quantity);

      // For the example, 86 + 4 = 90, which equals (10 + 2 + 3 + 30) × 2.
      return taxableTotal + nonTaxableTotal;
    }

    /// <summary>
    /// Returns only the taxable half of ExtendedPriceCalc. It feeds the ExtendedTaxable column, and
    /// from there the tax and the SumExtendedTaxable total.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal taxable = 0;
      taxable += taxStatusMaterial ? netPrice : 0;
      taxable += deliveryTaxStatus ? deliveryCharge : 0;
      taxable += guaranteeTaxStatus ? guaranteeCharge : 0;
      taxable += installTaxStatus ? installCharge : 0;
      // The labor split must match the one in ExtendedPriceCalc and ExtendedNonTaxablePriceCalc,
      // or the taxable and exempt totals stop adding up to the extended price.
      if (laborType == 0)
      {
        taxable += laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        taxable += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
      }
      // A zero quantity makes the taxable amount 0 even when charges are set.
      decimal taxableTotal = taxable * Convert.ToDecimal(quantity);


      return taxableTotal;
    }

    /// <summary>
    /// Returns only the non-taxable half, built from the negated flags. It feeds ExtendedExempt and
    /// the SumExtendedExempt total; with the earlier example it returns 2 × 2 = 4.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal nonTaxable = 0;
      nonTaxable += !taxStatusMaterial ? netPrice : 0;
      nonTaxable += !deliveryTaxStatus ? deliveryCharge : 0;
      nonTaxable += !guaranteeTaxStatus ? guaranteeCharge : 0;
      nonTaxable += !installTaxStatus ? installCharge : 0;
      if (laborType == 0)
      {
        nonTaxable += !laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        // Hourly labor is counted here only when the labor tax flag is false, so it never appears
        // in both halves.
        nonTaxable += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
      }
      // Scaling by quantity last keeps this result consistent with the non-taxable part of
      // ExtendedPriceCalc.
      decimal nonTaxableTotal = nonTaxable * Convert.ToDecimal(quantity);

      return nonTaxableTotal;
    }
    
    #endregion
  }
}
