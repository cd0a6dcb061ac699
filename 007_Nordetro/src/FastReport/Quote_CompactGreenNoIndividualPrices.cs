/*
 * Defines a FastReport quote layout, loads it from an embedded XML definition, and computes its
 * calculated columns in C#. The constructor calls InitializeComponent, which parses the layout
 * string and then runs InternalInit. CalcExpression handles each calculated column or parameter
 * whose expression text it matches exactly. For each match it reads the current QuoteHeader row
 * through the Report field, casts each value, and passes it to the static helpers at the end of
 * the class. Those helpers split each detail line's charges into taxable and exempt parts, compute
 * tax and totals, and build name and address strings. The Data1 totals SumTotalOverride and SumTax
 * add up to the grand total printed in GroupFooter2.
 */
namespace FastReport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using FastReport;
    using FastReport.Data;
    using FastReport.Dialog;
    using FastReport.Barcode;
    using FastReport.Table;
    using FastReport.Utils;
    using FastReport.Format;
    using FastReport.Functions;

    public class Quote_CompactGreenNoIndividualPrices : Report
    {
        
        #region Report_Already_Built function

        /// <summary>
        /// CalcExpression reads every column and total through this field, so it must refer to this
        /// report before any calculated column is evaluated.
        /// </summary>
        public Report Report;
        public Engine.ReportEngine Engine;
        public ShapeObject Box1;
        public TextObject Customer1;
        public TextObject CustomerNumber1;
        /// <summary>
        /// CalcExpression reads this band's RowNo to decide which detail row carries a stored quote
        /// total.
        /// </summary>
        public DataBand Data1;
        public TextObject Description1;
        public TextObject ExpirationDate1;
        public TextObject Field1;
        public TextObject Field11;
        public TextObject Field13;
        public TextObject Field15;
        public TextObject Field16;
        public TextObject Field17;
        public TextObject Field19;
        public TextObject Field2;
        public TextObject Field20;
        public TextObject Field29;
        public TextObject Field3;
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
        public GroupFooterBand GroupFooter1;
        public GroupFooterBand GroupFooter2;
        public GroupHeaderBand GroupHeader1;
        public GroupHeaderBand GroupHeader2;
        public LineObject Line1;
        public LineObject Line4;
        public LineObject Line5;
        public ReportPage Page1;
        public PageFooterBand PageFooter1;
        public PageHeaderBand PageHeader1;
        public PictureObject Picture1;
        public TextObject ProposalNumber1;
        public TextObject Quantity1;
        public TextObject QuoteDate1;
        public ReportSummaryBand ReportSummary1;
        public ReportTitleBand ReportTitle1;
        public TextObject SizeUnit1;
        public TextObject Tax1;
        public TextObject Taxable1;
        public TextObject Total1;

        /// <summary>
        /// Matches the whole expression text verbatim, including spaces and bracketed column names.
        /// If an Expression attribute in the XML is edited without editing the matching string
        /// here, the method falls through to null. The casts are unboxing conversions, so each
        /// boxed column value must have exactly the cast type: Quantity double, Hours float,
        /// NetPrice decimal. Any other numeric type throws InvalidCastException.
        /// </summary>
        protected override object CalcExpression(string expression, Variant Value)
        {
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.CompanyZip])") return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyState"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") return CompanyAndContact((bool)this.Report.GetColumnValue("QuoteHeader.CustomerType"), (string)this.Report.GetColumnValue("QuoteHeader.FirstName"), (string)this.Report.GetColumnValue("QuoteHeader.LastName"), (string)this.Report.GetColumnValue("QuoteHeader.Company"));
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.Address1"), (string)this.Report.GetColumnValue("QuoteHeader.Address2"));
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.City"), (string)this.Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
            // Runs once per detail row. Example: taxable net price 10, exempt delivery 2,
            // laborType 1, 1.5 hours at 20, quantity 3. The taxable part is (10 + 30) × 3 = 120.
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            // With the same example row, only the exempt delivery charge remains: 2 × 3 = 6.
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedNonTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            // With the same example row, this gives the full amount: 120 + 6 = 126, the sum of the
            // two previous results.
            if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedPriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") return UnitPrice((double)this.Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
            // Uses the ExtendedTaxable calculated column, so only taxable charges are taxed. The
            // example's 120 at a rate of 8.25 gives 9.9.
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") return TaxCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
            // The TaxRate column is passed as TotalCalc's third argument, which that method adds
            // as an amount.
            if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])") return TotalCalc((decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"), (double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
            // The trailing space inside the expression string matches the XML attribute and has to
            // stay. When the stored QuoteTotal is above zero, only the first Data1 row returns it
            // and later rows return 0m, so SumTotalOverride equals the stored total: 500 over
            // three rows sums as 500 + 0 + 0. When QuoteTotal is zero or below, every row returns
            // its own taxable plus exempt amount.
            if (expression == "TotalOverrideCalc([QuoteHeader.QuoteTotal],[QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt]) ") return ((double)this.Report.GetColumnValue("QuoteHeader.QuoteTotal") > 0 && this.Data1.RowNo > 1) ? 0m : TotalOverrideCalc((double)this.Report.GetColumnValue("QuoteHeader.QuoteTotal"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"));
            // Adds the two Data1 totals. Field45 prints this in GroupFooter2, after the group's
            // detail rows have been summed.
            if (expression == "[SumTotalOverride]+[SumTax]") return this.Report.GetTotalValue("SumTotalOverride") + this.Report.GetTotalValue("SumTax");
            // This is the ParamQuoteID parameter's expression, so the parameter yields the int 3,
            // which the query's QuoteID command parameter takes through [ParamQuoteID].
            if (expression == "3") return 3;
            // Any expression text not listed above yields null.
            return null;
        }

        /// <summary>
        /// These private wrappers let report expressions call Math, Convert and StdFunctions
        /// members without qualification. C# picks the overload from each argument's static type.
        /// Math.Abs throws OverflowException for the minimum sbyte, short, int or long value,
        /// because its positive counterpart does not fit in the type.
        /// </summary>
        private sbyte Abs(sbyte value)
        {
            return Math.Abs(value);
        }
        private short Abs(short value)
        {
            return Math.Abs(value);
        }
        private int Abs(int value)
        {
            return Math.Abs(value);
        }
        private long Abs(long value)
        {
            return Math.Abs(value);
        }
        private float Abs(float value)
        {
            return Math.Abs(value);
        }
        private double Abs(double value)
        {
            return Math.Abs(value);
        }
        private decimal Abs(decimal value)
        {
            return Math.Abs(value);
        }
        /// <summary>
        /// Acos and Asin return NaN for inputs outside -1 to 1.
        /// </summary>
        private double Acos(double d)
        {
            return Math.Acos(d);
        }
        private double Asin(double d)
        {
            return Math.Asin(d);
        }
        private double Atan(double d)
        {
            return Math.Atan(d);
        }
        /// <summary>
        /// Ceiling moves toward positive infinity: -2.5 becomes -2, while Floor below turns -2.5
        /// into -3.
        /// </summary>
        private double Ceiling(double a)
        {
            return Math.Ceiling(a);
        }
        private decimal Ceiling(decimal d)
        {
            return Math.Ceiling(d);
        }
        private double Cos(double d)
        {
            return Math.Cos(d);
        }
        private double Exp(double d)
        {
            return Math.Exp(d);
        }
        private double Floor(double d)
        {
            return Math.Floor(d);
        }
        private decimal Floor(decimal d)
        {
            return Math.Floor(d);
        }
        /// <summary>
        /// Natural logarithm: Log(0) is negative infinity, and a negative input gives NaN.
        /// </summary>
        private double Log(double d)
        {
            return Math.Log(d);
        }
        private int Maximum(int val1, int val2)
        {
            return StdFunctions.Maximum(val1, val2);
        }
        private long Maximum(long val1, long val2)
        {
            return StdFunctions.Maximum(val1, val2);
        }
        private float Maximum(float val1, float val2)
        {
            return StdFunctions.Maximum(val1, val2);
        }
        private double Maximum(double val1, double val2)
        {
            return StdFunctions.Maximum(val1, val2);
        }
        private decimal Maximum(decimal val1, decimal val2)
        {
            return StdFunctions.Maximum(val1, val2);
        }
        private int Minimum(int val1, int val2)
        {
            return StdFunctions.Minimum(val1, val2);
        }
        private long Minimum(long val1, long val2)
        {
            return StdFunctions.Minimum(val1, val2);
        }
        private float Minimum(float val1, float val2)
        {
            return StdFunctions.Minimum(val1, val2);
        }
        private double Minimum(double val1, double val2)
        {
            return StdFunctions.Minimum(val1, val2);
        }
        private decimal Minimum(decimal val1, decimal val2)
        {
            return StdFunctions.Minimum(val1, val2);
        }
        /// <summary>
        /// Math.Round without a mode rounds halves to the even neighbour: 2.5 becomes 2 and 3.5
        /// becomes 4. The overloads with a digit count do the same at their last digit.
        /// </summary>
        private double Round(double a)
        {
            return Math.Round(a);
        }
        private decimal Round(decimal d)
        {
            return Math.Round(d);
        }
        private double Round(double value, int digits)
        {
            return Math.Round(value, digits);
        }
        private decimal Round(decimal d, int decimals)
        {
            return Math.Round(d, decimals);
        }
        private double Sin(double a)
        {
            return Math.Sin(a);
        }
        /// <summary>
        /// A negative input yields NaN rather than an exception.
        /// </summary>
        private double Sqrt(double d)
        {
            return Math.Sqrt(d);
        }
        private double Tan(double a)
        {
            return Math.Tan(a);
        }
        /// <summary>
        /// Truncate drops the fraction toward zero: -2.7 becomes -2, unlike Floor.
        /// </summary>
        private double Truncate(double d)
        {
            return Math.Truncate(d);
        }
        private decimal Truncate(decimal d)
        {
            return Math.Truncate(d);
        }
        private int Asc(char c)
        {
            return StdFunctions.Asc(c);
        }
        private char Chr(int i)
        {
            return StdFunctions.Chr(i);
        }
        private string Insert(string s, int startIndex, string value)
        {
            return StdFunctions.Insert(s, startIndex, value);
        }
        private int Length(string s)
        {
            return StdFunctions.Length(s);
        }
        private string LowerCase(string s)
        {
            return StdFunctions.LowerCase(s);
        }
        private string PadLeft(string s, int totalWidth)
        {
            return StdFunctions.PadLeft(s, totalWidth);
        }
        private string PadLeft(string s, int totalWidth, char paddingChar)
        {
            return StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }
        private string PadRight(string s, int totalWidth)
        {
            return StdFunctions.PadRight(s, totalWidth);
        }
        private string PadRight(string s, int totalWidth, char paddingChar)
        {
            return StdFunctions.PadRight(s, totalWidth, paddingChar);
        }
        private string Remove(string s, int startIndex)
        {
            return StdFunctions.Remove(s, startIndex);
        }
        private string Remove(string s, int startIndex, int count)
        {
            return StdFunctions.Remove(s, startIndex, count);
        }
        private string Replace(string s, string oldValue, string newValue)
        {
            return StdFunctions.Replace(s, oldValue, newValue);
        }
        private string Substring(string s, int startIndex)
        {
            return StdFunctions.Substring(s, startIndex);
        }
        private string Substring(string s, int startIndex, int length)
        {
            return StdFunctions.Substring(s, startIndex, length);
        }
        private string TitleCase(string s)
        {
            return StdFunctions.TitleCase(s);
        }
        private string Trim(string s)
        {
            return StdFunctions.Trim(s);
        }
        private string UpperCase(string s)
        {
            return StdFunctions.UpperCase(s);
        }
        private DateTime AddDays(DateTime date, double value)
        {
            return StdFunctions.AddDays(date, value);
        }
        private DateTime AddHours(DateTime date, double value)
        {
            return StdFunctions.AddHours(date, value);
        }
        private DateTime AddMinutes(DateTime date, double value)
        {
            return StdFunctions.AddMinutes(date, value);
        }
        private DateTime AddMonths(DateTime date, int value)
        {
            return StdFunctions.AddMonths(date, value);
        }
        private DateTime AddSeconds(DateTime date, double value)
        {
            return StdFunctions.AddSeconds(date, value);
        }
        private DateTime AddYears(DateTime date, int value)
        {
            return StdFunctions.AddYears(date, value);
        }
        private TimeSpan DateDiff(DateTime date1, DateTime date2)
        {
            return StdFunctions.DateDiff(date1, date2);
        }
        private DateTime DateSerial(int year, int month, int day)
        {
            return StdFunctions.DateSerial(year, month, day);
        }
        private int Day(DateTime date)
        {
            return StdFunctions.Day(date);
        }
        private string DayOfWeek(DateTime date)
        {
            return StdFunctions.DayOfWeek(date);
        }
        private int DayOfYear(DateTime date)
        {
            return StdFunctions.DayOfYear(date);
        }
        private int DaysInMonth(int year, int month)
        {
            return StdFunctions.DaysInMonth(year, month);
        }
        private int Hour(DateTime date)
        {
            return StdFunctions.Hour(date);
        }
        private int Minute(DateTime date)
        {
            return StdFunctions.Minute(date);
        }
        private int Month(DateTime date)
        {
            return StdFunctions.Month(date);
        }
        private string MonthName(int month)
        {
            return StdFunctions.MonthName(month);
        }
        private int Second(DateTime date)
        {
            return StdFunctions.Second(date);
        }
        private int WeekOfYear(DateTime date)
        {
            return StdFunctions.WeekOfYear(date);
        }
        private int Year(DateTime date)
        {
            return StdFunctions.Year(date);
        }
        private string Format(string format, params object[] args)
        {
            return StdFunctions.Format(format, args);
        }
        private string FormatCurrency(object value)
        {
            return StdFunctions.FormatCurrency(value);
        }
        private string FormatCurrency(object value, int decimalDigits)
        {
            return StdFunctions.FormatCurrency(value, decimalDigits);
        }
        private string FormatDateTime(DateTime value)
        {
            return StdFunctions.FormatDateTime(value);
        }
        private string FormatDateTime(DateTime value, string format)
        {
            return StdFunctions.FormatDateTime(value, format);
        }
        private string FormatNumber(object value)
        {
            return StdFunctions.FormatNumber(value);
        }
        private string FormatNumber(object value, int decimalDigits)
        {
            return StdFunctions.FormatNumber(value, decimalDigits);
        }
        private string FormatPercent(object value)
        {
            return StdFunctions.FormatPercent(value);
        }
        private string FormatPercent(object value, int decimalDigits)
        {
            return StdFunctions.FormatPercent(value, decimalDigits);
        }
        /// <summary>
        /// The Convert wrappers return false, 0 or MinValue for a null argument. A string argument
        /// is parsed using the current culture.
        /// </summary>
        private bool ToBoolean(object value)
        {
            return Convert.ToBoolean(value);
        }
        private byte ToByte(object value)
        {
            return Convert.ToByte(value);
        }
        private char ToChar(object value)
        {
            return Convert.ToChar(value);
        }
        private DateTime ToDateTime(object value)
        {
            return Convert.ToDateTime(value);
        }
        private decimal ToDecimal(object value)
        {
            return Convert.ToDecimal(value);
        }
        private double ToDouble(object value)
        {
            return Convert.ToDouble(value);
        }
        /// <summary>
        /// Convert.ToInt32 on a fractional double rounds halves to even, so 2.5 gives 2 and 3.5
        /// gives 4. Values outside the int range throw OverflowException.
        /// </summary>
        private int ToInt32(object value)
        {
            return Convert.ToInt32(value);
        }
        private string ToRoman(object value)
        {
            return StdFunctions.ToRoman(value);
        }
        private float ToSingle(object value)
        {
            return Convert.ToSingle(value);
        }
        /// <summary>
        /// Takes a parameter, so it is a separate overload and leaves the inherited parameterless
        /// ToString untouched.
        /// </summary>
        private string ToString(object value)
        {
            return Convert.ToString(value);
        }
        private string ToWords(object value)
        {
            return StdFunctions.ToWords(value);
        }
        private string ToWords(object value, string currencyName)
        {
            return StdFunctions.ToWords(value, currencyName);
        }
        private string ToWords(object value, string one, string many)
        {
            return StdFunctions.ToWords(value, one, many);
        }
        private string ToWordsIn(object value)
        {
            return StdFunctions.ToWordsIn(value);
        }
        private string ToWordsIn(object value, string currencyName)
        {
            return StdFunctions.ToWordsIn(value, currencyName);
        }
        private string ToWordsIn(object value, string one, string many)
        {
            return StdFunctions.ToWordsIn(value, one, many);
        }
        private string ToWordsDe(object value)
        {
            return StdFunctions.ToWordsDe(value);
        }
        private string ToWordsDe(object value, string currencyName)
        {
            return StdFunctions.ToWordsDe(value, currencyName);
        }
        private string ToWordsDe(object value, string one, string many)
        {
            return StdFunctions.ToWordsDe(value, one, many);
        }
        private string ToWordsEnGb(object value)
        {
            return StdFunctions.ToWordsEnGb(value);
        }
        private string ToWordsEnGb(object value, string currencyName)
        {
            return StdFunctions.ToWordsEnGb(value, currencyName);
        }
        private string ToWordsEnGb(object value, string one, string many)
        {
            return StdFunctions.ToWordsEnGb(value, one, many);
        }
        private string ToWordsEs(object value)
        {
            return StdFunctions.ToWordsEs(value);
        }
        private string ToWordsEs(object value, string currencyName)
        {
            return StdFunctions.ToWordsEs(value, currencyName);
        }
        private string ToWordsEs(object value, string one, string many)
        {
            return StdFunctions.ToWordsEs(value, one, many);
        }
        private string ToWordsFr(object value)
        {
            return StdFunctions.ToWordsFr(value);
        }
        private string ToWordsFr(object value, string currencyName)
        {
            return StdFunctions.ToWordsFr(value, currencyName);
        }
        private string ToWordsFr(object value, string one, string many)
        {
            return StdFunctions.ToWordsFr(value, one, many);
        }
        private string ToWordsNl(object value)
        {
            return StdFunctions.ToWordsNl(value);
        }
        private string ToWordsNl(object value, string currencyName)
        {
            return StdFunctions.ToWordsNl(value, currencyName);
        }
        private string ToWordsNl(object value, string one, string many)
        {
            return StdFunctions.ToWordsNl(value, one, many);
        }
        private string ToWordsRu(object value)
        {
            return StdFunctions.ToWordsRu(value);
        }
        private string ToWordsRu(object value, string currencyName)
        {
            return StdFunctions.ToWordsRu(value, currencyName);
        }
        private string ToWordsRu(object value, bool male, string one, string two, string many)
        {
            return StdFunctions.ToWordsRu(value, male, one, two, many);
        }
        private string ToWordsUkr(object value)
        {
            return StdFunctions.ToWordsUkr(value);
        }
        private string ToWordsUkr(object value, string currencyName)
        {
            return StdFunctions.ToWordsUkr(value, currencyName);
        }
        private string ToWordsUkr(object value, bool male, string one, string two, string many)
        {
            return StdFunctions.ToWordsUkr(value, male, one, two, many);
        }
        private string ToWordsSp(object value, string currencyName)
        {
            return StdFunctions.ToWordsSp(value, currencyName);
        }
        private string ToWordsSp(object value)
        {
            return StdFunctions.ToWordsSp(value);
        }
        private string ToWordsSp(object value, string one, string many)
        {
            return StdFunctions.ToWordsSp(value, one, many);
        }
        private string ToWordsPersian(object value, string currencyName)
        {
            return StdFunctions.ToWordsPersian(value, currencyName);
        }
        private string ToWordsPersian(object value)
        {
            return StdFunctions.ToWordsPersian(value);
        }
        private string ToWordsPersian(object value, string one, string many)
        {
            return StdFunctions.ToWordsPersian(value, one, many);
        }
        private string ToLetters(object value)
        {
            return StdFunctions.ToLetters(value);
        }
        private string ToLetters(object value, bool isUpper)
        {
            return StdFunctions.ToLetters(value, isUpper);
        }
        private string ToLettersRu(object value)
        {
            return StdFunctions.ToLettersRu(value);
        }
        private string ToLettersRu(object value, bool isUpper)
        {
            return StdFunctions.ToLettersRu(value, isUpper);
        }
        private string ToWordsPl(object value, string currencyName)
        {
            return StdFunctions.ToWordsPl(value, currencyName);
        }
        private string ToWordsPl(object value)
        {
            return StdFunctions.ToWordsPl(value);
        }
        private string ToWordsPl(object value, string one, string many)
        {
            return StdFunctions.ToWordsPl(value, one, many);
        }
        private object Choose(double index, params object[] choice)
        {
            return StdFunctions.Choose(index, choice);
        }
        /// <summary>
        /// Both truePart and falsePart are evaluated before the call because they are ordinary
        /// arguments. Only the returned value depends on the condition.
        /// </summary>
        private object IIf(bool expression, object truePart, object falsePart)
        {
            return StdFunctions.IIf(expression, truePart, falsePart);
        }
        private object Switch(params object[] expressions)
        {
            return StdFunctions.Switch(expressions);
        }
        /// <summary>
        /// Passes this report so the name is resolved against its own data.
        /// </summary>
        private bool IsNull(string name)
        {
            return StdFunctions.IsNull(this.Report, name);
        }
        /// <summary>
        /// The string holds the full dictionary and page layout; LoadFromString must parse it
        /// before InternalInit runs. The dictionary declares an ODBC connection with two table
        /// sources. QuoteHeader's SELECT joins QuoteHeader, QuoteDetail, Customers and Company rows
        /// filtered by the QuoteID bound to the ? placeholder, and Translation supplies label text.
        /// Calculated columns carry Expression attributes that CalcExpression must match exactly.
        /// The page nests GroupHeader1 (grouped by CustomerID) and GroupHeader2 (grouped by
        /// QuoteID) around Data1, which is sorted by RowNumber. The subtotal, tax and total box
        /// sits in GroupFooter2.
        /// </summary>
        private void InitializeComponent()
        {
            string reportString = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"" +
                "Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11" +
                ":29:31\" ReportInfo.Modified=\"02/25/2025 15:05:46\" ReportInfo.CreatorVersion=\"202" +
                "2.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" Connec" +
                "tionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O" +
                "87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4" +
                "tdhdiJRpaz7ac5nJedmlEDHn26Womi3NQsXHhrDWrxPW1s\">\r\n      <TableDataSource Name=\"QuoteHead" +
                "er\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectComm" +
                "and=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate" +
                ", Q.TaxRate, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Descri" +
                "ption, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.Delive" +
                "ryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.Guarante" +
                "eTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRat" +
                "e, Q1.LaborType, C.CustomerNumber, C.Company,";
            reportString += " C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrPr" +
                "ovince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1." +
                "Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity" +
                ", C1.StateOrProvince AS CompanyState, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNum" +
                "ber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.QuoteTotal" +
                "&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13" +
                ";&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Comp" +
                "any C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;\">\r\n    " +
                "    <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Cus" +
                "tomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType" +
                "=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime" +
                "\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n      " +
                "  <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n       ";
            reportString += " <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID\"" +
                " DataType=\"System.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/" +
                ">\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity" +
                "\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.D" +
                "ecimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" Bin" +
                "dableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"Syste" +
                "m.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" B" +
                "indableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System" +
                ".Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" Bindab" +
                "leControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decim" +
                "al\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" Binda" +
                "bleControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"" +
                "/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableContro" +
                "l=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        " +
                "<Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" " +
                "DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int3" +
                "2\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Co" +
                "lumn Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" D" +
                "ataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column " +
                "Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"S" +
                "ystem.String\"/>\r\n        <Column Name=\"StateOrProvin";
            reportString += "ce\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.Stri" +
                "ng\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableCont" +
                "rol=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" Binda" +
                "bleControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"Com" +
                "panyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyState\" DataType=" +
                "\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r" +
                "\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote" +
                "\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column ";
            reportString += "Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"" +
                "/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column" +
                "\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[Quote" +
                "Header.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=" +
                "\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZi" +
                "p([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.CompanyZip])\"/" +
                ">\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Co" +
                "lumn\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[" +
                "QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <" +
                "Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculat" +
                "ed=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])" +
                "\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropNa" +
                "me=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[Q";
            reportString += "uoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <" +
                "Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calcula" +
                "ted=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[" +
                "QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[Q" +
                "uoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Q" +
                "uantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" Prop" +
                "Name=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeade" +
                "r.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatu" +
                "s],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborTy" +
                "pe],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharg" +
                "e],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[Q" +
                "uoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" D" +
                "ataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPr" +
                "iceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader" +
                ".GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[Qu" +
                "oteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeade" +
                "r.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeade" +
                "r.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"L" +
                "oadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expre" +
                "ssion=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <C" +
                "olumn Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Exp" +
                "ression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader." +
                "TaxRate])\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column";
            reportString += "\" Calculated=\"true\" Expression=\"TotalCalc([QuoteHeader.ExtendedTaxabl" +
                "e],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"Q" +
                "uoteTotal\" DataType=\"System.Double\"/>\r\n        <Column Name=\"TotalOverride\" DataTyp" +
                "e=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalOverrideCal" +
                "c([QuoteHeader.QuoteTotal],[QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt" +
                "]) \"/>\r\n        <Column Name=\"OverridePlusTax\" DataType=\"System.Decimal\" PropName=\"" +
                "Column\" Calculated=\"true\" Expression=\"[SumTotalOverride]+[SumTax]\"/>\r\n        <Comma" +
                "ndParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1" +
                "\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translati" +
                "on\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Cust" +
                "omer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R" +
                ".[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity";
            reportString += ", R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R" +
                ".[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project N" +
                "ame], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.D" +
                "ate, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery," +
                " R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R." +
                "Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R" +
                ".[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[T" +
                "otal Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], " +
                "R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Compan" +
                "y/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Ema" +
                "il, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or P" +
                "rovince], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments";
            reportString += ", R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Desi" +
                "gn Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net P" +
                "rice], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install" +
                ", R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R" +
                ".Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], " +
                "R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;F" +
                "ROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n   " +
                "     <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Custo" +
                "mer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"" +
                "System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"" +
                "/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Colu" +
                "mn Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Uni" +
                "t\" DataType=\"Syste";
            reportString += "m.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n " +
                "       <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  " +
                "      <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n    " +
                "    <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      " +
                "  <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
                "Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
                "e=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subto" +
                "tals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due" +
                "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=" +
                "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataT" +
                "ype=\"System.String\"/>\r\n        <Column Name=\"Guarantee";
            reportString += "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
                "=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
                "Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" En" +
                "abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enab" +
                "led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabl" +
                "ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"Sy" +
                "stem.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System" +
                ".String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataTy";
            reportString += "pe=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataTyp" +
                "e=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataTyp" +
                "e=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"Syste" +
                "m.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"" +
                "/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/" +
                ">\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"" +
                "/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>" +
                "\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"S";
            reportString += "ystem.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=" +
                "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" Da" +
                "taType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataTyp" +
                "e=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.Str" +
                "ing\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>" +
                "\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.Strin";
            reportString += "g\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataTyp" +
                "e=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"S" +
                "ystem.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
                "\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n       " +
                " <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
                "umn Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
                "=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
            reportString += "        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"" +
                "/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>" +
                "\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n    " +
                "    <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
                "=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Pho" +
                "ne\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column ";
            reportString += "Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
                "olumn Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
                "mn Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
                "Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
                "\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
                "Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tota" +
                "l Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Ea" +
                "ch Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal" +
                "\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n   " +
                " <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"3\"/>\r\n    <Total" +
                " Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Da" +
                "ta1\"/>\r\n    <Total Name=\"SumTotal\" Expression=\"[QuoteHeader.T";
            reportString += "otal]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[Quote" +
                "Header.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTotalOverride\" Expression=\"[" +
                "QuoteHeader.TotalOverride]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name" +
                "=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=" +
                "\"12,389,302,499,711,0,718,278.43,518.46,361,496,498,4,174,22,158,285,683,688,611.6" +
                "1,696.61,182.82,352.82,18.47,86.51,680.61,116.61,521.66,87.47,703.08,505,629,590,701" +
                ",591,700,443,2,705.08,481,713,649,707\" Border.ShadowColor=\"196, 216, 194\" Border.Co" +
                "lor=\"196, 216, 194\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"Repor" +
                "tTitle1\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50" +
                ",68.9,69,87.9,86,104.9,6,100,104,4.27,100.28\">\r\n      <TextObject Name=\"Field35\" Lef" +
                "t=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader" +
                ".CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <Text";
            reportString += "Object Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9" +
                "\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style" +
                "=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" H" +
                "eight=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"A" +
                "rial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\"" +
                " Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" F" +
                "ont=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=" +
                "\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]" +
                "\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" T" +
                "op=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitl" +
                "e]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Lin" +
                "e5\" Top=\"104\" Width=\"718\" Border.ShadowColor=\"196, 216, 194\" Border.Color=\"19";
            reportString += "6, 216, 194\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture1\" Lef" +
                "t=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.Compan" +
                "yLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"111.32" +
                "\" Width=\"703.08\" Height=\"5.75\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"Gro" +
                "upHeader1\" Top=\"120.4\" Width=\"703.08\" Height=\"133\" Fill.Color=\"White\" Guides=\"103," +
                "121.9,85,103.9,66,84.89999,46,64.89999,18,33.12,65,83.89999,84,102.9\" Condition=\"[Quot" +
                "eHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"361\" Top=\"103\" " +
                "Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\"" +
                " Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"3" +
                "61\" Top=\"84\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.E" +
                "xpiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDat" +
                "e1\" Left=\"361\" Top=\"65\" Width=\"135\" Height=\"18.9\" Fill.Color";
            reportString += "=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"" +
                "/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"361\" Top=\"46\" Width=\"137\" Heig" +
                "ht=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10p" +
                "t, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170\"" +
                " Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt," +
                " style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Hei" +
                "ght=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n   " +
                "   <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=" +
                "\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject " +
                "Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=" +
                "\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Fi" +
                "eld5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.C";
            reportString += "olor=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>" +
                "\r\n      <TextObject Name=\"Field19\" Left=\"499\" Top=\"65\" Width=\"184\" Height=\"18.9" +
                "\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMM" +
                "M dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"499\" Top=\"8" +
                "4\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]" +
                "\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObje" +
                "ct Name=\"Field3\" Left=\"499\" Top=\"46\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" " +
                "Text=\"[QuoteHeader.CustomerNumber]\" Format=\"Number\" Format.UseLocale=\"true\" Format.D" +
                "ecimalDigits=\"0\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"499\" " +
                "Top=\"103\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteN" +
                "umber]\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"0\" Font=\"Ari" +
                "al, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"256.";
            reportString += "72\" Width=\"703.08\" Height=\"41\" Fill.Color=\"196, 216, 194\" Guides=\"9,2" +
                "3,36\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"Quantity1\" Left=" +
                "\"611.61\" Top=\"9\" Width=\"85\" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"C" +
                "enter\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Lef" +
                "t=\"182.82\" Top=\"9\" Width=\"170\" Height=\"14\" Text=\"[Translation.Description]\" Font=" +
                "\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"18.47\" Top=\"" +
                "9\" Width=\"68.04\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign" +
                "=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <DataBand Name=\"Data1\" Top=\"301." +
                "05\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" Guides=\"5,23.89999,35.23999,0\"" +
                " DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field16\" Left=\"611.61\" Top=" +
                "\"5\" Width=\"78.45\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" H" +
                "ideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n     ";
            reportString += "     <TextObject Name=\"Field15\" Left=\"116.61\" Top=\"5\" Width=\"446.44\" " +
                "Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Fo" +
                "nt=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"18.47\" Top=\"5\" Width=" +
                "\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, " +
                "10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" Border.Color=\"Gray\"/>\r" +
                "\n          <Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n        " +
                "  </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=" +
                "\"328.27\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=" +
                "\"true\" CanBreak=\"true\" Guides=\"86,100,63,77,38,52,62,101,53,25,111,1,24,114\">\r\n       " +
                "   <ShapeObject Name=\"Box1\" Left=\"471.55\" Top=\"24\" Width=\"232\" Height=\"90\" Border.Shad" +
                "ow=\"true\" Border.ShadowColor=\"196, 216, 194\" Border.Color=\"196, 216, 194\"/>\r\n          <" +
                "TextObject Name=\"Total1\" Left=\"505\" Top=\"86\" Width=\"12";
            reportString += "4\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial" +
                ", 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"505\" Top=\"62\" " +
                "Width=\"124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10" +
                "pt, style=Bold\"/>\r\n          <TextObject Name=\"Taxable1\" Left=\"505\" Top=\"38\" Width=\"1" +
                "24\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Subtotal]\" Font=\"Arial, 10pt, s" +
                "tyle=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"590\" Top=\"62\" Width=\"111\" He" +
                "ight=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" " +
                "Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt," +
                " style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591\" Top=\"86\" Width=\"109" +
                "\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.OverridePlusTax]\" Format=\"Currenc" +
                "y\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10" +
                "pt, style=Bold, Italic\"/>\r\n          <Text";
            reportString += "Object Name=\"Field29\" Left=\"590\" Top=\"38\" Width=\"111\" Height=\"15\" Fill." +
                "Color=\"White\" Text=\"[SumTotalOverride]\" Format=\"Currency\" Format.UseLocale=\"true\" For" +
                "mat.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <T" +
                "extObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\"" +
                " Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" F" +
                "ont=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1\" Width=\"703.08" +
                "\" Border.Color=\"Gray\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <" +
                "GroupFooterBand Name=\"GroupFooter1\" Top=\"451.6\" Width=\"703.08\" Height=\"104.55\" Visib" +
                "le=\"false\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Nam" +
                "e=\"ReportSummary1\" Top=\"559.47\" Width=\"703.08\" Height=\"61\" Visible=\"false\" Fill.Col" +
                "or=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"623.8\" Width=\"703.08\" Hei" +
                "ght=\"42\" Fill.Color=\"White\" Guides=\"14,29.12\"";
            reportString += ">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Heig" +
                "ht=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooter" +
                "Band>\r\n  </ReportPage>\r\n</Report>\r\n";
            this.LoadFromString(reportString);
            this.InternalInit();
        }
        #endregion Report_Already_Built function

        /// <summary>
        /// Every instance loads the same embedded layout, so a change to that string affects all
        /// quotes built from this class.
        /// </summary>
        public Quote_CompactGreenNoIndividualPrices()
        {
            InitializeComponent();
        }

        #region Functions_To_Convert

        /// <summary>
        /// Both names must be non-null because Trim is called on each. " Ann " and "Lee" give "Ann
        /// Lee". An empty last name gives "Ann", because the outer Trim drops the joining space.
        /// </summary>
        public static string FullName(string firstName, string lastName)
        {
            return (firstName.Trim() + " " + lastName.Trim()).Trim();
        }

        /// <summary>
        /// A blank second line returns address1 unchanged and untrimmed. "12 Main St" and "Suite 4"
        /// give "12 Main St, Suite 4".
        /// </summary>
        public static string FullAddress(string address1, string address2)
        {
            if (string.IsNullOrWhiteSpace(address2))
            {
                return address1;
            }
            return address1 + ", " + address2;
        }

        /// <summary>
        /// A blank city gives an empty string whatever the state and zip hold. Otherwise state and
        /// zip must be non-null: "Springfield", "IL", "62701" give "Springfield, IL 62701".
        /// </summary>
        public static string FullCityStateZip(string city, string state, string zip)
        {
            if (string.IsNullOrWhiteSpace(city))
            {
                return "";
            }
            return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }

        /// <summary>
        /// When customerType is true or the company is blank, only the person's name is returned.
        /// When the company is set but the last name is blank, only the trimmed company is
        /// returned. Otherwise both are joined, so "Oak Co" with Ann Lee gives "Oak Co/ Ann Lee".
        /// </summary>
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
        {
            if (customerType || string.IsNullOrWhiteSpace(company))
            {
                return FullName(firtName, lastName);
            }
            if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
            {
                return company.Trim();
            }
            return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
        }

        /// <summary>
        /// A zero quantity returns 0 instead of dividing by zero. Quantity 4 and extended price 100
        /// give 25. Converting a NaN or out-of-range double to decimal throws OverflowException.
        /// </summary>
        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
            if (quantity == 0)
            {
                return 0m;
            }
            return extendedPrice / Convert.ToDecimal(quantity);
        }

        /// <summary>
        /// Convert.ToDecimal on a double keeps at most 15 significant digits, so the stored total
        /// is rounded to that precision.
        /// </summary>
        public static decimal TotalOverrideCalc(double quoteTotal, decimal extendedTaxable, decimal extendedExempt)
        {
            // A stored quote total above zero replaces the computed subtotal for the row; zero or
            // a negative value falls back to taxable plus exempt. The stored value covers the whole
            // quote, so the caller applies it on the first detail row only.
            if (quoteTotal > 0)
            {
                return Convert.ToDecimal(quoteTotal);
            }
            return extendedTaxable + extendedExempt;
        }

        /// <summary>
        /// The rate is a percentage, hence the 0.01 factor: 200 taxable at 8.25 gives 16.5. A
        /// tax-exempt customer gets 0 whatever the rate.
        /// </summary>
        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
            if (taxExempt)
            {
                return 0m;
            }
            return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01m;
        }

        /// <summary>
        /// Adds all three arguments as plain amounts: 100 + 50 + 7 gives 157.
        /// </summary>
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
        {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }

        /// <summary>
        /// A blank PO number gives an empty string so no label prints. Otherwise the label and the
        /// number are joined by a fixed run of spaces.
        /// </summary>
        public static string POCalc(string poNumber, string translationPO)
        {
            if (string.IsNullOrWhiteSpace(poNumber))
            {
                return "";
            }
            return translationPO + "                   " + poNumber;
        }

        /// <summary>
        /// Same pattern as POCalc: a blank version gives an empty string, otherwise the label, a
        /// fixed run of spaces, and the version.
        /// </summary>
        public static string VersionCalc(string version, string translationVersion)
        {
            if (string.IsNullOrWhiteSpace(version))
            {
                return "";
            }
            return translationVersion + "                 " + version;
        }

        /// <summary>
        /// Each charge goes into the taxable bucket when its flag is true and the exempt bucket
        /// otherwise, and both buckets are multiplied by quantity. The result therefore equals all
        /// charges times quantity whatever the flags, and matches the sum of
        /// ExtendedTaxablePriceCalc and ExtendedNonTaxablePriceCalc for the same inputs.
        /// </summary>
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal taxableCharges = ((!taxStatusMaterial) ? 0m : netPrice);
            taxableCharges += (deliveryTaxStatus ? deliveryCharge : 0m);
            taxableCharges += (guaranteeTaxStatus ? guaranteeCharge : 0m);
            decimal taxableUnit = taxableCharges + (installTaxStatus ? installCharge : 0m);
            // A laborType of 0 uses the flat laborCharge. Any other value uses hours times
            // hourlyRate, so 1.5 hours at 20 adds 30. Converting the float hours to decimal keeps
            // at most 7 significant digits.
            taxableUnit += ((laborType == 0) ? (laborTaxStatus ? laborCharge : 0m) : (laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0m));
            decimal taxableTotal = taxableUnit * Convert.ToDecimal(quantity);
            decimal exemptCharges = ((!taxStatusMaterial) ? netPrice : 0m);
            exemptCharges += ((!deliveryTaxStatus) ? deliveryCharge : 0m);
            exemptCharges += ((!guaranteeTaxStatus) ? guaranteeCharge : 0m);
            decimal exemptUnit = exemptCharges + ((!installTaxStatus) ? installCharge : 0m);
            exemptUnit += ((laborType == 0) ? ((!laborTaxStatus) ? laborCharge : 0m) : ((!laborTaxStatus) ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0m));
            // The taxable total was already multiplied by quantity, so only the exempt unit amount
            // is scaled here before the two are added.
            return taxableTotal + exemptUnit * Convert.ToDecimal(quantity);
        }

        /// <summary>
        /// Sums only the charges whose tax flag is true, picks the labor amount by laborType as in
        /// ExtendedPriceCalc, and multiplies by quantity. A zero quantity gives 0.
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal charges = ((!taxStatusMaterial) ? 0m : netPrice);
            charges += (deliveryTaxStatus ? deliveryCharge : 0m);
            charges += (guaranteeTaxStatus ? guaranteeCharge : 0m);
            decimal unitAmount = charges + (installTaxStatus ? installCharge : 0m);
            unitAmount += ((laborType == 0) ? (laborTaxStatus ? laborCharge : 0m) : (laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0m));
            return unitAmount * Convert.ToDecimal(quantity);
        }

        /// <summary>
        /// The mirror of ExtendedTaxablePriceCalc: it keeps only the charges whose flag is false.
        /// For the same inputs, the two results always add up to ExtendedPriceCalc.
        /// </summary>
        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal charges = ((!taxStatusMaterial) ? netPrice : 0m);
            charges += ((!deliveryTaxStatus) ? deliveryCharge : 0m);
            charges += ((!guaranteeTaxStatus) ? guaranteeCharge : 0m);
            decimal unitAmount = charges + ((!installTaxStatus) ? installCharge : 0m);
            unitAmount += ((laborType == 0) ? ((!laborTaxStatus) ? laborCharge : 0m) : ((!laborTaxStatus) ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0m));
            return unitAmount * Convert.ToDecimal(quantity);
        }
        
        #endregion Functions_To_Convert
    }
}
