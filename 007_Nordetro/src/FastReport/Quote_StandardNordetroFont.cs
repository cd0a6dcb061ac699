/*
 * Turns one quote's database rows into a printed quote document. InitializeComponent loads the
 * whole layout and data dictionary from an XML string. That dictionary declares calculated columns
 * and totals as expression strings. When the report needs one of those values it calls
 * CalcExpression, which matches the exact string, reads the raw columns or totals, and passes them
 * to the static helpers at the end of the class. The helpers build address and name text and split
 * each line item's charges into taxable and exempt parts. Tax and totals are then derived from
 * those parts.
 */
using FastReport.Table;
using FastReport.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;

namespace FastReport
{
    /// <summary>
    /// Report subclass whose only state is the object fields below. Its behaviour comes from the
    /// loaded layout plus the expression dispatch and helper methods.
    /// </summary>
    public class Quote_StandardNordetroFont : global::FastReport.Report
    {
        /// <summary>
        /// Passed by IsNull to the library's standard null check and used by CalcExpression to read
        /// column and total values, so it must refer to the running report before any expression is
        /// evaluated.
        /// </summary>
        public Report Report;
        public global::FastReport.Engine.ReportEngine Engine;
        /// <summary>
        /// Each field from here down carries the same Name as an object in the layout XML (text
        /// boxes, bands, lines, picture, page), such as Data1 for the detail band or Field45 for
        /// the printed grand total.
        /// </summary>
        public TextObject Customer1;
        public TextObject CustomerNumber1;
        public DataBand Data1;
        public TextObject Description1;
        public TextObject ExpirationDate1;
        public TextObject ExtendedPrice1;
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
        public TextObject Field28;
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
        public TextObject Field42;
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
        public global::FastReport.ReportPage Page1;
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
        public TextObject UnitPrice1;

        /// <summary>
        /// Maps each expression string used in the layout dictionary to its compiled C# call. The
        /// comparisons are exact and ordinal, so a calculated column's Expression attribute and the
        /// literal here must stay identical down to spaces and brackets. Each cast unboxes or casts
        /// the value, so the stored value must have exactly that type. For example, Quantity must
        /// be a double, Hours a float and LaborType an int, matching the column DataTypes declared
        /// in the XML.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
            #region Expressions
            // Company address line for the title band. It joins the two company address columns,
            // which the query aliases from Company.Address1 and Address2.
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
            {
                return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
            }
            // Company city/state/zip line. If the company city is blank, the result is an empty
            // string.
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])")
            {
                return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
            }
            // Customer heading line. CustomerType is read as a bool and decides between a person
            // name and a company/contact combination.
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
            {
                return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
            }
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
            {
                return FullAddress((string)Report.GetColumnValue("QuoteHeader.Address1"), (string)Report.GetColumnValue("QuoteHeader.Address2"));
            }
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
            {
                return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.City"), (string)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
            }
            // All three line-item price expressions pass the same fourteen columns in the same
            // order: five tax flags, labor type, five money amounts, hourly rate, hours and
            // quantity. A change to that order must be made in the dictionary strings, here and in
            // the method signatures together.
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                return ExtendedPriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            // ExtendedPrice is itself a calculated column in the dictionary, so the loaded unit
            // price is derived from the extended price and not read from stored data.
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
            {
                return UnitPrice((double)Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
            }
            // Tax depends on the customer's TaxExempt flag and on ExtendedTaxable, which is also a
            // calculated column.
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
            {
                return TaxCalc((bool)Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
            }
            if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])")
            {
                return TotalCalc((decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
            }
            // Unlike the other expressions, this one reads report totals through GetTotalValue and
            // not row columns. The totals are accumulated over Data1 rows and printed on
            // GroupFooter2, so this value gives the grand total for the quote group.
            if (expression == "TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])")
            {
                return TotalCalc((decimal)Report.GetTotalValue("SumExtendedTaxable"), (decimal)Report.GetTotalValue("SumExtendedExempt"), (double)Report.GetTotalValue("SumTax"));
            }
            // Translation is the alias of the label table, so the PO line pairs a translated
            // caption with the quote's own PO number.
            if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
            {
                return POCalc((string)Report.GetColumnValue("QuoteHeader.PONumber"), (string)Report.GetColumnValue("Translation.PO Number"));
            }
            if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
            {
                return VersionCalc((string)Report.GetColumnValue("QuoteHeader.VersionNumber"), (string)Report.GetColumnValue("Translation.Version Number"));
            }
            // The literal expression of the ParamQuoteID parameter, which feeds the QuoteID
            // command parameter of the QuoteHeader query.
            if (expression == "1653")
            {
                return 1653;
            }
            #endregion Expressions
            // An expression with no matching branch yields null.
            return null;
        }
        #region Math Functions
        /// <summary>
        /// The math wrappers forward directly to System.Math, so its edge cases apply. For example,
        /// Abs of the minimum value of sbyte, short, int or long throws OverflowException, because
        /// the positive counterpart does not fit.
        /// </summary>
        private sbyte Abs (sbyte value) {
            return System.Math.Abs(value);
        }
        private short Abs (short value) {
            return System.Math.Abs(value);
        }
        private int Abs (int value) {
            return System.Math.Abs(value);
        }
        private long Abs (long value) {
            return System.Math.Abs(value);
        }
        private float Abs (float value) {
            return System.Math.Abs(value);
        }
        private double Abs (double value) {
            return System.Math.Abs(value);
        }
        private decimal Abs (decimal value) {
            return System.Math.Abs(value);
        }
        /// <summary>
        /// Acos and Asin return NaN for inputs outside -1 to 1, as System.Math does.
        /// </summary>
        private double Acos (double d) {
            return System.Math.Acos(d);
        }
        private double Asin (double d) {
            return System.Math.Asin(d);
        }
        private double Atan (double d) {
            return System.Math.Atan(d);
        }
        /// <summary>
        /// Ceiling rounds toward positive infinity: 2.1 becomes 3 and -2.1 becomes -2.
        /// </summary>
        private double Ceiling (double a) {
            return System.Math.Ceiling(a);
        }
        private decimal Ceiling (decimal d) {
            return System.Math.Ceiling(d);
        }
        private double Cos (double d) {
            return System.Math.Cos(d);
        }
        private double Exp (double d) {
            return System.Math.Exp(d);
        }
        /// <summary>
        /// Floor rounds toward negative infinity: -2.7 becomes -3, whereas Truncate below gives -2.
        /// </summary>
        private double Floor (double d) {
            return System.Math.Floor(d);
        }
        private decimal Floor (decimal d) {
            return System.Math.Floor(d);
        }
        /// <summary>
        /// Natural logarithm: 0 gives negative infinity and a negative input gives NaN.
        /// </summary>
        private double Log (double d) {
            return System.Math.Log(d);
        }
        /// <summary>
        /// Maximum and Minimum delegate to the library's standard functions and do not call
        /// System.Math.
        /// </summary>
        private int Maximum (int val1, int val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private long Maximum (long val1, long val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private float Maximum (float val1, float val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private double Maximum (double val1, double val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private decimal Maximum (decimal val1, decimal val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private int Minimum (int val1, int val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private long Minimum (long val1, long val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private float Minimum (float val1, float val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private double Minimum (double val1, double val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private decimal Minimum (decimal val1, decimal val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        /// <summary>
        /// Without a MidpointRounding argument, System.Math.Round rounds halves to the nearest even
        /// value: 2.5 gives 2 and 3.5 gives 4. Currency values shown by the layout are formatted
        /// separately, with two decimal digits.
        /// </summary>
        private double Round (double a) {
            return System.Math.Round(a);
        }
        private decimal Round (decimal d) {
            return System.Math.Round(d);
        }
        /// <summary>
        /// Rounds to the given number of fractional digits, also with halves going to even. For
        /// example, 1.125m with 2 decimals gives 1.12.
        /// </summary>
        private double Round (double value, int digits) {
            return System.Math.Round(value, digits);
        }
        private decimal Round (decimal d, int decimals) {
            return System.Math.Round(d, decimals);
        }
        private double Sin (double a) {
            return System.Math.Sin(a);
        }
        /// <summary>
        /// Sqrt of a negative number returns NaN and does not throw.
        /// </summary>
        private double Sqrt (double d) {
            return System.Math.Sqrt(d);
        }
        private double Tan (double a) {
            return System.Math.Tan(a);
        }
        /// <summary>
        /// Truncate drops the fractional part toward zero, for example 2.9 becomes 2 and -2.9
        /// becomes -2.
        /// </summary>
        private double Truncate (double d) {
            return System.Math.Truncate(d);
        }
        private decimal Truncate (decimal d) {
            return System.Math.Truncate(d);
        }
        #endregion Math Functions
        #region String Functions
        /// <summary>
        /// The string wrappers forward unchanged to the library's standard functions, so report
        /// expressions can call them by short name.
        /// </summary>
        private int Asc (char c) {
            return FastReport.Functions.StdFunctions.Asc(c);
        }
        private char Chr (int i) {
            return FastReport.Functions.StdFunctions.Chr(i);
        }
        /// <summary>
        /// The index and count arguments of Insert, Remove, Substring and Pad are passed through as
        /// given. Range rules are those of the library functions.
        /// </summary>
        private string Insert (string s, int startIndex, string value) {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }
        private int Length (string s) {
            return FastReport.Functions.StdFunctions.Length(s);
        }
        private string LowerCase (string s) {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }
        private string PadLeft (string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }
        private string PadLeft (string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }
        private string PadRight (string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }
        private string PadRight (string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }
        private string Remove (string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }
        private string Remove (string s, int startIndex, int count) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }
        private string Replace (string s, string oldValue, string newValue) {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }
        private string Substring (string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }
        private string Substring (string s, int startIndex, int length) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }
        private string TitleCase (string s) {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }
        private string Trim (string s) {
            return FastReport.Functions.StdFunctions.Trim(s);
        }
        private string UpperCase (string s) {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }
        #endregion String Functions
        #region Date and Time Functions
        /// <summary>
        /// The date wrappers forward to the library's standard functions with the same arguments.
        /// AddDays, AddHours, AddMinutes and AddSeconds take fractional amounts as double, while
        /// AddMonths and AddYears take whole numbers.
        /// </summary>
        private System.DateTime AddDays (System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }
        private System.DateTime AddHours (System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }
        private System.DateTime AddMinutes (System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }
        private System.DateTime AddMonths (System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }
        private System.DateTime AddSeconds (System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }
        private System.DateTime AddYears (System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }
        /// <summary>
        /// Returns a TimeSpan from the library's DateDiff, taking the two dates in the order given.
        /// </summary>
        private System.TimeSpan DateDiff (System.DateTime date1, System.DateTime date2) {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }
        /// <summary>
        /// Builds a date from year, month and day parts through the library's DateSerial.
        /// </summary>
        private System.DateTime DateSerial (int year, int month, int day) {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }
        private int Day (System.DateTime date) {
            return FastReport.Functions.StdFunctions.Day(date);
        }
        private string DayOfWeek (System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }
        private int DayOfYear (System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }
        private int DaysInMonth (int year, int month) {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }
        private int Hour (System.DateTime date) {
            return FastReport.Functions.StdFunctions.Hour(date);
        }
        private int Minute (System.DateTime date) {
            return FastReport.Functions.StdFunctions.Minute(date);
        }
        private int Month (System.DateTime date) {
            return FastReport.Functions.StdFunctions.Month(date);
        }
        private string MonthName (int month) {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }
        private int Second (System.DateTime date) {
            return FastReport.Functions.StdFunctions.Second(date);
        }
        private int WeekOfYear (System.DateTime date) {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }
        private int Year (System.DateTime date) {
            return FastReport.Functions.StdFunctions.Year(date);
        }
        #endregion Date and Time Functions
        #region Other Functions
        /// <summary>
        /// Passes the params array on as a single array, so the arguments reach the library's
        /// Format in the same positions.
        /// </summary>
        private string Format (string format, params object[] args) {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }
        /// <summary>
        /// The Format, FormatNumber and FormatPercent wrappers take the value as object, so any
        /// numeric type can be passed. An optional count of decimal digits is forwarded.
        /// </summary>
        private string FormatCurrency (object value) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }
        private string FormatCurrency (object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }
        private string FormatDateTime (System.DateTime value) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }
        private string FormatDateTime (System.DateTime value, string format) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }
        private string FormatNumber (object value) {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }
        private string FormatNumber (object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }
        private string FormatPercent (object value) {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }
        private string FormatPercent (object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }
        /// <summary>
        /// The To* conversions use System.Convert. A null argument gives the type's default, for
        /// example false, 0 or DateTime.MinValue. A value of the wrong kind, such as text that is
        /// not a number, throws.
        /// </summary>
        private bool ToBoolean (object value) {
            return Convert.ToBoolean(value);
        }
        private byte ToByte (object value) {
            return Convert.ToByte(value);
        }
        private char ToChar (object value) {
            return Convert.ToChar(value);
        }
        private System.DateTime ToDateTime (object value) {
            return Convert.ToDateTime(value);
        }
        private decimal ToDecimal (object value) {
            return Convert.ToDecimal(value);
        }
        private double ToDouble (object value) {
            return Convert.ToDouble(value);
        }
        private int ToInt32 (object value) {
            return Convert.ToInt32(value);
        }
        private string ToRoman (object value) {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }
        private float ToSingle (object value) {
            return Convert.ToSingle(value);
        }
        /// <summary>
        /// Convert.ToString returns an empty string for null. This overload takes a parameter, so
        /// it sits beside object.ToString() without replacing it.
        /// </summary>
        private string ToString (object value) {
            return Convert.ToString(value);
        }
        /// <summary>
        /// The ToWords family spells a number in words for several languages. Each overload
        /// forwards its currency or unit names unchanged to the matching library function.
        /// </summary>
        private string ToWords (object value) {
            return FastReport.Functions.StdFunctions.ToWords(value); 
        }
        private string ToWords (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName); 
        }
        private string ToWords (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }
        private string ToWordsIn (object value) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }
        private string ToWordsIn (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }
        private string ToWordsIn (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }
        private string ToWordsDe (object value) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }
        private string ToWordsDe (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }
        private string ToWordsDe (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }
        private string ToWordsEnGb (object value) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }
        private string ToWordsEnGb (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }
        private string ToWordsEnGb (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }
        private string ToWordsEs (object value) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }
        private string ToWordsEs (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }
        private string ToWordsEs (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }
        private string ToWordsFr (object value) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }
        private string ToWordsFr (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }
        private string ToWordsFr (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }
        private string ToWordsNl (object value) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }
        private string ToWordsNl (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }
        private string ToWordsNl (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }
        private string ToWordsRu (object value) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }
        private string ToWordsRu (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }
        /// <summary>
        /// The Russian and Ukrainian variants take three unit forms plus a gender flag instead of
        /// two forms.
        /// </summary>
        private string ToWordsRu (object value, bool male, string one, string two, string many) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }
        private string ToWordsUkr (object value) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }
        private string ToWordsUkr (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }
        private string ToWordsUkr (object value, bool male, string one, string two, string many) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }
        private string ToWordsSp (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }
        private string ToWordsSp (object value) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }
        private string ToWordsSp (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }
        private string ToWordsPersian (object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }
        private string ToWordsPersian (object value) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }
        private string ToWordsPersian (object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }
        /// <summary>
        /// ToLetters and ToLettersRu forward to the library, with an optional flag for upper case.
        /// </summary>
        private string ToLetters (object value) {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }
        private string ToLetters (object value, bool isUpper) {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }
        private string ToLettersRu (object value) {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }
        private string ToLettersRu (object value, bool isUpper) {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }
        private string ToWordsPl (object value, string currencyName) { 
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName); 
        }
        private string ToWordsPl (object value) { 
            return FastReport.Functions.StdFunctions.ToWordsPl(value); 
        }
        private string ToWordsPl (object value, string one, string many) { 
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many); 
        }
        /// <summary>
        /// Choose, IIf and Switch forward to the library. Both IIf branches are values, so both are
        /// already evaluated before the call.
        /// </summary>
        private object Choose (double index, params object[] choice) {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }
        private object IIf (bool expression, object truePart, object falsePart) {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }
        private object Switch (params object[] expressions) {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }
        /// <summary>
        /// Null check by column or parameter name, done by the library against the Report field.
        /// </summary>
        private bool IsNull (string name) {
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }
        #endregion
        /// <summary>
        /// Assembles the layout as one XML string and loads it. The dictionary holds an ODBC
        /// connection with two tables. QuoteHeader is a query joining quote header, detail lines,
        /// customer and company, filtered by QuoteID. Translation supplies the caption texts. The
        /// calculated columns and three totals are all evaluated through CalcExpression. The page
        /// nests a CustomerID group around a QuoteID group, whose detail band lists lines sorted by
        /// RowNumber and whose footer prints taxable, exempt, tax and grand total. LoadFromString
        /// runs before InternalInit.
        /// </summary>
        private void InitializeComponent()
        {
            #region Report
string s = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:30\" ReportInfo.Modified=\"04/10/2025 11:11:26\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3coEb5BXuDTx6k7666b9SE\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q";
s = s + "1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"PONumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"Syste";
s = s + "m.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" Enabled=\"false\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" Bindabl";
s = s + "eControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=";
s = s + "\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name";
s = s + "=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column1\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteH";
s = s + "eader.CompanyZipOrPostalCode])\"/>\r\n        <Column Name=\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Column2\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteH";
s = s + "eader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge";
s = s + "],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"SumTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])\"/>\r\n        <Column Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Tran";
s = s + "slation.PO Number])\"/>\r\n        <Column Name=\"IfVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color,";
s = s + " R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[F";
s = s + "lat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax";
s = s + " Exempt\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"";
s = s + "System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flo";
s = s + "wer Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"fal";
s = s + "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Nam";
s = s + "e\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"S";
s = s + "ystem.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.Str";
s = s + "ing\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  ";
s = s + "      <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1653\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12.67,285.67,12.85,287.85,286.85,288.85,527.05,702.74,0,703.08,278.43,518.46,379,528,529,530,531,22,158,285,714,719,708,707,718";
s = s + ",18,188,525.65,600.65,611.1,696.1,97.1,182,-5.45,90.55,182.1,352.1,456.65,169.1,455,-8.45,166.1,437.75,516.2,573.3,701.55,610.1,499,621,630,600,711,602,485,704,626,684\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"130\" Fill.Color=\"White\" Guides=\"18,36.9,55.8,74.7,93.6,112.5,7.6,119.88,129,9.6,105.61\">\r\n      <TextObject Name=\"Field35\" Left=\"12.67\" Top=\"18\" Width=\"273\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12.85\" Top=\"36.9\" Width=\"275\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12.85\" Top=\"55.8\" Width=\"274\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12.85\" Top=\"74.";
s = s + "7\" Width=\"274\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12.85\" Top=\"93.6\" Width=\"276\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"527.05\" Top=\"7.6\" Width=\"175.69\" Height=\"112.28\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"NordetroScript, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line3\" Top=\"129\" Width=\"703.08\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"278.43\" Top=\"9.6\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"170\" Width=\"703.08\" Height=\"10.1\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"200.1\" Width=\"703.08\" Height=\"207.9\" Fill.Color=\"White\" Guides";
s = s + "=\"149.46,168.36,129.68,148.58,109.9,128.8,90.12,109.02,70.34,89.23999,50.56,69.45999,30.78,49.67999,11,29.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,169.24,188.14,189,207.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"379\" Top=\"149.46\" Width=\"149\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"379\" Top=\"129.68\" Width=\"150\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=\"379\" Top=\"109.9\" Width=\"151\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"379\" Top=\"90.12\" Width=\"152\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Na";
s = s + "me=\"ExpirationDate1\" Left=\"379\" Top=\"70.34\" Width=\"150\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"SalesPerson1\" Left=\"379\" Top=\"50.56\" Width=\"149\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"379\" Top=\"30.78\" Width=\"149\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"379\" Top=\"11\" Width=\"150\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" T";
s = s + "ext=\"[QuoteHeader.CustomerAddress]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAndContact]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"530\" Top=\"50.56\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"530\" Top=\"30.78\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"530\" Top=\"70.34\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"NordetroScr";
s = s + "ipt, 10pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"530\" Top=\"90.12\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"530\" Top=\"11\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field6\" Left=\"379\" Top=\"169.24\" Width=\"329\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field7\" Left=\"379\" Top=\"189\" Width=\"328\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionNumber]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field8\" Left=\"530\" Top=\"109.9\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"530\" Top=\"149.46\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHea";
s = s + "der.QuoteNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field9\" Left=\"530\" Top=\"129.68\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"18\" Top=\"11\" Width=\"170\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"428\" Width=\"703.08\" Height=\"55.65\" Fill.Color=\"218, 218, 218\" Guides=\"13,43.23999,45,52.91998,28.12\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"UnitPrice1\" Left=\"525.65\" Top=\"13\" Width=\"75\" Height=\"30.24\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"611.1\" Top=\"13\" Width=\"85\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObjec";
s = s + "t Name=\"SizeUnit1\" Left=\"97.1\" Top=\"13\" Width=\"84.9\" Height=\"30.24\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <LineObject Name=\"Line1\" Top=\"52.92\" Width=\"703.08\"/>\r\n        <TextObject Name=\"SKU1\" Left=\"-5.45\" Top=\"13\" Width=\"96\" Height=\"15.12\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Left=\"182.1\" Top=\"13\" Width=\"170\" Height=\"15.12\" Text=\"[Translation.Description]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"456.65\" Top=\"13\" Width=\"69\" Height=\"15.12\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <DataBand Name=\"Data1\" Top=\"503.65\" Width=\"703.08\" Height=\"25.38\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,24.66,23.89999\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field15\" Left=\"";
s = s + "169.1\" Top=\"5\" Width=\"285.9\" Height=\"19.66\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" AutoShrinkMinSize=\"10\" Font=\"NordetroScript, 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"-8.45\" Top=\"5\" Width=\"105.55\" Height=\"19.66\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"NordetroScript, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"97.1\" Top=\"5\" Width=\"69\" Height=\"19.66\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"NordetroScript, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Left=\"437.75\" Top=\"5\" Width=\"78.45\" Height=\"19.66\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n          <TextObject Name=\"Field42\" Left=\"573.3\" Top=\"5\" Width=\"128.25\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n          <TextObj";
s = s + "ect Name=\"Field28\" Left=\"516.2\" Top=\"5\" Width=\"93.9\" Height=\"19.66\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"549.03\" Width=\"703.08\" Height=\"139.96\" Fill.Color=\"White\" Guides=\"97,115.9,69,87.90002,41,59.90002,13,31.90002,4\">\r\n          <TextObject Name=\"Total1\" Left=\"499\" Top=\"97\" Width=\"122\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"499\" Top=\"69\" Width=\"131\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"TaxExempt1\" Left=\"499\" Top=\"41\" Width=\"131\" Height=\"18.9\" Fill.Color=\"White\" T";
s = s + "ext=\"[Translation.Tax Exempt]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Taxable1\" Left=\"499\" Top=\"13\" Width=\"131\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"600\" Top=\"69\" Width=\"111\" Height=\"18.9\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 9.5pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"602\" Top=\"97\" Width=\"109\" Height=\"18.9\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" AutoShrink=\"FontSize\" HorzAlign=\"Right\" Font=\"NordetroScript, 9.5pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field29\" Left=\"600\" Top=\"13\" Width=\"111\" Height=\"18.9\" Fill.Color=\"White\" Tex";
s = s + "t=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 9.5pt, style=Bold\"/>\r\n          <TextObject Name=\"Field30\" Left=\"600\" Top=\"41\" Width=\"111\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 9.5pt, style=Bold\"/>\r\n          <LineObject Name=\"Line2\" Left=\"485\" Top=\"4\" Width=\"229\" Border.Width=\"2\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"708.99\" Width=\"703.08\" Height=\"65\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"793.99\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\" CanBreak=\"true\" Guides=\"12,92\">\r\n      <TextObject Name=\"Field17\" Left=\"18\" Top=\"12\" Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" Can";
s = s + "Shrink=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"NordetroScript, 10pt\"/>\r\n    </ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"918.99\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"NordetroScript, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
            this.LoadFromString(s);
            #endregion
            this.InternalInit();
        }
        /// <summary>
        /// Loading the layout in the constructor means each new instance already holds its
        /// dictionary and bands before any data is prepared.
        /// </summary>
        public Quote_StandardNordetroFont() {
            InitializeComponent();
        }
        /// <summary>
        /// Both arguments must be non-null, because Trim is called on each. The outer Trim removes
        /// the joining space when one part is blank: (" Al", "") becomes "Al " and then "Al".
        /// </summary>
        public static string FullName(string firstName, string lastName) {
            return $"{firstName.Trim()} {lastName.Trim()}".Trim();
        }
        /// <summary>
        /// When address2 is null, empty or whitespace, address1 is returned exactly as given,
        /// untrimmed and possibly null. Otherwise the result is "address1, address2" with no
        /// trimming of either part.
        /// </summary>
        public static string FullAddress(string address1, string address2) {
            if (string.IsNullOrWhiteSpace(address2)) {
                return address1;
            }
            return $"{address1}, {address2}";
        }
        /// <summary>
        /// A blank city returns an empty string whatever the state and zip are. Otherwise state and
        /// zip must be non-null, since each is trimmed. For example, ("C ", "S", " Z") gives "C, S
        /// Z".
        /// </summary>
        public static string FullCityStateZip(string city, string state, string zip) {
            if (string.IsNullOrWhiteSpace(city)) {
                return "";
            }
            return $"{city.Trim()}, {state.Trim()} {zip.Trim()}";
        }
        /// <summary>
        /// There are three outcomes. If the customer type flag is set or the company is blank, the
        /// result is the person's full name. If the last name is blank, it is the trimmed company
        /// alone. Otherwise it is "company/ full name". For example, ("Co", first "Al", last "Bo",
        /// flag false) gives "Co/ Al Bo". Both name paths go through FullName, so first and last
        /// name must be non-null there.
        /// </summary>
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company) {
            if (customerType || string.IsNullOrWhiteSpace(company)) {
                return FullName(firtName, lastName);
            }
            if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) {
                return company.Trim();
            }
            return $"{company.Trim()}/ {FullName(firtName, lastName).Trim()}";
        }
        /// <summary>
        /// Divides the extended price by quantity, and a zero quantity gives 0 instead of a
        /// division error. For example, 150 over 4 gives 37.5. Convert.ToDecimal on a double keeps
        /// at most 15 significant digits and throws OverflowException for NaN, infinity or values
        /// outside the decimal range.
        /// </summary>
        public static decimal UnitPrice(double quantity, decimal extendedPrice) {
            if (quantity != 0) {
                return extendedPrice / Convert.ToDecimal(quantity);
            }
            return 0;
        }
        /// <summary>
        /// The tax rate is a percentage, hence the 0.01 factor. For example, 200 taxable at a rate
        /// of 8.25 gives 200 × 8.25 × 0.01 = 16.50. A tax-exempt customer gets 0 whatever the
        /// taxable amount.
        /// </summary>
        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate) {
            if (taxExempt) {
                return 0;
            }
            return extendedTaxable * Convert.ToDecimal(taxRate) * .01m;
        }
        /// <summary>
        /// Adds the three parts, with the third argument converted from double to decimal. For the
        /// grand total it receives the SumTax total, so 150 taxable, 15 exempt and 12.38 tax give
        /// 177.38.
        /// </summary>
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax) {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }
        /// <summary>
        /// A blank PO number yields an empty string, so the PO text box prints nothing for quotes
        /// without one. Otherwise the translated caption and the number are joined by a fixed run
        /// of spaces that sets their gap on the printed line.
        /// </summary>
        public static string POCalc(string poNumber, string translationPO) {
            if (string.IsNullOrWhiteSpace(poNumber)) {
                return "";
            }
            return $"{translationPO}                   {poNumber}";
        }
        /// <summary>
        /// Same pattern as POCalc for the version line: blank gives an empty string, otherwise
        /// caption, fixed spaces, then value.
        /// </summary>
        public static string VersionCalc(string version, string translationVersion) {
            if (string.IsNullOrWhiteSpace(version)) {
                return "";
            }
            return $"{translationVersion}                 {version}";
        }
        /// <summary>
        /// Each charge goes into exactly one of two running sums, depending on its tax flag. The
        /// result is therefore the full per-unit charge times quantity, and it equals
        /// ExtendedTaxablePriceCalc plus ExtendedNonTaxablePriceCalc for the same inputs. All three
        /// methods repeat the same rules, so a change to one must be made in all three, or the
        /// printed extended price will no longer match the taxable and exempt totals.
        /// </summary>
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
            decimal extendedPrice = 0;

            extendedPrice += taxStatusMaterial ? netPrice : 0;
            extendedPrice += deliveryTaxStatus ? deliveryCharge : 0;
            extendedPrice += guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedPrice += installTaxStatus ? installCharge : 0;
            // Labor type 0 uses the flat labor charge. Any other value prices labor as hours times
            // hourly rate, and the unused amount is ignored.
            if (laborType == 0) {
                extendedPrice += laborTaxStatus ? laborCharge : 0;
            }
            else {
                extendedPrice += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }

            // Quantity multiplies the whole per-unit sum. Convert.ToDecimal on the double keeps at
            // most 15 significant digits.
            extendedPrice *= Convert.ToDecimal(quantity);


            decimal extendedExempt = 0;
            extendedExempt += !taxStatusMaterial ? netPrice : 0;
            extendedExempt += !deliveryTaxStatus ? deliveryCharge : 0;
            extendedExempt += !guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedExempt += !installTaxStatus ? installCharge : 0;
            if (laborType == 0) {
                extendedExempt += !laborTaxStatus ? laborCharge : 0;
            }
            else {
                extendedExempt += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }
            
            extendedExempt *= Convert.ToDecimal(quantity);

            return extendedPrice + extendedExempt;
        }
        /// <summary>
        /// Per-unit sum of the charges whose tax flag is true, times quantity. For example, net
        /// price 10 taxable, delivery 5 not taxable, labor type 1 taxable with 2 hours at 20, and
        /// quantity 3 give (10 + 40) × 3 = 150.
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
            decimal extendedPrice = 0;

            extendedPrice += taxStatusMaterial ? netPrice : 0;
            extendedPrice += deliveryTaxStatus ? deliveryCharge : 0;
            extendedPrice += guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedPrice += installTaxStatus ? installCharge : 0;
            if (laborType == 0) {
                extendedPrice += laborTaxStatus ? laborCharge : 0;
            }
            else {
                // Hours arrive as float, and Convert.ToDecimal on a float keeps at most 7
                // significant digits before the multiplication by the hourly rate.
                extendedPrice += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }

            extendedPrice *= Convert.ToDecimal(quantity);
            return extendedPrice;
        }
        /// <summary>
        /// Mirror of the taxable calculation using the negated flags. For the same example, only
        /// delivery counts, giving 5 × 3 = 15, so the extended price is 150 + 15 = 165.
        /// </summary>
        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
            decimal extendedExempt = 0;
            extendedExempt += !taxStatusMaterial ? netPrice : 0;
            extendedExempt += !deliveryTaxStatus ? deliveryCharge : 0;
            extendedExempt += !guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedExempt += !installTaxStatus ? installCharge : 0;
            if (laborType == 0) {
                extendedExempt += !laborTaxStatus ? laborCharge : 0;
            }
            else {
                extendedExempt += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }            

            // Scaling after summing means every exempt charge is counted once per unit of
            // quantity. A quantity of 0 therefore zeroes the whole exempt amount.
            extendedExempt *= Convert.ToDecimal(quantity);

            return extendedExempt;
        }
    }
}
