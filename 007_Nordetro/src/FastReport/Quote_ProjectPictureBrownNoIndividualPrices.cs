/*
 * Defines a report class that loads a quote layout from an embedded definition and supplies the
 * computed values it needs. The constructor runs InitializeComponent, which assembles the
 * definition text, loads it and then calls InternalInit. While rendering, CalcExpression receives
 * an expression's exact text and matches it against known strings. For each match it reads
 * QuoteHeader columns or named totals through the Report field and forwards them to the static
 * address, tax and price helpers at the end of the class. Several calculated columns depend on
 * other calculated columns or on running totals, so the price helpers feed the tax and total
 * values. The many private one-line methods forward their arguments to System.Math, System.Convert
 * or FastReport's StdFunctions.
 */
namespace FastReport
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Data;
  using FastReport;
  using FastReport.Data;
  using FastReport.Dialog;
  using FastReport.Barcode;
  using FastReport.Table;
  using FastReport.Utils;
  using FastReport.Engine;


    public class Quote_ProjectPictureBrownNoIndividualPrices : FastReport.Report {

        /// <summary>
        /// CalcExpression reads every column value and running total through this reference, so it
        /// must point at the running report before any expression is evaluated.
        /// </summary>
        public FastReport.Report Report;
#line 12 "Quote_ProjectPictureBrownNoIndividualPrices.frx"
        public FastReport.Engine.ReportEngine Engine;
        /// <summary>
        /// Each of these fields shares its name with an object in the embedded definition, for
        /// example Picture2 and Picture1, which show the CompanyLogo and ProjectThumbnail byte
        /// columns.
        /// </summary>
        public ShapeObject Box1;
        public TextObject Customer1;
        public TextObject CustomerNumber1;
        public DataBand Data1;
        public TextObject Description1;
        public TextObject ExpirationDate1;
        public TextObject ExtendedPrice1;
        public TextObject Field1;
        public TextObject Field10;
        public TextObject Field11;
        public TextObject Field13;
        public TextObject Field15;
        public TextObject Field17;
        public TextObject Field19;
        public TextObject Field2;
        public TextObject Field20;
        public TextObject Field3;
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
        public GroupFooterBand GroupFooter1;
        public GroupFooterBand GroupFooter2;
        public GroupHeaderBand GroupHeader1;
        public GroupHeaderBand GroupHeader2;
        public LineObject Line1;
        public LineObject Line3;
        public LineObject Line4;
        public LineObject Line5;
        public ReportPage Page1;
        public PageFooterBand PageFooter1;
        public PageHeaderBand PageHeader1;
        public PictureObject Picture1;
        public PictureObject Picture2;
        public TextObject ProposalNumber1;
        public TextObject QuoteDate1;
        public ReportSummaryBand ReportSummary1;
        public ReportTitleBand ReportTitle1;
        public TextObject SizeUnit1;
        public TextObject SKU1;
        public TextObject Subtotal1;
        public TextObject SumofExtendedTaxableExempt1;
        public TextObject Tax1;
        public TextObject Total1;

        /// <summary>
        /// Matching uses exact string equality against the Expression attributes in the embedded
        /// definition, so spacing, brackets and column names must match character for character.
        /// Text that matches no branch returns null. Each cast unboxes the value returned by
        /// GetColumnValue, so the stored type must match the declared column type exactly: Hours
        /// must arrive as float (System.Single), Quantity and TaxRate as double, and the money
        /// columns as decimal.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant Value) {
            // Company address line for the title band; the same FullAddress helper serves the
            // customer address at the fourth branch, and only the source columns differ.
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
                return FullAddress(((string)(Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
            }
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])") {
                return FullCityStateZip(((string)(Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(Report.GetColumnValue("QuoteHeader.CompanyZip"))));
            }
            // CustomerType is unboxed as bool and decides whether only the person's name is shown.
            // See CompanyAndContact.
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") {
                return CompanyAndContact(((bool)(Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(Report.GetColumnValue("QuoteHeader.Company"))));
            }
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") {
                return FullAddress(((string)(Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") {
                return FullCityStateZip(((string)(Report.GetColumnValue("QuoteHeader.City"))), ((string)(Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            // Feeds the calculated ExtendedTaxable column. All three price branches pass the same
            // fourteen columns in the same order, and that order must match the helper's parameter
            // list because the types alone cannot tell the five flags or the five money amounts
            // apart.
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
                return ExtendedTaxablePriceCalc(((bool)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Feeds ExtendedExempt. The per-row sum SumExtendedExempt is built from this column.
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
                return ExtendedNonTaxablePriceCalc(((bool)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Feeds ExtendedPrice, which the UnitPrice branch below reads back as a column to
            // produce LoadedUnitPrice.
            if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
                return ExtendedPriceCalc(((bool)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Reads the calculated ExtendedPrice column, so it depends on the ExtendedPriceCalc
            // branch above for the same row.
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") {
                return UnitPrice(((double)(Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
            }
            // Per-row tax on the row's calculated ExtendedTaxable amount. The SumTax total adds
            // these values up over Data1 rows.
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") {
                return TaxCalc(((bool)(Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            // Decimal sum of a row's two calculated parts. For the same inputs it equals the
            // ExtendedPrice value.
            if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]") {
                return ((decimal)(Report.GetColumnValue("QuoteHeader.ExtendedTaxable")))+((decimal)(Report.GetColumnValue("QuoteHeader.ExtendedExempt")));
            }
            // Adds the running SumTax total, read as a Variant, to the subtotal from
            // TotalUsingOverride. The result is read at the group footer, after the Data1 rows
            // have been accumulated.
            if (expression == "[QuoteHeader.TotalUsingOverride]+[SumTax]") {
                return ((decimal)(Report.GetColumnValue("QuoteHeader.TotalUsingOverride")))+((FastReport.Variant)Report.GetTotalValue("SumTax"));
            }
            // Uses the running sums rather than row values, so the fallback subtotal covers every
            // row evaluated so far by Data1.
            if (expression == "TotalUsingOverride([QuoteHeader.QuoteTotal],[SumExtendedTaxable],[SumExtendedExempt])") {
                return TotalUsingOverride(((double)(Report.GetColumnValue("QuoteHeader.QuoteTotal"))), ((decimal)Report.GetTotalValue("SumExtendedTaxable")), ((decimal)Report.GetTotalValue("SumExtendedExempt")));
            }
            // The definition gives the ParamQuoteID parameter the expression "1", so this branch
            // yields the value passed to the query's QuoteID placeholder.
            if (expression == "1") {
                return 1;
            }
            return null;
        }

        /// <summary>
        /// Each numeric helper from here through Truncate forwards its argument unchanged to the
        /// System.Math overload of the same parameter type. Math.Abs on the smallest sbyte, short,
        /// int or long value throws OverflowException, because the positive value cannot be
        /// represented.
        /// </summary>
        private sbyte Abs(sbyte value)  {
            return Math.Abs(value);
        }
        private short Abs(short value)  {
            return Math.Abs(value);
        }
        private int Abs(int value)  {
            return Math.Abs(value);
        }
        private long Abs(long value)  {
            return Math.Abs(value);
        }
        private float Abs(float value)  {
            return Math.Abs(value);
        }
        private double Abs(double value)  {
            return Math.Abs(value);
        }
        private decimal Abs(decimal value)  {
            return Math.Abs(value);
        }
        private double Acos(double d)  {
            return Math.Acos(d);
        }
        private double Asin(double d)  {
            return Math.Asin(d);
        }
        private double Atan(double d)  {
            return Math.Atan(d);
        }
        /// <summary>
        /// Ceiling rounds toward positive infinity. Ceiling(-2.5) gives -2 and Ceiling(2.1) gives
        /// 3.
        /// </summary>
        private double Ceiling(double a)  {
            return Math.Ceiling(a);
        }
        private decimal Ceiling(decimal d)  {
            return Math.Ceiling(d);
        }
        private double Cos(double d)  {
            return Math.Cos(d);
        }
        private double Exp(double d)  {
            return Math.Exp(d);
        }
        /// <summary>
        /// Floor rounds toward negative infinity. Floor(-2.5) gives -3, while Truncate(-2.5) gives
        /// -2.
        /// </summary>
        private double Floor(double d)  {
            return Math.Floor(d);
        }
        private decimal Floor(decimal d)  {
            return Math.Floor(d);
        }
        /// <summary>
        /// Math.Log is the natural logarithm. Log(0) gives negative infinity and a negative
        /// argument gives NaN.
        /// </summary>
        private double Log(double d)  {
            return Math.Log(d);
        }
        /// <summary>
        /// The Maximum and Minimum overloads pick the StdFunctions overload by argument type.
        /// Mixing int and decimal therefore needs an explicit conversion first.
        /// </summary>
        private int Maximum(int val1, int val2)  {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private long Maximum(long val1, long val2)  {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private float Maximum(float val1, float val2)  {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private double Maximum(double val1, double val2)  {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private decimal Maximum(decimal val1, decimal val2)  {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private int Minimum(int val1, int val2)  {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private long Minimum(long val1, long val2)  {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private float Minimum(float val1, float val2)  {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private double Minimum(double val1, double val2)  {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private decimal Minimum(decimal val1, decimal val2)  {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        /// <summary>
        /// Math.Round without a mode rounds halves to the nearest even number: Round(2.5) gives 2,
        /// Round(3.5) gives 4, and Round(2.345m, 2) gives 2.34.
        /// </summary>
        private double Round(double a)  {
            return Math.Round(a);
        }
        private decimal Round(decimal d)  {
            return Math.Round(d);
        }
        private double Round(double value, int digits)  {
            return Math.Round(value, digits);
        }
        private decimal Round(decimal d, int decimals)  {
            return Math.Round(d, decimals);
        }
        private double Sin(double a)  {
            return Math.Sin(a);
        }
        private double Sqrt(double d)  {
            return Math.Sqrt(d);
        }
        private double Tan(double a)  {
            return Math.Tan(a);
        }
        /// <summary>
        /// Truncate drops the fractional part toward zero: Truncate(7.9) gives 7 and Truncate(-7.9)
        /// gives -7.
        /// </summary>
        private double Truncate(double d)  {
            return Math.Truncate(d);
        }
        private decimal Truncate(decimal d)  {
            return Math.Truncate(d);
        }
        /// <summary>
        /// The text helpers from here through UpperCase forward to StdFunctions with their
        /// arguments in the same order.
        /// </summary>
        private int Asc(char c)  {
            return FastReport.Functions.StdFunctions.Asc(c);
        }
        private char Chr(int i)  {
            return FastReport.Functions.StdFunctions.Chr(i);
        }
        private string Insert(string s, int startIndex, string value)  {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }
        private int Length(string s)  {
            return FastReport.Functions.StdFunctions.Length(s);
        }
        private string LowerCase(string s)  {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }
        private string PadLeft(string s, int totalWidth)  {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }
        private string PadLeft(string s, int totalWidth, char paddingChar)  {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }
        private string PadRight(string s, int totalWidth)  {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }
        private string PadRight(string s, int totalWidth, char paddingChar)  {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }
        private string Remove(string s, int startIndex)  {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }
        private string Remove(string s, int startIndex, int count)  {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }
        private string Replace(string s, string oldValue, string newValue)  {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }
        private string Substring(string s, int startIndex)  {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }
        private string Substring(string s, int startIndex, int length)  {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }
        private string TitleCase(string s)  {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }
        private string Trim(string s)  {
            return FastReport.Functions.StdFunctions.Trim(s);
        }
        private string UpperCase(string s)  {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }
        /// <summary>
        /// The date helpers forward to StdFunctions. AddMonths and AddYears take whole numbers,
        /// while the day, hour, minute and second adders accept fractions.
        /// </summary>
        private DateTime AddDays(DateTime date, double value)  {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }
        private DateTime AddHours(DateTime date, double value)  {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }
        private DateTime AddMinutes(DateTime date, double value)  {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }
        private DateTime AddMonths(DateTime date, int value)  {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }
        private DateTime AddSeconds(DateTime date, double value)  {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }
        private DateTime AddYears(DateTime date, int value)  {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }
        /// <summary>
        /// DateDiff returns a TimeSpan rather than a count of days, so callers take its Days or
        /// TotalDays themselves.
        /// </summary>
        private TimeSpan DateDiff(DateTime date1, DateTime date2)  {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }
        private DateTime DateSerial(int year, int month, int day)  {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }
        private int Day(DateTime date)  {
            return FastReport.Functions.StdFunctions.Day(date);
        }
        private string DayOfWeek(DateTime date)  {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }
        private int DayOfYear(DateTime date)  {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }
        private int DaysInMonth(int year, int month)  {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }
        private int Hour(DateTime date)  {
            return FastReport.Functions.StdFunctions.Hour(date);
        }
        private int Minute(DateTime date)  {
            return FastReport.Functions.StdFunctions.Minute(date);
        }
        private int Month(DateTime date)  {
            return FastReport.Functions.StdFunctions.Month(date);
        }
        private string MonthName(int month)  {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }
        private int Second(DateTime date)  {
            return FastReport.Functions.StdFunctions.Second(date);
        }
        private int WeekOfYear(DateTime date)  {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }
        private int Year(DateTime date)  {
            return FastReport.Functions.StdFunctions.Year(date);
        }
        /// <summary>
        /// Format passes the params array through as one argument, so the placeholders in the
        /// format string index into it.
        /// </summary>
        private string Format(string format, params object[] args)  {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }
        /// <summary>
        /// The number formatting helpers forward to StdFunctions. The overloads with a digit count
        /// control the decimal places shown.
        /// </summary>
        private string FormatCurrency(object value)  {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }
        private string FormatCurrency(object value, int decimalDigits)  {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }
        private string FormatDateTime(DateTime value)  {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }
        private string FormatDateTime(DateTime value, string format)  {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }
        private string FormatNumber(object value)  {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }
        private string FormatNumber(object value, int decimalDigits)  {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }
        private string FormatPercent(object value)  {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }
        private string FormatPercent(object value, int decimalDigits)  {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }
        /// <summary>
        /// The conversion helpers call System.Convert directly. Convert.ToInt32 rounds halves to
        /// even, so ToInt32(2.5) gives 2. Convert.ToString(null) returns an empty string, and
        /// ToBoolean(null) returns false.
        /// </summary>
        private bool ToBoolean(object value)  {
            return Convert.ToBoolean(value);
        }
        private byte ToByte(object value)  {
            return Convert.ToByte(value);
        }
        private char ToChar(object value)  {
            return Convert.ToChar(value);
        }
        private DateTime ToDateTime(object value)  {
            return Convert.ToDateTime(value);
        }
        private decimal ToDecimal(object value)  {
            return Convert.ToDecimal(value);
        }
        private double ToDouble(object value)  {
            return Convert.ToDouble(value);
        }
        private int ToInt32(object value)  {
            return Convert.ToInt32(value);
        }
        private string ToRoman(object value)  {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }
        private float ToSingle(object value)  {
            return Convert.ToSingle(value);
        }
        /// <summary>
        /// This one-argument overload sits beside the inherited parameterless ToString. Calls with
        /// an argument resolve here.
        /// </summary>
        private string ToString(object value)  {
            return Convert.ToString(value);
        }
        /// <summary>
        /// The ToWords family forwards to StdFunctions by language. The overloads take no extra
        /// arguments, a currency name, or singular and plural unit words; the Ru and Ukr forms add
        /// a gender flag and a second plural.
        /// </summary>
        private string ToWords(object value)  {
            return FastReport.Functions.StdFunctions.ToWords(value);
        }
        private string ToWords(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
        }
        private string ToWords(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }
        private string ToWordsIn(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }
        private string ToWordsIn(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }
        private string ToWordsIn(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }
        private string ToWordsDe(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }
        private string ToWordsDe(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }
        private string ToWordsDe(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }
        private string ToWordsEnGb(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }
        private string ToWordsEnGb(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }
        private string ToWordsEnGb(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }
        private string ToWordsEs(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }
        private string ToWordsEs(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }
        private string ToWordsEs(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }
        private string ToWordsFr(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }
        private string ToWordsFr(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }
        private string ToWordsFr(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }
        private string ToWordsNl(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }
        private string ToWordsNl(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }
        private string ToWordsNl(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }
        private string ToWordsRu(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }
        private string ToWordsRu(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }
        private string ToWordsRu(object value, bool male, string one, string two, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }
        private string ToWordsUkr(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }
        private string ToWordsUkr(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }
        private string ToWordsUkr(object value, bool male, string one, string two, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }
        private string ToWordsSp(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }
        private string ToWordsSp(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }
        private string ToWordsSp(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }
        private string ToWordsPersian(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }
        private string ToWordsPersian(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }
        private string ToWordsPersian(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }
        /// <summary>
        /// ToLetters and ToLettersRu forward to StdFunctions. The bool overload selects upper case.
        /// </summary>
        private string ToLetters(object value)  {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }
        private string ToLetters(object value, bool isUpper)  {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }
        private string ToLettersRu(object value)  {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }
        private string ToLettersRu(object value, bool isUpper)  {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }
        private string ToWordsPl(object value, string currencyName)  {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }
        private string ToWordsPl(object value)  {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }
        private string ToWordsPl(object value, string one, string many)  {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }
        /// <summary>
        /// Choose selects from the params array by the given index through StdFunctions.
        /// </summary>
        private object Choose(double index, params object[] choice)  {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }
        /// <summary>
        /// Both truePart and falsePart are evaluated before the call, as with any method argument,
        /// so IIf cannot guard an expression that would fail on the branch that is not chosen.
        /// </summary>
        private object IIf(bool expression, object truePart, object falsePart)  {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }
        private object Switch(params object[] expressions)  {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }
        /// <summary>
        /// Passes the Report field along with the name, so the lookup runs against the running
        /// report.
        /// </summary>
        private bool IsNull(string name)  {
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }
        /// <summary>
        /// Builds the whole report definition as one string, then loads it before InternalInit
        /// runs. The definition's query takes one positional parameter bound to ParamQuoteID. Data1
        /// lists QuoteHeader rows sorted by RowNumber, inside groups on CustomerID and then
        /// QuoteID. The totals SumTax, SumExtendedTaxable and SumExtendedExempt are each added to
        /// once per Data1 row. The inner group footer shows TotalUsingOverride, SumTax and Total,
        /// and the page footer shows the page number.
        /// </summary>
        private void InitializeComponent() {
            string resourceContent = "\xFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"C" +
    "Sharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" Repo" +
    "rtInfo.Created=\"06/05/2022 11:29:32\" ReportInfo.Modified=\"02/25/2025 13:46:02" +
    "\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataCon" +
    "nection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYt" +
    "dQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3k" +
    "I54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn" +
    "1Ei7QgUvW5p9yj8i6gBMpW\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType" +
    "=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELEC" +
    "T Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRa" +
    "te, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, Q1.SKU, Q1.SizeOrU" +
    "nit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.Delivery" +
    "Charge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.Guarante" +
    "eCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber," +
    " Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.Custom";
            resourceContent += "erNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.QuoteTotal&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataT";
            resourceContent += "ype=\"System.Double\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"" +
    "/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n      " +
    "  <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"" +
    "Picture\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n  " +
    "      <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"S" +
    "izeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" Data" +
    "Type=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Dou" +
    "ble\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n       " +
    " <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"C" +
    "heckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r" +
    "\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableCont" +
    "rol=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal" +
    "\"/>\r\n        <Column Name=\"InstallTaxSt";
            resourceContent += "atus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Addres";
            resourceContent += "s2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.S" +
    "tring\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r" +
    "\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Custome" +
    "rType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Colum" +
    "n Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n    " +
    "    <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=" +
    "\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAdd" +
    "ress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataTyp" +
    "e=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"Sy" +
    "stem.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n     " +
    "   <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=";
            resourceContent += "\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Col";
            resourceContent += "umn Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHea";
            resourceContent += "der.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHea";
            resourceContent += "der.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"ExtendedTaxableplusExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.TotalUsingOverride]+[SumTax]\"/>\r\n        <Column Name=\"QuoteTotal\" DataType=\"System.Double\"/>\r\n        <Column Name=\"TotalUsingOverride\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalUsingOverride([QuoteHeader.QuoteTotal],[SumExtendedTaxable],[SumExtendedExempt])\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Num";
            resourceContent += "ber], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last ";
            resourceContent += "Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.Strin";
            resourceContent += "g\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=" +
    "\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType" +
    "=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/" +
    ">\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Ta" +
    "x Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax" +
    "able\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" D" +
    "ataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false" +
    "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Str" +
    "ing\"/>\r\n        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.S" +
    "tring\"/>\r\n        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String" +
    "\"/>\r\n        <Column Name=";
            resourceContent += "\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
    "\n        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String" +
    "\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.S" +
    "tring\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"Syste" +
    "m.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"Syste" +
    "m.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"Sys" +
    "tem.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.Stri" +
    "ng\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.Stri" +
    "ng\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/" +
    ">\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>" +
    "\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>" +
    "\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n    " +
    "    <Column Name=\"Delivery\" Enabled=\"false";
            resourceContent += "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Mat" +
    "erial\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guara" +
    "ntee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classi" +
    "fication\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job" +
    " Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
    "=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Col" +
    "or\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" En" +
    "abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" E" +
    "nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" " +
    "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=" +
    "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" D" +
    "ataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\"" +
    " DataType=\"System.String\"/>\r\n    ";
            resourceContent += "    <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      ";
            resourceContent += "  <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N";
            resourceContent += "ame=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Pr";
            resourceContent += "ice List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
    "\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
    "e=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
    "e=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
    "ame=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
    "lumn Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
    "Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
    "lumn Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
    "mn Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
    "   <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.Strin" +
    "g\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System." +
    "String\"/>\r\n        <Column Name=\"Compa";
            resourceContent += "ny\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
    "olumn Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
    "mn Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
    "mn Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
    "Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n       " +
    " <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      " +
    "  <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
    "     <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSour" +
    "ce>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"" +
    "System.Int32\" Expression=\"1\"/>\r\n    <Total Name=\"";
            resourceContent += "SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499,711,1,719,278.43,518.46,18,157,156,6,141,22,158,285,159,343,348,19.2,286,400.12,640.15,4,100,618.41,694.0099,184.55,354.55,97.1,172.55,609.71,687.71,184.46,598.96,116,97.15,166.15,0,703.08,481,721,497,598,603,590,701,591,700,443,2,705.08,595,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"104.9\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,100,104,4.27,100.28\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Com";
            resourceContent += "panyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Left=\"1\" Top=\"1";
            resourceContent += "04\" Width=\"718\" Border.Color=\"191, 165, 125\" Border.Width=\"4\"/>\r\n      <Pi" +
    "ctureObject Name=\"Picture2\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"9" +
    "6.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <Page" +
    "HeaderBand Name=\"PageHeader1\" Top=\"108.22\" Width=\"703.08\" Height=\"9.45\" Fill.C" +
    "olor=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"121\" Width=\"703" +
    ".08\" Height=\"248\" Fill.Color=\"White\" Guides=\"153,167,172,186,192,206,209,223,1" +
    "8,33,103,118,65,80,84,99,46,61,190.9,210.9,171.9,210,228.9,133,3.869995,243.9\" C" +
    "ondition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"CustomerNumber1\" L" +
    "eft=\"18\" Top=\"153\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Transla" +
    "tion.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name" +
    "=\"QuoteDate1\" Left=\"18\" Top=\"171.67\" Width=\"139\" Height=\"14\" Fill.Color=\"Whit" +
    "e\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <Te" +
    "xtObject Name=\"ExpirationDa";
            resourceContent += "te1\" Left=\"18\" Top=\"190.34\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"18\" Top=\"209\" Width=\"138\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"18\" Width=\"135\" Height=\"15\" Fill.Color=\"191, 165, 125\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"";
            resourceContent += "/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"1" +
    "5\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt" +
    "\"/>\r\n      <TextObject Name=\"Field19\" Left=\"159\" Top=\"171.67\" Width=\"184\" Heig" +
    "ht=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Form" +
    "at.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20" +
    "\" Left=\"159\" Top=\"190.34\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=" +
    "\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font" +
    "=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"159\" Top=\"153\" Width=" +
    "\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Fon" +
    "t=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"159\" Top=\"209\" Width" +
    "=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=" +
    "\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Width=\"26" +
    "6.8\" Border.Color=\"191, 16";
            resourceContent += "5, 125\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n      <Pi" +
    "ctureObject Name=\"Picture1\" Left=\"400.12\" Top=\"3.87\" Width=\"240.03\" Height=\"24" +
    "0.03\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n      <GroupHeaderBand Name=" +
    "\"GroupHeader2\" Top=\"372.32\" Width=\"703.08\" Height=\"42\" Fill.Color=\"191, 165, " +
    "125\" Guides=\"4,19,36,18\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObje" +
    "ct Name=\"SKU1\" Left=\"4\" Top=\"4\" Width=\"96\" Height=\"15\" Text=\"[Translation.SKU]" +
    "\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n " +
    "       <TextObject Name=\"ExtendedPrice1\" Left=\"618.41\" Top=\"4\" Width=\"75.6\" Heigh" +
    "t=\"32\" Text=\"[Translation.Quantity]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, styl" +
    "e=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Description1\" Left=" +
    "\"184.55\" Top=\"4\" Width=\"170\" Height=\"14\" Text=\"[Translation.Description]\" Font=" +
    "\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Si" +
    "zeUnit1\" Left=\"97.1\" Top=\"4\" Width";
            resourceContent += "=\"75.45\" Height=\"32\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <DataBand Name=\"Data1\" Top=\"417.65\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,19.99997,35.24002,18.99997,0\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field42\" Left=\"609.71\" Top=\"5\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"184.46\" Top=\"5\" Width=\"414.5\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"97.15\" Top=\"5\" Width=\"69\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.S";
            resourceContent += "izeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703" +
    ".08\" Border.Color=\"191, 165, 125\"/>\r\n          <Sort>\r\n            <Sort Exp" +
    "ression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r" +
    "\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"444.87\" Width=\"703.08\" Height=" +
    "\"120\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"25,115,85,99,63" +
    ",77,62,86,101,111,1,34,48,49\">\r\n          <ShapeObject Name=\"Box1\" Left=\"481\" T" +
    "op=\"25\" Width=\"240\" Height=\"90\" Border.Shadow=\"true\" Border.ShadowWidth=\"6\" Bord" +
    "er.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\" Fill.Color=\"White\"/>" +
    "\r\n          <TextObject Name=\"Total1\" Left=\"497\" Top=\"85\" Width=\"101\" Height=\"14\" F" +
    "ill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Itali" +
    "c\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"497\" Top=\"59.5\" Width=\"106\" Height=\"" +
    "14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>" +
    "\r\n  ";
            resourceContent += "        <TextObject Name=\"Field44\" Left=\"590\" Top=\"59.5\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591\" Top=\"85\" Width=\"109\" Height=\"15\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1\" Width=\"703.08\" Border.Color=\"191, 165, 125\"/>\r\n          <TextObject Name=\"Subtotal1\" Left=\"497\" Top=\"34\" Width=\"98\" Height=\"14\" Fill.Color=\"W";
            resourceContent += "hite\" Text=\"[Translation.Subtotal]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n     " +
    "     <TextObject Name=\"SumofExtendedTaxableExempt1\" Left=\"591\" Top=\"34\" Width=\"1" +
    "10\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.TotalUsingOverride]\" Form" +
    "at=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right" +
    "\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </Gro" +
    "upHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"568.2\" Width=\"70" +
    "3.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBan" +
    "d>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"636.52\" Width=\"703.08\" H" +
    "eight=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"Page" +
    "Footer1\" Top=\"700.85\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"1" +
    "4,32.90002\">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\"" +
    " Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </Page" +
    "FooterBand>\r\n  </Re";
            resourceContent += "portPage>\r\n</Report>\r\n";
            this.LoadFromString(resourceContent);
            this.InternalInit();
        }

        /// <summary>
        /// Construction does all the loading. Nothing can be rendered until InitializeComponent has
        /// parsed the definition.
        /// </summary>
        public Quote_ProjectPictureBrownNoIndividualPrices()  {
            InitializeComponent();
        }

        /// <summary>
        /// Trims each part, joins them with one space, and trims again so that a blank part leaves
        /// no stray space: "" and " Doe " become " Doe" and then "Doe". Both arguments must be
        /// non-null, because Trim is called on each.
        /// </summary>
        public static string FullName(string firstName, string lastName) {
                            return (firstName.Trim() + " " + lastName.Trim()).Trim();
                            }

                            /// <summary>
                            /// A null, empty or whitespace-only second line returns the first line
                            /// as given, without trimming. Otherwise the two lines are joined with
                            /// a comma and a space: "12 Main St" and "Unit 4" give "12 Main St,
                            /// Unit 4".
                            /// </summary>
                            public static string FullAddress(string address1, string address2) {
                            if (string.IsNullOrWhiteSpace(address2)){
                            return address1;
                            }
                            return address1 + ", " + address2;
                            }

                            /// <summary>
                            /// A blank city suppresses the whole line, whatever the state and zip
                            /// hold. Otherwise each part is trimmed: " Town ", "ST" and "00000"
                            /// give "Town, ST 00000". State and zip must be non-null whenever the
                            /// city is present.
                            /// </summary>
                            public static string FullCityStateZip(string city, string state, string zip) {
                        if (string.IsNullOrWhiteSpace(city)){
                        return "";
                        }
                        return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
                        }

                        /// <summary>
                        /// Three cases. A true customerType or a blank company yields only the
                        /// person's name. A blank last name with a company yields the trimmed
                        /// company. Otherwise the result is the company, then "/ ", then the name:
                        /// "Co", "Jo" and "Doe" give "Co/ Jo Doe". With a blank first name, the
                        /// FullName trimming gives "Co/ Doe".
                        /// </summary>
                        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company) { if (customerType || string.IsNullOrWhiteSpace(company)){return FullName(firtName, lastName);} else if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) {return company.Trim();} else {return company.Trim() + "/ " + FullName(firtName, lastName).Trim();}}

                            /// <summary>
                            /// When the flag is true the result is 0. Otherwise the charge is
                            /// multiplied by the quantity after converting the quantity to decimal:
                            /// a charge of 15 with quantity 2.0 gives 30.
                            /// </summary>
                            public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity) {
                            if(deliveryTax == true){return 0;} else {return deliveryCharge * Convert.ToDecimal(deliveryQuantity);}}

                            /// <summary>
                            /// A zero quantity returns 0 instead of dividing, which would throw
                            /// DivideByZeroException for decimal. An extended price of 150 with
                            /// quantity 4 gives 37.5. Convert.ToDecimal keeps at most 15
                            /// significant digits of the double.
                            /// </summary>
                            public static decimal UnitPrice(double quantity, decimal extendedPrice) {
                            if (quantity != 0){
                            return extendedPrice / Convert.ToDecimal(quantity);}
                            else {return 0;}}

                            /// <summary>
                            /// taxRate is a percentage, which the 0.01 factor scales down. An
                            /// amount of 200 at rate 8.25 gives 200 × 8.25 × 0.01 = 16.50. An
                            /// exempt customer gets 0 regardless of the amount.
                            /// </summary>
                            public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate) {if(taxExempt == true) {return 0;} else {return extendedTaxable * Convert.ToDecimal(taxRate) * Convert.ToDecimal(0.01);}}

                            /// <summary>
                            /// Adds both parts and a tax passed as double. The tax is converted to
                            /// decimal first, so the sum stays in decimal arithmetic.
                            /// </summary>
                            public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax) {
                            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
                            }

                    /// <summary>
                    /// A quote total above zero replaces the computed subtotal. Zero or a negative
                    /// value falls back to taxable plus exempt. With a quote total of 0, 300
                    /// taxable and 50 exempt, the result is 350. With a quote total of 1000, the
                    /// result is 1000 whatever the sums are. The Total column adds SumTax on top of
                    /// this value.
                    /// </summary>
                    public static decimal TotalUsingOverride(double quoteTotal,decimal extendedTaxable, decimal extendedExempt) {
                    if (Convert.ToDecimal(quoteTotal) > 0){return Convert.ToDecimal(quoteTotal);} else {return extendedTaxable + extendedExempt;} }

            /// <summary>
            /// A blank PO number yields an empty string, so no label is shown. Otherwise the label
            /// is followed by a fixed run of spaces and then the number.
            /// </summary>
            public static string POCalc(string poNumber, string translationPO) {
                if (string.IsNullOrWhiteSpace(poNumber)){
                return "";
                }
                return translationPO + "                   " + poNumber;
                }

            /// <summary>
            /// Same pattern as POCalc, with a shorter run of spaces between the label and the
            /// version.
            /// </summary>
            public static string VersionCalc(string version, string translationVersion) {
                if (string.IsNullOrWhiteSpace(version)){
                return "";
                }
                return translationVersion + "                 " + version;
                }

            /// <summary>
            /// Splits each row's charges into a taxable and a non-taxable bucket by their flags,
            /// scales each bucket by quantity, and adds the results. Every charge lands in exactly
            /// one bucket, so the result is the same sum as ExtendedTaxablePriceCalc plus
            /// ExtendedNonTaxablePriceCalc. Example: taxable net price 50, non-taxable delivery 10,
            /// quantity 3 gives 150 + 30 = 180.
            /// </summary>
            public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
                    decimal setPriceTax = taxStatusMaterial ? netPrice : 0;
                    setPriceTax += deliveryTaxStatus ? deliveryCharge : 0;
                    setPriceTax += guaranteeTaxStatus ? guaranteeCharge : 0;
                    setPriceTax += installTaxStatus ? installCharge : 0;
                    // laborType 0 uses the flat laborCharge. Any other value bills hours times
                    // hourlyRate: 2.5 hours at 40 gives 100. Convert.ToDecimal on a float keeps at
                    // most 7 significant digits.
                    if (laborType == 0) {
                        setPriceTax += laborTaxStatus ? laborCharge : 0;
                    } else {
                        setPriceTax += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
                    }
                    // The quantity is converted from double to decimal, so fractional quantities
                    // such as 1.5 scale the bucket exactly as written.
                    decimal setPriceTaxAll = setPriceTax * Convert.ToDecimal(quantity);

                    // This mirrors the taxable bucket with every flag negated. Any change to the
                    // charges or the labor rule must be made in both halves, and in the two
                    // methods below.
                    decimal priceNonTax = !taxStatusMaterial ? netPrice : 0;
                    priceNonTax += !deliveryTaxStatus ? deliveryCharge : 0;
                    priceNonTax += !guaranteeTaxStatus ? guaranteeCharge : 0;
                    priceNonTax += !installTaxStatus ? installCharge : 0;
                    if (laborType == 0) {
                        priceNonTax += !laborTaxStatus ? laborCharge : 0;
                    } else {
                        priceNonTax += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
                    }
                    // The non-taxable bucket is scaled by quantity here rather than in a separate
                    // variable. The result still equals the two buckets scaled separately and
                    // added.
                    return setPriceTaxAll + (priceNonTax * Convert.ToDecimal(quantity));
                }

                /// <summary>
                /// The taxable half of ExtendedPriceCalc, copied line for line. The
                /// SumExtendedTaxable and SumTax totals depend on it matching that half.
                /// </summary>
                public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
                    decimal setPriceTax = taxStatusMaterial ? netPrice : 0;
                    setPriceTax += deliveryTaxStatus ? deliveryCharge : 0;
                    setPriceTax += guaranteeTaxStatus ? guaranteeCharge : 0;
                    setPriceTax += installTaxStatus ? installCharge : 0;
                    // Same labor rule as in ExtendedPriceCalc: type 0 adds the flat charge, and
                    // any other type adds hours times rate.
                    if (laborType == 0) {
                        setPriceTax += laborTaxStatus ? laborCharge : 0;
                    } else {
                        setPriceTax += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
                    }
                    // Quantity 0 yields 0, so such rows add nothing to SumExtendedTaxable or,
                    // through TaxCalc, to SumTax.
                    return setPriceTax * Convert.ToDecimal(quantity);
                }

                /// <summary>
                /// The non-taxable half of ExtendedPriceCalc, with the flags negated. A charge
                /// whose flag is false appears here and nowhere in the taxable result.
                /// </summary>
                public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
                    decimal priceNonTax = !taxStatusMaterial ? netPrice : 0;
                    priceNonTax += !deliveryTaxStatus ? deliveryCharge : 0;
                    priceNonTax += !guaranteeTaxStatus ? guaranteeCharge : 0;
                    priceNonTax += !installTaxStatus ? installCharge : 0;
                    // Labor is counted here only when laborTaxStatus is false. It is costed by the
                    // same rule of type 0 for the flat charge and other types for hours times
                    // rate.
                    if (laborType == 0) {
                        priceNonTax += !laborTaxStatus ? laborCharge : 0;
                    } else {
                        priceNonTax += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
                    }
                    // The scaled result feeds ExtendedExempt and, through SumExtendedExempt, the
                    // fallback subtotal in TotalUsingOverride.
                    return priceNonTax * Convert.ToDecimal(quantity);
                }


  }
}
