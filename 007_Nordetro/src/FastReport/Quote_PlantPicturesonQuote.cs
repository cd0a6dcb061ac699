/*
 * Defines a quote report for FastReport that loads its whole layout from an embedded XML string
 * and supplies the C# its expressions call. The constructor loads the layout. The engine then
 * resolves each calculated column, total and parameter expression through CalcExpression. That
 * method matches the exact expression text, reads the current QuoteHeader row's values and passes
 * them to the static price and text helpers at the end of the class. Per-line amounts from the
 * three extended-price helpers feed Tax, LoadedUnitPrice and the footer totals, so those helpers
 * must stay consistent. The long run of private wrappers forwards to System.Math, System.Convert
 * and StdFunctions, which lets expressions here call them unqualified.
 */
using System;

namespace FastReport
{
  /// <summary>
  /// Derives from FastReport.Report, so the loaded layout and the expression methods live on one
  /// object; the public fields further down carry the same names as the objects in that layout.
  /// </summary>
  public class Quote_PlantPicturesonQuote : FastReport.Report
  {
    /// <summary>
    /// Dispatches on the exact expression text, character for character. Any edit to an expression
    /// in the embedded XML, even a space or a renamed column, must be repeated in the matching
    /// string here; otherwise no branch matches and null is returned. Each branch reads values
    /// through Report.GetColumnValue and unboxes them. An unboxing cast only succeeds when the
    /// boxed value has exactly that type, so Quantity must arrive as Double, Hours as Single and
    /// LaborType as Int32, or an InvalidCastException is thrown.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
        // CompanyAddress1 and CompanyAddress2 are the aliased Company columns from the SQL. The
        // same FullAddress helper therefore serves both the company header and the customer block.
        if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
        return FullAddress((String)((object)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1")), (String)((object)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2")));
    }
    // Builds CompanyCityStateZip for the title band; the company zip comes from the CompanyZip
    // alias, not ZipOrPostalCode.
    if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])") {
        return FullCityStateZip((String)((object)this.Report.GetColumnValue("QuoteHeader.CompanyCity")), (String)((object)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince")), (String)((object)this.Report.GetColumnValue("QuoteHeader.CompanyZip")));
    }
    // CustomerType is unboxed as Boolean and decides inside CompanyAndContact whether the company
    // name appears at all; the result fills the CompanyandContact column shown as Field5.
    if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") {
        return CompanyAndContact((Boolean)((object)this.Report.GetColumnValue("QuoteHeader.CustomerType")), (String)((object)this.Report.GetColumnValue("QuoteHeader.FirstName")), (String)((object)this.Report.GetColumnValue("QuoteHeader.LastName")), (String)((object)this.Report.GetColumnValue("QuoteHeader.Company")));
    }
    // Same helper as the company branch, fed by the Customers columns, producing CustomerAddress.
    if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") {
        return FullAddress((String)((object)this.Report.GetColumnValue("QuoteHeader.Address1")), (String)((object)this.Report.GetColumnValue("QuoteHeader.Address2")));
    }
    // Customer counterpart of the company city line; it reads ZipOrPostalCode, while the company
    // branch reads the CompanyZip alias.
    if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") {
        return FullCityStateZip((String)((object)this.Report.GetColumnValue("QuoteHeader.City")), (String)((object)this.Report.GetColumnValue("QuoteHeader.StateOrProvince")), (String)((object)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode")));
    }
    // ExtendedPrice is itself a calculated column (ExtendedPriceCalc), so the unit price shown
    // includes delivery, guarantee, install and labor, not just NetPrice. Example: ExtendedPrice
    // 129 and Quantity 3 give 43.
    if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") {
        return UnitPrice((System.Double)((object)this.Report.GetColumnValue("QuoteHeader.Quantity")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice")));
    }
    // Passes fourteen arguments in the helper's parameter order. This branch and the next two read
    // identical inputs and differ only in which bucket they return. ExtendedTaxable feeds both the
    // Tax column and the SumExtendedTaxable total.
    if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedTaxablePriceCalc((Boolean)((object)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (System.Int32)((object)this.Report.GetColumnValue("QuoteHeader.LaborType")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.NetPrice")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (System.Single)((object)this.Report.GetColumnValue("QuoteHeader.Hours")), (System.Double)((object)this.Report.GetColumnValue("QuoteHeader.Quantity")));
    }
    // ExtendedExempt collects every charge whose tax flag is false and is summed into
    // SumExtendedExempt.
    if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedNonTaxablePriceCalc((Boolean)((object)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (System.Int32)((object)this.Report.GetColumnValue("QuoteHeader.LaborType")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.NetPrice")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (System.Single)((object)this.Report.GetColumnValue("QuoteHeader.Hours")), (System.Double)((object)this.Report.GetColumnValue("QuoteHeader.Quantity")));
    }
    // ExtendedPrice is printed per line by Field42 and read by LoadedUnitPrice; for the same row
    // it equals ExtendedTaxable plus ExtendedExempt.
    if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedPriceCalc((Boolean)((object)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (Boolean)((object)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (System.Int32)((object)this.Report.GetColumnValue("QuoteHeader.LaborType")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.NetPrice")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (System.Single)((object)this.Report.GetColumnValue("QuoteHeader.Hours")), (System.Double)((object)this.Report.GetColumnValue("QuoteHeader.Quantity")));
    }
    // Tax is computed per line from the calculated ExtendedTaxable and the quote's TaxRate, then
    // summed into SumTax. A customer marked TaxExempt zeroes it whatever the line's tax flags say.
    if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") {
        return TaxCalc((Boolean)((object)this.Report.GetColumnValue("QuoteHeader.TaxExempt")), (System.Decimal)((object)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")), (System.Double)((object)this.Report.GetColumnValue("QuoteHeader.TaxRate")));
    }
    // SumTotal adds the three dictionary Totals, each accumulated over Data1 rows and printed on
    // GroupFooter2, the same footer where Field45 displays this column.
    if (expression == "[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]") {
        return this.Report.GetTotalValue("SumExtendedTaxable") + (object)this.Report.GetTotalValue("SumExtendedExempt") + (object)this.Report.GetTotalValue("SumTax");
    }
    if (expression == "\"file://\"+[QuoteHeader.Objects.ImagePath]+\"/\"+[QuoteHeader.Objects.PictureFileName]") {
        return "file://" + (String)((object)this.Report.GetColumnValue("QuoteHeader.Objects.ImagePath")) + "/" + (String)((object)this.Report.GetColumnValue("QuoteHeader.Objects.PictureFileName"));
    }
    // This is the expression of the ParamQuoteID parameter. Its value feeds the QuoteID command
    // parameter that fills the ? in WHERE Q.QuoteID=?, so it decides which quote is selected when
    // the parameter is evaluated from its expression.
    if (expression == "4") {
        return 4;
    }
    // Any expression text not matched above yields null, which is what the report receives for it.
    return null;
    }

    /// <summary>
    /// One Abs overload exists per numeric type, so an expression binds to the one matching its
    /// argument. The integer overloads throw OverflowException on MinValue, for example -128 as
    /// SByte, because 128 does not fit.
    /// </summary>
    private System.SByte Abs(System.SByte value)
    {
      return System.Math.Abs(value);
    }

    private System.Int16 Abs(System.Int16 value)
    {
      return System.Math.Abs(value);
    }

    private System.Int32 Abs(System.Int32 value)
    {
      return System.Math.Abs(value);
    }

    private System.Int64 Abs(System.Int64 value)
    {
      return System.Math.Abs(value);
    }

    /// <summary>
    /// The Single and Double overloads return NaN for NaN input instead of throwing.
    /// </summary>
    private System.Single Abs(System.Single value)
    {
      return System.Math.Abs(value);
    }

    private System.Double Abs(System.Double value)
    {
      return System.Math.Abs(value);
    }

    private System.Decimal Abs(System.Decimal value)
    {
      return System.Math.Abs(value);
    }

    /// <summary>
    /// Acos and Asin return NaN for arguments outside -1 to 1 rather than throwing; results are in
    /// radians.
    /// </summary>
    private System.Double Acos(System.Double d)
    {
      return System.Math.Acos(d);
    }

    private System.Double Asin(System.Double d)
    {
      return System.Math.Asin(d);
    }

    /// <summary>
    /// Atan returns radians between -π/2 and π/2.
    /// </summary>
    private System.Double Atan(System.Double d)
    {
      return System.Math.Atan(d);
    }

    /// <summary>
    /// Ceiling rounds toward positive infinity: 2.1 gives 3 and -2.5 gives -2.
    /// </summary>
    private System.Double Ceiling(System.Double a)
    {
      return System.Math.Ceiling(a);
    }

    private System.Decimal Ceiling(System.Decimal d)
    {
      return System.Math.Ceiling(d);
    }

    private System.Double Cos(System.Double d)
    {
      return System.Math.Cos(d);
    }

    private System.Double Exp(System.Double d)
    {
      return System.Math.Exp(d);
    }

    /// <summary>
    /// Floor rounds toward negative infinity: -2.5 gives -3 and 2.9 gives 2.
    /// </summary>
    private System.Double Floor(System.Double d)
    {
      return System.Math.Floor(d);
    }

    private System.Decimal Floor(System.Decimal d)
    {
      return System.Math.Floor(d);
    }

    /// <summary>
    /// Natural logarithm; 0 gives negative infinity and a negative argument gives NaN, with no
    /// exception.
    /// </summary>
    private System.Double Log(System.Double d)
    {
      return System.Math.Log(d);
    }

    /// <summary>
    /// Maximum and Minimum forward to StdFunctions with one overload per numeric type; mixing Int32
    /// and Double arguments binds to the Double overload through implicit conversion.
    /// </summary>
    private System.Int32 Maximum(System.Int32 val1, System.Int32 val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1,val2);
    }

    private System.Int64 Maximum(System.Int64 val1, System.Int64 val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1,val2);
    }

    private System.Single Maximum(System.Single val1, System.Single val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1,val2);
    }

    private System.Double Maximum(System.Double val1, System.Double val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1,val2);
    }

    private System.Decimal Maximum(System.Decimal val1, System.Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1,val2);
    }

    private System.Int32 Minimum(System.Int32 val1, System.Int32 val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1,val2);
    }

    private System.Int64 Minimum(System.Int64 val1, System.Int64 val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1,val2);
    }

    private System.Single Minimum(System.Single val1, System.Single val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1,val2);
    }

    private System.Double Minimum(System.Double val1, System.Double val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1,val2);
    }

    private System.Decimal Minimum(System.Decimal val1, System.Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1,val2);
    }

    /// <summary>
    /// Math.Round without a MidpointRounding argument rounds midpoints to even: 2.5 gives 2 and 3.5
    /// gives 4, not the half-up result.
    /// </summary>
    private System.Double Round(System.Double a)
    {
      return System.Math.Round(a);
    }

    private System.Decimal Round(System.Decimal d)
    {
      return System.Math.Round(d);
    }

    /// <summary>
    /// digits must be 0 to 15 for Double, otherwise ArgumentOutOfRangeException is thrown; the
    /// Decimal overload below allows 0 to 28.
    /// </summary>
    private System.Double Round(System.Double value, System.Int32 digits)
    {
      return System.Math.Round(value,digits);
    }

    /// <summary>
    /// Decimal rounding works on the exact stored digits and still rounds midpoints to even: 2.345
    /// to two places gives 2.34, while 2.355 gives 2.36.
    /// </summary>
    private System.Decimal Round(System.Decimal d, System.Int32 decimals)
    {
      return System.Math.Round(d,decimals);
    }

    /// <summary>
    /// Sin, Cos and Tan take radians, so 90 degrees has to be passed as about 1.5708.
    /// </summary>
    private System.Double Sin(System.Double a)
    {
      return System.Math.Sin(a);
    }

    /// <summary>
    /// Sqrt of a negative number yields NaN, not an exception.
    /// </summary>
    private System.Double Sqrt(System.Double d)
    {
      return System.Math.Sqrt(d);
    }

    private System.Double Tan(System.Double a)
    {
      return System.Math.Tan(a);
    }

    /// <summary>
    /// Truncate drops the fraction toward zero: -2.7 gives -2, whereas Floor gives -3.
    /// </summary>
    private System.Double Truncate(System.Double d)
    {
      return System.Math.Truncate(d);
    }

    private System.Decimal Truncate(System.Decimal d)
    {
      return System.Math.Truncate(d);
    }

    /// <summary>
    /// From here the character and string helpers forward unchanged to StdFunctions, so their null
    /// and range behaviour is whatever that library defines.
    /// </summary>
    private System.Int32 Asc(System.Char c)
    {
      return FastReport.Functions.StdFunctions.Asc(c);
    }

    private System.Char Chr(System.Int32 i)
    {
      return FastReport.Functions.StdFunctions.Chr(i);
    }

    private System.String Insert(System.String s, System.Int32 startIndex, System.String value)
    {
      return FastReport.Functions.StdFunctions.Insert(s,startIndex,value);
    }

    private System.Int32 Length(System.String s)
    {
      return FastReport.Functions.StdFunctions.Length(s);
    }

    private System.String LowerCase(System.String s)
    {
      return FastReport.Functions.StdFunctions.LowerCase(s);
    }

    private System.String PadLeft(System.String s, System.Int32 totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s,totalWidth);
    }

    private System.String PadLeft(System.String s, System.Int32 totalWidth, System.Char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s,totalWidth,paddingChar);
    }

    private System.String PadRight(System.String s, System.Int32 totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadRight(s,totalWidth);
    }

    private System.String PadRight(System.String s, System.Int32 totalWidth, System.Char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadRight(s,totalWidth,paddingChar);
    }

    private System.String Remove(System.String s, System.Int32 startIndex)
    {
      return FastReport.Functions.StdFunctions.Remove(s,startIndex);
    }

    private System.String Remove(System.String s, System.Int32 startIndex, System.Int32 count)
    {
      return FastReport.Functions.StdFunctions.Remove(s,startIndex,count);
    }

    private System.String Replace(System.String s, System.String oldValue, System.String newValue)
    {
      return FastReport.Functions.StdFunctions.Replace(s,oldValue,newValue);
    }

    private System.String Substring(System.String s, System.Int32 startIndex)
    {
      return FastReport.Functions.StdFunctions.Substring(s,startIndex);
    }

    private System.String Substring(System.String s, System.Int32 startIndex, System.Int32 length)
    {
      return FastReport.Functions.StdFunctions.Substring(s,startIndex,length);
    }

    private System.String TitleCase(System.String s)
    {
      return FastReport.Functions.StdFunctions.TitleCase(s);
    }

    private System.String Trim(System.String s)
    {
      return FastReport.Functions.StdFunctions.Trim(s);
    }

    private System.String UpperCase(System.String s)
    {
      return FastReport.Functions.StdFunctions.UpperCase(s);
    }

    /// <summary>
    /// AddDays, AddHours, AddMinutes and AddSeconds take fractional Double amounts, while AddMonths
    /// and AddYears take whole Int32 counts.
    /// </summary>
    private System.DateTime AddDays(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddDays(date,value);
    }

    private System.DateTime AddHours(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddHours(date,value);
    }

    private System.DateTime AddMinutes(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddMinutes(date,value);
    }

    private System.DateTime AddMonths(System.DateTime date, System.Int32 value)
    {
      return FastReport.Functions.StdFunctions.AddMonths(date,value);
    }

    private System.DateTime AddSeconds(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddSeconds(date,value);
    }

    private System.DateTime AddYears(System.DateTime date, System.Int32 value)
    {
      return FastReport.Functions.StdFunctions.AddYears(date,value);
    }

    /// <summary>
    /// DateDiff returns a TimeSpan rather than a number, so an expression needs a member such as
    /// Days or TotalDays to print a count.
    /// </summary>
    private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
    {
      return FastReport.Functions.StdFunctions.DateDiff(date1,date2);
    }

    private System.DateTime DateSerial(System.Int32 year, System.Int32 month, System.Int32 day)
    {
      return FastReport.Functions.StdFunctions.DateSerial(year,month,day);
    }

    private System.Int32 Day(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Day(date);
    }

    private System.String DayOfWeek(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }

    private System.Int32 DayOfYear(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }

    private System.Int32 DaysInMonth(System.Int32 year, System.Int32 month)
    {
      return FastReport.Functions.StdFunctions.DaysInMonth(year,month);
    }

    private System.Int32 Hour(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Hour(date);
    }

    private System.Int32 Minute(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Minute(date);
    }

    private System.Int32 Month(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Month(date);
    }

    private System.String MonthName(System.Int32 month)
    {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }

    private System.Int32 Second(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Second(date);
    }

    private System.Int32 WeekOfYear(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }

    private System.Int32 Year(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Year(date);
    }

    /// <summary>
    /// Format takes a params array, so an expression can pass any number of values after the format
    /// string.
    /// </summary>
    private System.String Format(System.String format, params System.Object[] args)
    {
      return FastReport.Functions.StdFunctions.Format(format,args);
    }

    /// <summary>
    /// The formatting wrappers accept object, so a boxed Decimal, Double or Int32 column value can
    /// be passed without a cast.
    /// </summary>
    private System.String FormatCurrency(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value);
    }

    private System.String FormatCurrency(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value,decimalDigits);
    }

    private System.String FormatDateTime(System.DateTime value)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }

    private System.String FormatDateTime(System.DateTime value, System.String format)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value,format);
    }

    private System.String FormatNumber(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value);
    }

    private System.String FormatNumber(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value,decimalDigits);
    }

    private System.String FormatPercent(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value);
    }

    private System.String FormatPercent(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value,decimalDigits);
    }

    /// <summary>
    /// These conversions use System.Convert. A null argument gives false, 0, '\0' or
    /// DateTime.MinValue for the value-type results here. ToInt32 rounds midpoints to even, so 2.5
    /// becomes 2 and 3.5 becomes 4.
    /// </summary>
    private System.Boolean ToBoolean(System.Object value)
    {
      return System.Convert.ToBoolean(value);
    }

    /// <summary>
    /// ToByte throws OverflowException outside 0 to 255, for example for 256 or -1.
    /// </summary>
    private System.Byte ToByte(System.Object value)
    {
      return System.Convert.ToByte(value);
    }

    private System.Char ToChar(System.Object value)
    {
      return System.Convert.ToChar(value);
    }

    private System.DateTime ToDateTime(System.Object value)
    {
      return System.Convert.ToDateTime(value);
    }

    private System.Decimal ToDecimal(System.Object value)
    {
      return System.Convert.ToDecimal(value);
    }

    private System.Double ToDouble(System.Object value)
    {
      return System.Convert.ToDouble(value);
    }

    private System.Int32 ToInt32(System.Object value)
    {
      return System.Convert.ToInt32(value);
    }

    private System.String ToRoman(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }

    private System.Single ToSingle(System.Object value)
    {
      return System.Convert.ToSingle(value);
    }

    /// <summary>
    /// This ToString takes a parameter, so it is an overload beside Object.ToString() rather than
    /// an override; Convert.ToString with a null object returns an empty string.
    /// </summary>
    private System.String ToString(System.Object value)
    {
      return System.Convert.ToString(value);
    }

    /// <summary>
    /// The ToWords group comes in overload sets per suffix. Each set has a value-only form, a form
    /// adding currencyName, and a form adding one and many strings. The Ru and Ukr sets instead
    /// take a Boolean male flag plus one, two and many.
    /// </summary>
    private System.String ToWords(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWords(value);
    }

    private System.String ToWords(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWords(value,currencyName);
    }

    private System.String ToWords(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWords(value,one,many);
    }

    private System.String ToWordsIn(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value);
    }

    private System.String ToWordsIn(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value,currencyName);
    }

    private System.String ToWordsIn(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value,one,many);
    }

    private System.String ToWordsDe(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value);
    }

    private System.String ToWordsDe(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value,currencyName);
    }

    private System.String ToWordsDe(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value,one,many);
    }

    private System.String ToWordsEnGb(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
    }

    private System.String ToWordsEnGb(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value,currencyName);
    }

    private System.String ToWordsEnGb(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value,one,many);
    }

    private System.String ToWordsEs(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value);
    }

    private System.String ToWordsEs(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value,currencyName);
    }

    private System.String ToWordsEs(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value,one,many);
    }

    private System.String ToWordsFr(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value);
    }

    private System.String ToWordsFr(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value,currencyName);
    }

    private System.String ToWordsFr(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value,one,many);
    }

    private System.String ToWordsNl(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value);
    }

    private System.String ToWordsNl(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value,currencyName);
    }

    private System.String ToWordsNl(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value,one,many);
    }

    private System.String ToWordsRu(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value);
    }

    private System.String ToWordsRu(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value,currencyName);
    }

    private System.String ToWordsRu(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value,male,one,two,many);
    }

    private System.String ToWordsUkr(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value);
    }

    private System.String ToWordsUkr(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value,currencyName);
    }

    private System.String ToWordsUkr(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value,male,one,two,many);
    }

    /// <summary>
    /// ToWordsSp and ToWordsPersian declare their overloads in a different order but offer the same
    /// three shapes; overload choice depends only on the argument list.
    /// </summary>
    private System.String ToWordsSp(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value,currencyName);
    }

    private System.String ToWordsSp(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value);
    }

    private System.String ToWordsSp(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value,one,many);
    }

    private System.String ToWordsPersian(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value,currencyName);
    }

    private System.String ToWordsPersian(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value);
    }

    private System.String ToWordsPersian(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value,one,many);
    }

    private System.String ToLetters(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value);
    }

    /// <summary>
    /// ToLetters and ToLettersRu forward an isUpper flag when given; the one-argument forms leave
    /// that choice to StdFunctions.
    /// </summary>
    private System.String ToLetters(System.Object value, System.Boolean isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value,isUpper);
    }

    private System.String ToLettersRu(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value);
    }

    private System.String ToLettersRu(System.Object value, System.Boolean isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value,isUpper);
    }

    private System.String ToWordsPl(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value,currencyName);
    }

    private System.String ToWordsPl(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value);
    }

    private System.String ToWordsPl(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value,one,many);
    }

    /// <summary>
    /// Choose takes a Double index and a params array of choices, forwarded as is to StdFunctions.
    /// </summary>
    private System.Object Choose(System.Double index, params System.Object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index,choice);
    }

    /// <summary>
    /// IIf is a method call, so both truePart and falsePart are evaluated before it runs, unlike
    /// the C# ?: operator. IIf(q != 0, x / q, 0) with Decimal q equal to 0 still divides and
    /// throws.
    /// </summary>
    private System.Object IIf(System.Boolean expression, System.Object truePart, System.Object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression,truePart,falsePart);
    }

    /// <summary>
    /// Switch receives its condition and value pairs as one params object array.
    /// </summary>
    private System.Object Switch(params System.Object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// IsNull passes this class's Report field along with the name, so the lookup goes through
    /// whatever object that field refers to.
    /// </summary>
    private System.Boolean IsNull(System.String name)
    {
      return FastReport.Functions.StdFunctions.IsNull(Report,name);
    }


    /// <summary>
    /// Loads the entire layout from XML. Two ODBC connections feed three sources: QuoteHeader joins
    /// QuoteHeader, QuoteDetail, Customers and Company for one QuoteID; Translation supplies
    /// caption columns; Objects supplies picture file names. A relation links Objects to
    /// QuoteHeader by ObjectID. Bands nest GroupHeader1 by CustomerID, GroupHeader2 by QuoteID,
    /// then Data1 with one row per detail line. Three Totals over Data1 print on GroupFooter2.
    /// Every Expression in this string must stay identical to a string tested in CalcExpression.
    /// </summary>
    private void InitializeComponent()
    {
      string reportText =
        "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
        "<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"02/28/2025 10:00:02\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n" +
        "  <Dictionary>\r\n" +
        "    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2sD8uBSyf6wsrOjPidkTL/\">\r\n" +
        "      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"" +
        "SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, " +
        "Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.ObjectID, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, " +
        "C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, " +
        "C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;" +
        "FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;" +
        "INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;" +
        "INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;" +
        "WHERE Q.QuoteID=?&#13;&#10;\">\r\n" +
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
        "        <Column Name=\"ObjectID\" DataType=\"System.Int32\"/>\r\n" +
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
        "        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n" +
        "        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n" +
        "        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n" +
        "        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n" +
        "        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n" +
        "        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n" +
        "        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n" +
        "        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n" +
        "        <Column Name=\"SumTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]\"/>\r\n" +
        "        <Column Name=\"ImageLink\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"&quot;file://&quot;+[QuoteHeader.Objects.ImagePath]+&quot;/&quot;+[QuoteHeader.Objects.PictureFileName]\"/>\r\n" +
        "        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"" +
        "SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;" +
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
        "    <OdbcDataConnection Name=\"ObjectConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2W6ARpwH28P+zJWWCOXaxC\">\r\n" +
        "      <TableDataSource Name=\"Objects\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"Objects\" SelectCommand=\"" +
        "SELECT O.ObjectID, P.PictureFileName, P.PictureIndex, P.Thumbnail, P.BigThumbnail, S.ImagePath&#13;&#10;" +
        "FROM Objects O INNER JOIN Pictures P ON O.ObjectID = P.ObjectID &#13;&#10;" +
        "INNER JOIN Subcategories S ON O.SubcategoryID = S.SubcategoryID &#13;&#10;&#13;&#10;\">\r\n" +
        "        <Column Name=\"ObjectID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"PictureFileName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"PictureIndex\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"Thumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n" +
        "        <Column Name=\"BigThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n" +
        "        <Column Name=\"ImagePath\" DataType=\"System.String\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "    </OdbcDataConnection>\r\n" +
        "    <Relation Name=\"Objects_QuoteHeader\" ParentDataSource=\"Objects\" ChildDataSource=\"QuoteHeader\" ParentColumns=\"ObjectID\" ChildColumns=\"ObjectID\" Enabled=\"true\"/>\r\n" +
        "    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"4\"/>\r\n" +
        "    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n" +
        "    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n" +
        "    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n" +
        "  </Dictionary>\r\n" +
        "  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,545,712,0,719,387,530,529,531,4,174,22,158,285,714,600,718,630,554,629,483,243,413,168,236.04,87,164,2,717,713,485,507,96,178,166,235,702,537,18.52,72.57,508,620,594,705,595,704,499,18,626,684\" Watermark.Font=\"Arial, 60pt\">\r\n" +
        "    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"130\" Fill.Color=\"White\" Guides=\"19,34,38,53,57,72,76,91,93,108,13,126,129\">\r\n" +
        "      <TextObject Name=\"Field35\" Left=\"12\" Top=\"19\" Width=\"377\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field36\" Left=\"12\" Top=\"37.5\" Width=\"377\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field38\" Left=\"12\" Top=\"56\" Width=\"377\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field39\" Left=\"12\" Top=\"74.5\" Width=\"290\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field40\" Left=\"12\" Top=\"93\" Width=\"377\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field41\" Left=\"545\" Top=\"13\" Width=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n" +
        "      <LineObject Name=\"Line3\" Top=\"129\" Width=\"719\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n" +
        "    </ReportTitleBand>\r\n" +
        "    <PageHeaderBand Name=\"PageHeader1\" Top=\"133.32\" Width=\"703.08\" Height=\"29.12\" Fill.Color=\"White\"/>\r\n" +
        "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"165.77\" Width=\"703.08\" Height=\"204\" Fill.Color=\"White\" Guides=\"146,160,127,141,107,121,88,102,70,84,50,64,31,45,12,26,18,32,103,118,65,80,99,46,61,69,11,165,180,184,199,122,142\" Condition=\"[QuoteHeader.CustomerID]\">\r\n" +
        "      <TextObject Name=\"ProposalNumber1\" Left=\"387\" Top=\"146\" Width=\"143\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ProjectName1\" Left=\"387\" Top=\"126.84\" Width=\"142\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ProposalName1\" Left=\"387\" Top=\"107.7\" Width=\"143\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Terms1\" Left=\"387\" Top=\"88.56\" Width=\"144\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ExpirationDate1\" Left=\"387\" Top=\"69.42\" Width=\"143\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"SalesPerson1\" Left=\"387\" Top=\"50.28\" Width=\"142\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"QuoteDate1\" Left=\"387\" Top=\"31.14\" Width=\"143\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"CustomerNumber1\" Left=\"387\" Top=\"12\" Width=\"143\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field12\" Left=\"530\" Top=\"50.28\" Width=\"184\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field19\" Left=\"530\" Top=\"31.14\" Width=\"184\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field20\" Left=\"530\" Top=\"69.42\" Width=\"189\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field21\" Left=\"530\" Top=\"88.56\" Width=\"184\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field3\" Left=\"530\" Top=\"12\" Width=\"184\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field6\" Left=\"387\" Top=\"165\" Width=\"213\" Height=\"15\" Fill.Color=\"White\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Field7\" Left=\"387\" Top=\"184\" Width=\"213\" Height=\"15\" Fill.Color=\"White\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Field8\" Left=\"530\" Top=\"107.7\" Width=\"188\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field13\" Left=\"530\" Top=\"146\" Width=\"184\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field9\" Left=\"530\" Top=\"126.84\" Width=\"184\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"373.09\" Width=\"703.08\" Height=\"45\" Fill.Color=\"218, 218, 218\" Guides=\"13,45,42,27,40,43.47\" Condition=\"[QuoteHeader.QuoteID]\">\r\n" +
        "        <TextObject Name=\"ExtendedPrice1\" Left=\"630\" Top=\"13\" Width=\"89\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"13\" Width=\"75\" Height=\"29\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Quantity1\" Left=\"483\" Top=\"13\" Width=\"71\" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Description1\" Left=\"243\" Top=\"13\" Width=\"170\" Height=\"14\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"SizeUnit1\" Left=\"168\" Top=\"13\" Width=\"68.04\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"SKU1\" Left=\"87\" Top=\"13\" Width=\"77\" Height=\"14\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "        <LineObject Name=\"Line1\" Left=\"2\" Top=\"43.47\" Width=\"715\"/>\r\n" +
        "        <DataBand Name=\"Data1\" Top=\"421.42\" Width=\"703.08\" Height=\"71.05\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"22,37,78,36,81,53,67,12.09998,66.14996\" DataSource=\"QuoteHeader\">\r\n" +
        "          <TextObject Name=\"Field42\" Left=\"620.55\" Top=\"22\" Width=\"83\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field28\" Left=\"554\" Top=\"22\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field16\" Left=\"485\" Top=\"22\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field15\" Left=\"243\" Top=\"22\" Width=\"242\" Height=\"45\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field10\" Left=\"96\" Top=\"22\" Width=\"82\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field1\" Left=\"166\" Top=\"22\" Width=\"69\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"ObjectID1\" Left=\"537\" Top=\"53\" Width=\"63\" Height=\"14\" Fill.Color=\"White\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <PictureObject Name=\"Picture1\" Left=\"18.52\" Top=\"12.1\" Width=\"54.05\" Height=\"54.05\" DataColumn=\"QuoteHeader.ImageLink\" ImageSourceExpression=\"[QuoteHeader.ImageLink]\"/>\r\n" +
        "          <LineObject Name=\"Line4\" Left=\"4\" Top=\"67\" Width=\"698\"/>\r\n" +
        "        </DataBand>\r\n" +
        "        <GroupFooterBand Name=\"GroupFooter2\" Top=\"495.79\" Width=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"97,111,63,77,40,54,14,28,62,96,13,39,4\">\r\n" +
        "          <TextObject Name=\"Total1\" Left=\"508\" Top=\"97\" Width=\"112\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n" +
        "          <TextObject Name=\"Tax1\" Left=\"508\" Top=\"63\" Width=\"112\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"TaxExempt1\" Left=\"508\" Top=\"38.5\" Width=\"112\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax Exempt]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Taxable1\" Left=\"508\" Top=\"14\" Width=\"112\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field44\" Left=\"592.55\" Top=\"63\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field45\" Left=\"594.55\" Top=\"97\" Width=\"109\" Height=\"15\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n" +
        "          <TextObject Name=\"Field29\" Left=\"592.55\" Top=\"14\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field30\" Left=\"592.55\" Top=\"38.5\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <LineObject Name=\"Line2\" Left=\"499\" Top=\"4\" Width=\"203\" Border.Width=\"2\"/>\r\n" +
        "        </GroupFooterBand>\r\n" +
        "      </GroupHeaderBand>\r\n" +
        "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"622.12\" Width=\"703.08\" Height=\"65\" Fill.Color=\"White\"/>\r\n" +
        "    </GroupHeaderBand>\r\n" +
        "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"690.44\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\" CanBreak=\"true\" Guides=\"12,92\">\r\n" +
        "      <TextObject Name=\"Field17\" Left=\"18\" Top=\"12\" Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 10pt\"/>\r\n" +
        "    </ReportSummaryBand>\r\n" +
        "    <PageFooterBand Name=\"PageFooter1\" Top=\"798.77\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,34.90002\">\r\n" +
        "      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n" +
        "    </PageFooterBand>\r\n" +
        "  </ReportPage>\r\n" +
        "</Report>\r\n";
      base.LoadFromString(reportText);
      base.InternalInit();
    }

    /// <summary>
    /// The constructor loads and initializes the layout, so the dictionary, bands and expressions
    /// exist as soon as it returns.
    /// </summary>
    public Quote_PlantPicturesonQuote()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Report is the object CalcExpression queries for column and total values and the one IsNull
    /// passes on.
    /// </summary>
    public FastReport.Report Report;
    
    public FastReport.Engine.ReportEngine Engine;
    
    /// <summary>
    /// Most objects whose names end in 1, such as Customer1, Terms1 and Total1, show captions from
    /// the Translation source, while the FieldN objects show QuoteHeader data.
    /// </summary>
    public FastReport.TextObject Customer1;
    
    public FastReport.TextObject CustomerNumber1;
    
    /// <summary>
    /// Data1 is the DataBand bound to QuoteHeader; it prints one row per joined detail line and is
    /// the evaluator of all three Totals.
    /// </summary>
    public FastReport.DataBand Data1;
    
    public FastReport.TextObject Description1;
    
    public FastReport.TextObject ExpirationDate1;
    
    public FastReport.TextObject ExtendedPrice1;
    
    public FastReport.TextObject Field1;
    
    public FastReport.TextObject Field10;
    
    public FastReport.TextObject Field11;
    
    public FastReport.TextObject Field12;
    
    public FastReport.TextObject Field13;
    
    public FastReport.TextObject Field15;
    
    public FastReport.TextObject Field16;
    
    /// <summary>
    /// Field17 prints the quote Note in the summary band and can grow, letting long notes extend
    /// the band.
    /// </summary>
    public FastReport.TextObject Field17;
    
    public FastReport.TextObject Field19;
    
    public FastReport.TextObject Field2;
    
    public FastReport.TextObject Field20;
    
    public FastReport.TextObject Field21;
    
    /// <summary>
    /// Field28 shows LoadedUnitPrice as currency with two decimals, so a value such as 43.3333
    /// prints rounded to two places.
    /// </summary>
    public FastReport.TextObject Field28;
    
    public FastReport.TextObject Field29;
    
    public FastReport.TextObject Field3;
    
    public FastReport.TextObject Field30;
    
    public FastReport.TextObject Field35;
    
    public FastReport.TextObject Field36;
    
    /// <summary>
    /// Field37 prints the page number in the page footer.
    /// </summary>
    public FastReport.TextObject Field37;
    
    public FastReport.TextObject Field38;
    
    public FastReport.TextObject Field39;
    
    public FastReport.TextObject Field4;
    
    public FastReport.TextObject Field40;
    
    public FastReport.TextObject Field41;
    
    /// <summary>
    /// Field42 shows the line's ExtendedPrice as locale currency with two decimals.
    /// </summary>
    public FastReport.TextObject Field42;
    
    public FastReport.TextObject Field44;
    
    /// <summary>
    /// Field45 shows SumTotal, the sum of the three footer totals, in GroupFooter2.
    /// </summary>
    public FastReport.TextObject Field45;
    
    public FastReport.TextObject Field5;
    
    public FastReport.TextObject Field6;
    
    public FastReport.TextObject Field7;
    
    public FastReport.TextObject Field8;
    
    public FastReport.TextObject Field9;
    
    /// <summary>
    /// GroupFooter1 closes each CustomerID group; GroupFooter2 closes each QuoteID group and prints
    /// taxable, exempt, tax and total.
    /// </summary>
    public FastReport.GroupFooterBand GroupFooter1;
    
    public FastReport.GroupFooterBand GroupFooter2;
    
    /// <summary>
    /// GroupHeader1 breaks on CustomerID and holds the customer block; GroupHeader2 breaks on
    /// QuoteID and holds the column captions above Data1.
    /// </summary>
    public FastReport.GroupHeaderBand GroupHeader1;
    
    public FastReport.GroupHeaderBand GroupHeader2;
    
    public FastReport.LineObject Line1;
    
    public FastReport.LineObject Line2;
    
    public FastReport.LineObject Line3;
    
    public FastReport.LineObject Line4;
    
    public FastReport.TextObject ObjectID1;
    
    public FastReport.ReportPage Page1;
    
    public FastReport.PageFooterBand PageFooter1;
    
    public FastReport.PageHeaderBand PageHeader1;
    
    /// <summary>
    /// Picture1 loads its image from the ImageLink file path into a box about 54 units square on
    /// each detail row.
    /// </summary>
    public FastReport.PictureObject Picture1;
    
    public FastReport.TextObject ProjectName1;
    
    public FastReport.TextObject ProposalName1;
    
    public FastReport.TextObject ProposalNumber1;
    
    public FastReport.TextObject Quantity1;
    
    public FastReport.TextObject QuoteDate1;
    
    public FastReport.ReportSummaryBand ReportSummary1;
    
    public FastReport.ReportTitleBand ReportTitle1;
    
    public FastReport.TextObject SalesPerson1;
    
    public FastReport.TextObject SizeUnit1;
    
    public FastReport.TextObject SKU1;
    
    public FastReport.TextObject Tax1;
    
    public FastReport.TextObject Taxable1;
    
    public FastReport.TextObject TaxExempt1;
    
    public FastReport.TextObject Terms1;
    
    public FastReport.TextObject Total1;
    
    public FastReport.TextObject UnitPrice1;

    //Full Name
    //Example: FullName(firstName, lastName) where firstName is [Customers.FirstName] and lastName is [Customers.LastName]
    //Result: firstName + ' ' + lastName
    //Used for taking two requested string values and combining them into one with a space inbetween
    //Useful for Sales Person, Customer First Name and Last Name
    public static string FullName(String firstName, String lastName)
    {
        // Each part is trimmed and the joined result is trimmed again, so a missing part leaves no
        // stray space: ("Ann ", "") gives "Ann". A null argument throws NullReferenceException at
        // Trim.
        return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }

    //Full Address
    //Example: FullAddress(address1, address2) where address1 is [Company.Address1] and address2 is [Company.Address2]
    //Result: address1, + ' ' + address2 -- or if address2 is blank just address1
    //Used for boiling down Address1 plus Address2 into just one full Address field, for company and customer
    public static string FullAddress(String address1, String address2)
    {
        // A whitespace-only address2 counts as absent, and address1 is then returned untrimmed,
        // possibly null.
        if (String.IsNullOrWhiteSpace(address2))
        {
            return address1;
        }
        // Example: "12 Elm St" and "Suite 4" give "12 Elm St, Suite 4"; neither part is trimmed
        // here.
        return address1 + ", " + address2;
    }

    //Full City State Zip
    //Example: FullCityStateZip(city, state, zip) where city is [Company.City], state is [Company.StateOrProvince], and zip is [Company.ZipOrPostalCode]
    //Result: city + ', ' + state + ' ' + zip
    //Used for boiling down City, State, and Zip into just one full City State Zip field, for company and customer
    public static string FullCityStateZip(String city, String state, String zip)
    {
        // A blank city returns an empty string even when state and zip are present.
        if (String.IsNullOrWhiteSpace(city))
        {
            return "";
        }
        // Example: "Reno ", "NV", " 89501" give "Reno, NV 89501". A null state or zip throws
        // NullReferenceException at Trim.
        return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    //Company and Contact
    //Example: CompanyAndContact(customerType, firstName, lastName, company), where customerType is [Customers.CustomerType] and firstName is [Customers.FirstName] and lastName is [Customers.LastName], company is [Customers.Company] 
    //Result: if customerType is True or company is blank, then Full Name from first and last name of Customer
    //        if lastName is empty/null string and company is not empty/null string, just the company name
    //        finally, its company/FullName ex. Company/ First Last
    //Used for the field 'Sold To' into one, fancy dynamic field in Detail QR Code on the Notification Quote
    public static string CompanyAndContact(Boolean customerType, string firtName, string lastName, string company)
    {
        // When customerType is true the company is ignored even if filled, giving just "Ann Lee".
        if (customerType || String.IsNullOrWhiteSpace(company))
        {
            return FullName(firtName, lastName);
        }
        // At this point company is already known to be non-blank, so a blank lastName alone
        // selects the company-only form, for example "Acme".
        if (String.IsNullOrWhiteSpace(lastName) && !String.IsNullOrWhiteSpace(company))
        {
            return company.Trim();
        }
        // Example: company "Acme", first "Ann", last "Lee" give "Acme/ Ann Lee", with a space only
        // after the slash.
        return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }

    //Quantity Number
    //Example: QuantityNumber(deliveryTax, deliveryCharge, deliveryQuantity), where deliveryTax is [Quotes.DeliveryTaxStatus] and deliveryCharge is [Quotes.DeliveryCharge] and deliveryQuantity is [Quotes.DeliveryQuantity]
    //Result: if the tax status is taxable, no charge, return 0, else return the charge multiplied by the quantity
    //        Charge Quantity (Ext)
    //        field @ bottom of sales quote, field for quantity of delivery/install
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {
        // A true flag short-circuits to 0 whatever the charge or quantity.
        if (deliveryTax)
        {
            return 0;
        }
        // Example: charge 25 and quantity 3 give 75. Convert.ToDecimal on a double keeps at most
        // 15 significant digits and throws OverflowException for NaN, infinity or values beyond
        // the decimal range.
        return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
    }

    //Unit Price
    //Example: UnitPrice(quantity, extendedPrice), where quantity is [Quotes.Quantity] and extenedPrice is [Quotes.ExtendedPrice]
    //Result: if quantity does not equal 0, extendedPrice divided by quantity, otherwise return 0
    //        the unit price of each line item
    //        Unit Price field
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
        // Compared exactly with 0, so a tiny non-zero quantity such as 0.0001 divides and can give
        // a very large unit price.
        if (quantity != 0)
        {
            // Decimal division: extended 150 over quantity 4 gives 37.5.
            return extendedPrice / Convert.ToDecimal(quantity);
        }
        // Returning 0 for zero quantity avoids the DivideByZeroException that decimal division
        // would throw.
        return 0;
    }

    //Tax Calc
    //Example: TaxCalc(taxExempt, extendedTaxable, taxRate), where taxExempt is [Quote.TaxExempt] and extendedTaxable is [Quote.ExtendedTaxable] 
    //         and taxRate is [Quote.TaxRate]
    //Result: if taxExempt is true, return 0, otherwise, multiply extendedTaxable by the converted taxRate value, and then multiplied by 0.01
    //        tax to be calculated on each line item
    //        Tax field
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
        // taxExempt wins over every per-charge tax flag that produced extendedTaxable.
        if (taxExempt)
        {
            return 0;
        }
        // taxRate is a percentage. Taxable 200 at rate 7.5 gives 200 × 7.5 × 0.01 = 15. Nothing is
        // rounded here, so SumTax adds unrounded values and only the two-decimal format rounds the
        // printed result.
        return extendedTaxable * Convert.ToDecimal(taxRate) * new decimal(0.01);       
    }

    //Total Calc
    //Example: TotalCalc(extendedTaxable, extendedExempt, tax), where extendedTaxable is [SumExtendedTaxable], extendedExempt is [SumExtendedExempt] and tax is [SumTax]
    //Result: all of the total calculations added to together, both taxable and non taxable line items, and taxes
    //        total of the whole quote, overall sums
    //        Total field
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
        // Example: taxable 100, exempt 50 and tax 7.5 give 157.5; tax arrives as Double and is
        // converted to decimal before adding.
        return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }

    //PO Calc
    //Example: POCalc(poNumber, translationPO), where poNumber is [Quote.PONumber] and translationPO is [Translation.'PO Number']
    //Result: if poNumber is blank, empty string, otherwise return the translationPO string, plus 19 spaces, plus the poNumber
    //        the 'PO #' field on the Notification Quote
    //        PO Calc field in Detail on Notification Quote
    public static string POCalc(string poNumber, string translationPO)
    {
        // A whitespace-only PO number counts as empty.
        if (String.IsNullOrWhiteSpace(poNumber))
        {
            return "";
        }
        // Example: "PO #" and "A17" give "PO #" followed by the fixed run of spaces and then
        // "A17". Neither part is trimmed, and a null translationPO concatenates as empty.
        return translationPO + "                   " + poNumber;
    }

    //Version Calc
    //Example: VersionCalc(version, translationVersion), where version is [Quotes.VersionNumber] and translationVersion is [Translation.'Version Number']
    //Result: if version is blank, empty string, otherwise return the tranlationVersion string, plus 17 spaces, plus the version
    //        the 'Version Number' field on the Notification Quote
    //        the Version Calc field in the Detail section of the Notification Quote
    public static string VersionCalc(string version, string translationVersion)
    {
        // A whitespace-only version counts as empty.
        if (String.IsNullOrWhiteSpace(version))
        {
            return "";
        }
        // Spacing is fixed rather than computed from the caption length, so a longer translated
        // caption pushes the version further right.
        return translationVersion + "                 " + version;
    }

    //Extended Price Calc
    //Example: ExtendedPriceCalc(taxStatusMaterial, deliveryTaxStatus, guaranteeTaxStatus, installTaxStatus, laborTaxStatus, laborType, netPrice, deliveryCharge, guaranteeCharge, installCharge, laborCharge, hourlyRate, laborHours, quantity)
    //Result:  decimal amount calculated by getting amount from all fields that are marked taxable, and multiply it by quantity.
    //         Then, add that onto the amount calculated from all fields that are not marked taxable, multiplied by quantity.
    //         Returns decimal extended price amount.
    //         Extended Price
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        // Each of the five charges lands in exactly one bucket, chosen by its own tax flag. The
        // taxable and non-taxable halves together therefore always cover every charge once.
        decimal taxable = (taxStatusMaterial ? netPrice : 0);
        taxable += (deliveryTaxStatus ? deliveryCharge : 0);
        taxable += (guaranteeTaxStatus ? guaranteeCharge : 0);
        taxable += (installTaxStatus ? installCharge : 0);
        // laborType 0 adds the flat laborCharge. Any other value uses hours × hourlyRate and
        // ignores laborCharge, for example 1.5 × 20 = 30. Convert.ToDecimal on the float keeps at
        // most 7 significant digits.
        if (laborType == 0)
        {
            taxable += (laborTaxStatus ? laborCharge : 0);
        }
        else
        {
            taxable += (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0);
        }
        // Quantity multiplies every charge, labor included, so hourly labor is priced per unit.
        decimal finalPrice = taxable * Convert.ToDecimal(quantity);
        // Mirrors the taxable half with every flag negated. With netPrice 10 taxable, guarantee 1
        // taxable, delivery 2 non-taxable, install 0 and labor 30 taxable, quantity 3 gives 41 × 3
        // = 123 taxable plus 2 × 3 = 6 non-taxable.
        decimal nonTaxable = (!taxStatusMaterial ? netPrice : 0);
        nonTaxable += (!deliveryTaxStatus ? deliveryCharge : 0);
        nonTaxable += (!guaranteeTaxStatus ? guaranteeCharge : 0);
        nonTaxable += (!installTaxStatus ? installCharge : 0);
        if(laborType == 0)
        {
            nonTaxable += (!laborTaxStatus ? laborCharge : 0);
        }
        else
        {
            nonTaxable += (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0);
        }
        // Completing the example gives 123 + 6 = 129. For the same inputs this result must equal
        // ExtendedTaxablePriceCalc plus ExtendedNonTaxablePriceCalc, or the printed line prices
        // will not add up to the footer totals.
        finalPrice += (nonTaxable * Convert.ToDecimal(quantity));

        return finalPrice;
    }

    //Extended Taxable Price Calc
    //Example: ExtendedTaxablePriceCalc(taxStatusMaterial, deliveryTaxStatus, guaranteeTaxStatus, installTaxStatus, laborTaxStatus, laborType, netPrice, deliveryCharge, guaranteeCharge, installCharge, laborCharge, hourlyRate, laborHours, quantity)
    //Result:  decimal amount calculated by getting amount from all fields that are marked taxable, and multiply it by quantity.
    //         Returns decimal extended taxable price amount.
    //         Extended Taxable Price
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        // Same taxable bucket rules as ExtendedPriceCalc. A change to which charges count, or how
        // labor is priced, must be made in all three extended-price methods together.
        decimal taxable = (taxStatusMaterial ? netPrice : 0);
        taxable += (deliveryTaxStatus ? deliveryCharge : 0);
        taxable += (guaranteeTaxStatus ? guaranteeCharge : 0);
        taxable += (installTaxStatus ? installCharge : 0);
        // Labor is taxable here only through laborTaxStatus. The laborType choice only decides
        // whether the amount is the flat charge or hours × rate.
        if (laborType == 0)
        {
            taxable += (laborTaxStatus ? laborCharge : 0);
        }
        else
        {
            taxable += (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0);
        }
        // With the earlier example this returns 41 × 3 = 123. The value becomes ExtendedTaxable,
        // the base for TaxCalc and for SumExtendedTaxable.
        return taxable * Convert.ToDecimal(quantity);
    }

    //Extended Non-Taxable Price Calc
    //Example: ExtendedNonTaxablePriceCalc(taxStatusMaterial, deliveryTaxStatus, guaranteeTaxStatus, installTaxStatus, laborTaxStatus, laborType, netPrice, deliveryCharge, guaranteeCharge, installCharge, laborCharge, hourlyRate, laborHours, quantity)
    //Result:  decimal amount calculated by getting amount from all fields that are NOT marked taxable, and multiply it by quantity.
    //         Returns decimal extended non-taxable price amount
    //         Extended Non-Taxable Price
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        // Takes each charge whose flag is false, the exact complement of ExtendedTaxablePriceCalc
        // for the same inputs.
        decimal nonTaxable = (!taxStatusMaterial ? netPrice : 0);
        nonTaxable += (!deliveryTaxStatus ? deliveryCharge : 0);
        nonTaxable += (!guaranteeTaxStatus ? guaranteeCharge : 0);
        nonTaxable += (!installTaxStatus ? installCharge : 0);
        // Uses the same laborType rule as the taxable half, so hours × rate is priced identically
        // in both buckets.
        if (laborType == 0)
        {
            nonTaxable += (!laborTaxStatus ? laborCharge : 0);
        }
        else
        {
            nonTaxable += (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0);
        }
        // With the earlier example this returns 2 × 3 = 6. The value becomes ExtendedExempt and is
        // summed into SumExtendedExempt.
        return nonTaxable * Convert.ToDecimal(quantity);
    }
  }
}
