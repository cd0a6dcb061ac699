#pragma warning disable CS0108

using System;

namespace FastReport
{
    /// <summary>
    /// Apart from Report and Engine, each public field below is named after an object that the
    /// embedded template declares, such as a band, text, line, shape or picture.
    /// </summary>
    public class Quote_ProjectPictureGreen : Report
    {

        /// <summary>
        /// CalcExpression and IsNull read column values and totals through this field, so it must
        /// refer to a live report before any expression is evaluated; otherwise those calls throw
        /// NullReferenceException.
        /// </summary>
        public Report Report;

        public FastReport.Engine.ReportEngine Engine;

        public ShapeObject Box1;

        public TextObject Customer1;

        public TextObject CustomerNumber1;

        /// <summary>
        /// In the template this band walks the QuoteHeader rows sorted by RowNumber. It is also the
        /// evaluator of both report totals, so SumExtendedTaxableplusExempt and SumTax grow by one
        /// row's value for each printed line item.
        /// </summary>
        public DataBand Data1;

        public TextObject Description1;

        public TextObject ExpirationDate1;

        public TextObject ExtendedPrice1;

        public TextObject Field1;

        public TextObject Field10;

        public TextObject Field11;

        public TextObject Field13;

        public TextObject Field15;

        /// <summary>
        /// Shows QuoteHeader.Quantity with HideZeros set, so a zero quantity prints as blank rather
        /// than 0.
        /// </summary>
        public TextObject Field16;

        public TextObject Field17;

        public TextObject Field19;

        public TextObject Field2;

        public TextObject Field20;

        /// <summary>
        /// Shows the calculated LoadedUnitPrice column as locale currency with two decimals.
        /// </summary>
        public TextObject Field28;

        public TextObject Field3;

        public TextObject Field35;

        public TextObject Field36;

        /// <summary>
        /// Prints the built-in page number in the page footer.
        /// </summary>
        public TextObject Field37;

        public TextObject Field38;

        public TextObject Field39;

        public TextObject Field4;

        public TextObject Field40;

        public TextObject Field41;

        /// <summary>
        /// Shows the calculated ExtendedPrice column as locale currency with two decimals.
        /// </summary>
        public TextObject Field42;

        /// <summary>
        /// Prints the SumTax total, which is the sum of the per-row Tax column over Data1.
        /// </summary>
        public TextObject Field44;

        /// <summary>
        /// Prints the calculated QuoteHeader.Total column, which adds the two running totals, in
        /// bold italic under the tax line.
        /// </summary>
        public TextObject Field45;

        public TextObject Field5;

        public GroupFooterBand GroupFooter1;

        public GroupFooterBand GroupFooter2;

        /// <summary>
        /// Outer group, which breaks on QuoteHeader.CustomerID. Its header holds the customer
        /// block, the number and date rows, and the project thumbnail.
        /// </summary>
        public GroupHeaderBand GroupHeader1;

        /// <summary>
        /// Inner group nested in GroupHeader1, which breaks on QuoteHeader.QuoteID. Its header is
        /// the filled column-title row, and its footer GroupFooter2 holds the note box and the
        /// subtotal, tax and total lines.
        /// </summary>
        public GroupHeaderBand GroupHeader2;

        public LineObject Line1;

        public LineObject Line3;

        public LineObject Line4;

        public LineObject Line5;

        public ReportPage Page1;

        public PageFooterBand PageFooter1;

        public PageHeaderBand PageHeader1;

        /// <summary>
        /// Bound to the ProjectThumbnail byte-array column and drawn 240.03 units square in the
        /// customer group header.
        /// </summary>
        public PictureObject Picture1;

        /// <summary>
        /// Bound to the CompanyLogo byte-array column inside the report title band.
        /// </summary>
        public PictureObject Picture2;

        public TextObject ProposalNumber1;

        public TextObject Quantity1;

        public TextObject QuoteDate1;

        public ReportSummaryBand ReportSummary1;

        public ReportTitleBand ReportTitle1;

        public TextObject SizeUnit1;

        public TextObject SKU1;

        public TextObject Subtotal1;

        /// <summary>
        /// Prints the SumExtendedTaxableplusExempt total as the subtotal, using locale currency
        /// with two decimals.
        /// </summary>
        public TextObject SumofExtendedTaxableExempt1;

        public TextObject Tax1;

        public TextObject Total1;

        public TextObject UnitPrice1;

        /// <summary>
        /// Resolves an expression by comparing its text exactly with each known Expression
        /// attribute in the template, so any edit to an expression in the template must be copied
        /// here character for character. A matched branch reads the needed QuoteHeader columns or
        /// report totals and computes the value.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant value)
        {
            if ((expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])"))
            {
                // The casts must match the runtime types of the column values, because a value of
                // another type throws InvalidCastException. The result feeds the CompanyAddress
                // calculated column.
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
            }
            if ((expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.Com" +
                        "panyZip])"))
            {
                // Feeds CompanyCityStateZip. Because the helper trims state and zip once a city is
                // present, those two values must not be null.
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip"))));
            }
            if ((expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[Qu" +
                        "oteHeader.Company])"))
            {
                // CustomerType is a Boolean column, and it decides whether the contact's own name
                // is shown instead of the company.
                return CompanyAndContact(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
            }
            if ((expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])"))
            {
                // Same helper as the company address, here fed the customer's address columns to
                // build CustomerAddress.
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            if ((expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])"))
            {
                // Same helper as the company line, fed the customer's city, state and postal code
                // to build CustomerCityStateZip.
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.City"))), ((string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            if ((expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHe" +
                        "ader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[Q" +
                        "uoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader." +
                        "GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Hou" +
                        "rlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])"))
            {
                // The fourteen values are read in the order of the helper's parameters. Each cast
                // mirrors the column DataType in the template: Boolean flags, Int32 LaborType,
                // Decimal money, Single Hours and Double Quantity. Changing a column's type means
                // changing its cast here, since unboxing to a different type throws.
                return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[Qu" +
                        "oteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatu" +
                        "s],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHe" +
                        "ader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeade" +
                        "r.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])"))
            {
                // Same inputs as the taxable branch; the helper sums the charges whose flag is
                // false, giving the ExtendedExempt column.
                return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.G" +
                        "uaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHe" +
                        "ader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.Guaran" +
                        "teeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRat" +
                        "e],[QuoteHeader.Hours],[QuoteHeader.Quantity])"))
            {
                // Feeds ExtendedPrice, which adds both the taxable and the exempt charges.
                return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])"))
            {
                // ExtendedPrice is itself a calculated column, so LoadedUnitPrice depends on the
                // ExtendedPriceCalc branch above.
                return UnitPrice(((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
            }
            if ((expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])"))
            {
                // Tax is taken only on the ExtendedTaxable part of the row, and TaxRate is a
                // percentage.
                return TaxCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            if ((expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]"))
            {
                // This per-row sum is the expression that the SumExtendedTaxableplusExempt total
                // accumulates over Data1.
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")));
            }
            if ((expression == "[SumExtendedTaxableplusExempt]+[SumTax]"))
            {
                // Total uses the report totals rather than row columns, so its value depends on
                // how many rows Data1 has processed when it is printed. GroupFooter2 prints it
                // after the data band.
                return this.Report.GetTotalValue("SumExtendedTaxableplusExempt") + (object)this.Report.GetTotalValue("SumTax");
            }
            if ((expression == "1"))
            {
                // The template gives "1" as the expression of the ParamQuoteID parameter, which
                // feeds the QuoteID command parameter of the query.
                return 1;
            }
            // Any expression text that matches none of the branches yields null.
            return null;
        }

        /// <summary>
        /// Every overload forwards to System.Math.Abs. The integer overloads throw
        /// OverflowException for the type's minimum value, since its positive value does not fit.
        /// </summary>
        private sbyte Abs(sbyte value)
        {
            return System.Math.Abs(value);
        }

        private short Abs(short value)
        {
            return System.Math.Abs(value);
        }

        private int Abs(int value)
        {
            return System.Math.Abs(value);
        }

        private long Abs(long value)
        {
            return System.Math.Abs(value);
        }

        private float Abs(float value)
        {
            return System.Math.Abs(value);
        }

        private double Abs(double value)
        {
            return System.Math.Abs(value);
        }

        private decimal Abs(decimal value)
        {
            return System.Math.Abs(value);
        }

        /// <summary>
        /// Acos and Asin return NaN for input outside -1..1; results of the trigonometric wrappers
        /// are in radians.
        /// </summary>
        private double Acos(double d)
        {
            return System.Math.Acos(d);
        }

        private double Asin(double d)
        {
            return System.Math.Asin(d);
        }

        private double Atan(double d)
        {
            return System.Math.Atan(d);
        }

        /// <summary>
        /// Ceiling and Floor both round toward their own direction; for example, Ceiling(2.1) is 3
        /// and Floor(-2.1) is -3.
        /// </summary>
        private double Ceiling(double a)
        {
            return System.Math.Ceiling(a);
        }

        private decimal Ceiling(decimal d)
        {
            return System.Math.Ceiling(d);
        }

        private double Cos(double d)
        {
            return System.Math.Cos(d);
        }

        private double Exp(double d)
        {
            return System.Math.Exp(d);
        }

        private double Floor(double d)
        {
            return System.Math.Floor(d);
        }

        private decimal Floor(decimal d)
        {
            return System.Math.Floor(d);
        }

        private double Log(double d)
        {
            return System.Math.Log(d);
        }

        /// <summary>
        /// Maximum and Minimum forward to FastReport's standard functions, with one overload per
        /// numeric type so the expression's operand types pick the match.
        /// </summary>
        private int Maximum(int val1, int val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private long Maximum(long val1, long val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private float Maximum(float val1, float val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private double Maximum(double val1, double val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private decimal Maximum(decimal val1, decimal val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private int Minimum(int val1, int val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private long Minimum(long val1, long val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private float Minimum(float val1, float val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private double Minimum(double val1, double val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private decimal Minimum(decimal val1, decimal val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        /// <summary>
        /// System.Math.Round uses round-half-to-even by default, so Round(2.5) gives 2 and
        /// Round(3.5) gives 4.
        /// </summary>
        private double Round(double a)
        {
            return System.Math.Round(a);
        }

        private decimal Round(decimal d)
        {
            return System.Math.Round(d);
        }

        /// <summary>
        /// The digits overload also rounds halves to even at the chosen place.
        /// </summary>
        private double Round(double value, int digits)
        {
            return System.Math.Round(value, digits);
        }

        private decimal Round(decimal d, int decimals)
        {
            return System.Math.Round(d, decimals);
        }

        private double Sin(double a)
        {
            return System.Math.Sin(a);
        }

        private double Sqrt(double d)
        {
            return System.Math.Sqrt(d);
        }

        private double Tan(double a)
        {
            return System.Math.Tan(a);
        }

        /// <summary>
        /// Truncate drops the fraction toward zero, so -2.7 becomes -2, while Floor gives -3.
        /// </summary>
        private double Truncate(double d)
        {
            return System.Math.Truncate(d);
        }

        private decimal Truncate(decimal d)
        {
            return System.Math.Truncate(d);
        }

        /// <summary>
        /// Asc and Chr convert between a character and its integer code through FastReport's
        /// standard functions.
        /// </summary>
        private int Asc(char c)
        {
            return FastReport.Functions.StdFunctions.Asc(c);
        }

        private char Chr(int i)
        {
            return FastReport.Functions.StdFunctions.Chr(i);
        }

        /// <summary>
        /// String helpers for report expressions, each one forwarding its arguments to the
        /// FastReport standard function of the same name.
        /// </summary>
        private string Insert(string s, int startIndex, string value)
        {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }

        private int Length(string s)
        {
            return FastReport.Functions.StdFunctions.Length(s);
        }

        private string LowerCase(string s)
        {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }

        private string PadLeft(string s, int totalWidth)
        {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }

        private string PadLeft(string s, int totalWidth, char paddingChar)
        {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }

        private string PadRight(string s, int totalWidth)
        {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }

        private string PadRight(string s, int totalWidth, char paddingChar)
        {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }

        private string Remove(string s, int startIndex)
        {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }

        private string Remove(string s, int startIndex, int count)
        {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }

        private string Replace(string s, string oldValue, string newValue)
        {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }

        private string Substring(string s, int startIndex)
        {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }

        private string Substring(string s, int startIndex, int length)
        {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }

        private string TitleCase(string s)
        {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }

        private string Trim(string s)
        {
            return FastReport.Functions.StdFunctions.Trim(s);
        }

        private string UpperCase(string s)
        {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }

        /// <summary>
        /// Date helpers forward to FastReport's standard functions; the Add wrappers return a new
        /// DateTime and do not change the argument.
        /// </summary>
        private System.DateTime AddDays(System.DateTime date, double value)
        {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }

        private System.DateTime AddHours(System.DateTime date, double value)
        {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }

        private System.DateTime AddMinutes(System.DateTime date, double value)
        {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }

        private System.DateTime AddMonths(System.DateTime date, int value)
        {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }

        private System.DateTime AddSeconds(System.DateTime date, double value)
        {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }

        private System.DateTime AddYears(System.DateTime date, int value)
        {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }

        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
        {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }

        private System.DateTime DateSerial(int year, int month, int day)
        {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }

        private int Day(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Day(date);
        }

        private string DayOfWeek(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }

        private int DayOfYear(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }

        private int DaysInMonth(int year, int month)
        {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }

        private int Hour(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Hour(date);
        }

        private int Minute(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Minute(date);
        }

        private int Month(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Month(date);
        }

        private string MonthName(int month)
        {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }

        private int Second(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Second(date);
        }

        private int WeekOfYear(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }

        private int Year(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Year(date);
        }

        /// <summary>
        /// Formatting helpers pass any value to FastReport's standard formatting functions, with
        /// optional decimal digits.
        /// </summary>
        private string Format(string format, params object[] args)
        {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }

        private string FormatCurrency(object value)
        {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }

        private string FormatCurrency(object value, int decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }

        private string FormatDateTime(System.DateTime value)
        {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }

        private string FormatDateTime(System.DateTime value, string format)
        {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }

        private string FormatNumber(object value)
        {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }

        private string FormatNumber(object value, int decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }

        private string FormatPercent(object value)
        {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }

        private string FormatPercent(object value, int decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }

        /// <summary>
        /// Conversion helpers over System.Convert. ToInt32 and ToByte round halves to even, so
        /// ToInt32(2.5) is 2, and they throw OverflowException when the value is out of range.
        /// </summary>
        private bool ToBoolean(object value)
        {
            return System.Convert.ToBoolean(value);
        }

        private byte ToByte(object value)
        {
            return System.Convert.ToByte((object)(value));
        }

        private char ToChar(object value)
        {
            return System.Convert.ToChar((object)(value));
        }

        private System.DateTime ToDateTime(object value)
        {
            return System.Convert.ToDateTime(value);
        }

        private decimal ToDecimal(object value)
        {
            return System.Convert.ToDecimal((object)(value));
        }

        private double ToDouble(object value)
        {
            return System.Convert.ToDouble(value);
        }

        private int ToInt32(object value)
        {
            return System.Convert.ToInt32((object)(value));
        }

        /// <summary>
        /// ToRoman and the ToWords family spell a number as Roman numerals or words in several
        /// languages, optionally with currency or unit names.
        /// </summary>
        private string ToRoman(object value)
        {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }

        private float ToSingle(object value)
        {
            return System.Convert.ToSingle(value);
        }

        private string ToString(object value)
        {
            return System.Convert.ToString((object)(value));
        }

        private string ToWords(object value)
        {
            return FastReport.Functions.StdFunctions.ToWords(value);
        }

        private string ToWords(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
        }

        private string ToWords(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }

        private string ToWordsIn(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }

        private string ToWordsIn(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }

        private string ToWordsIn(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }

        private string ToWordsDe(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }

        private string ToWordsDe(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }

        private string ToWordsDe(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }

        private string ToWordsEnGb(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }

        private string ToWordsEnGb(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }

        private string ToWordsEnGb(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }

        private string ToWordsEs(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }

        private string ToWordsEs(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }

        private string ToWordsEs(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }

        private string ToWordsFr(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }

        private string ToWordsFr(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }

        private string ToWordsFr(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }

        private string ToWordsNl(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }

        private string ToWordsNl(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }

        private string ToWordsNl(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }

        private string ToWordsRu(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }

        private string ToWordsRu(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }

        /// <summary>
        /// The Russian and Ukrainian overloads take a gender flag and three noun forms (one, two,
        /// many) instead of two.
        /// </summary>
        private string ToWordsRu(object value, bool male, string one, string two, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }

        private string ToWordsUkr(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }

        private string ToWordsUkr(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }

        private string ToWordsUkr(object value, bool male, string one, string two, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }

        private string ToWordsSp(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }

        private string ToWordsSp(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }

        private string ToWordsSp(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }

        private string ToWordsPersian(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }

        private string ToWordsPersian(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }

        private string ToWordsPersian(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }

        /// <summary>
        /// ToLetters forwards to the standard function, and the isUpper overload selects upper or
        /// lower case.
        /// </summary>
        private string ToLetters(object value)
        {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }

        private string ToLetters(object value, bool isUpper)
        {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }

        private string ToLettersRu(object value)
        {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }

        private string ToLettersRu(object value, bool isUpper)
        {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }

        private string ToWordsPl(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }

        private string ToWordsPl(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }

        private string ToWordsPl(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }

        /// <summary>
        /// Choose picks from the choice list by index through the standard function.
        /// </summary>
        private object Choose(double index, params object[] choice)
        {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }

        /// <summary>
        /// Both truePart and falsePart are evaluated as arguments before the call, so IIf does not
        /// avoid evaluating the branch it discards.
        /// </summary>
        private object IIf(bool expression, object truePart, object falsePart)
        {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }

        private object Switch(params object[] expressions)
        {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }

        /// <summary>
        /// Passes this report so the standard function can look up the named item in it.
        /// </summary>
        private bool IsNull(string name)
        {
            return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }

        /// <summary>
        /// Loads the embedded template, which declares an ODBC connection, the QuoteHeader query
        /// filtered by the QuoteID parameter, the Translation label table, the calculated columns,
        /// two totals and the page layout. InternalInit is called only after LoadFromString, so it
        /// runs against the loaded report objects.
        /// </summary>
        private void InitializeComponent()
        {

            string Template = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Autho" +
                "r=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29" +
                ":32\" ReportInfo.Modified=\"02/25/2025 14:55:03\" ReportInfo.CreatorVersion=\"2022.2.13.0\"" +
                ">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"r" +
                "ijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi8" +
                "3KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDH" +
                "n0uv2gT0vuy1hKWzLbxpE9Y\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System" +
                ".Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.Custom" +
                "erID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle" +
                ", Q.ProjectThumbnail, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity" +
                ", Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.Insta" +
                "llCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCha" +
                "rge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.Custom" +
                "erNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateO" +
                "rProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1" +
                ".Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity," +
                " C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.Ph" +
                "oneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM Q" +
                "uoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Cust" +
                "omers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1." +
                "CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataT" +
                "ype=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n   " +
                "     <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote" +
                "Date\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"Sy" +
                "stem.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Co" +
                "lumn Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataT" +
                "ype=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]" +
                "\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32" +
                "\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size" +
                "OrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System." +
                "String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Colum" +
                "n Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial" +
                "\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Delivery" +
                "Charge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"" +
                "System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" Data" +
                "Type=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boole" +
                "an\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"Syst" +
                "em.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" Bind" +
                "ableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>" +
                "\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"Check" +
                "Box\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Na" +
                "me=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"Sys" +
                "tem.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <" +
                "Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Nam" +
                "e=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostal" +
                "Code\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"" +
                "/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"Check" +
                "Box\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"Che" +
                "ckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddre" +
                "ss2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.S" +
                "tring\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n   " +
                "     <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyP" +
                "hone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"Sy" +
                "stem.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" Bin" +
                "dableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" " +
                "BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.Strin" +
                "g\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress" +
                "1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=" +
                "\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteH" +
                "eader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n      " +
                "  <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=" +
                "\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[" +
                "QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" Dat" +
                "aType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([Quote" +
                "Header.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" D" +
                "ataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip(" +
                "[QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        " +
                "<Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"t" +
                "rue\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.Deli" +
                "veryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.L" +
                "aborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[" +
                "QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHead" +
                "er.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"Extende" +
                "dExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"Extend" +
                "edNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[Quote" +
                "Header.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[Quot" +
                "eHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.Guarante" +
                "eCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[Quo" +
                "teHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"" +
                "System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHe" +
                "ader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[Qu" +
                "oteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader" +
                ".NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCha" +
                "rge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quan" +
                "tity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Colu" +
                "mn\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice" +
                "])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=" +
                "\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeade" +
                "r.TaxRate])\"/>\r\n        <Column Name=\"ExtendedTaxableplusExempt\" DataType=\"System.Decimal\" " +
                "PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.Ext" +
                "endedExempt]\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" " +
                "Calculated=\"true\" Expression=\"[SumExtendedTaxableplusExempt]+[SumTax]\"/>\r\n        <CommandP" +
                "arameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      " +
                "</TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"Sys" +
                "tem.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number" +
                "], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Descri" +
                "ption, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable" +
                ", R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[P" +
                "roject Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material" +
                "], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Deliver" +
                "y, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R." +
                "Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R." +
                "[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Tot" +
                "al Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[T" +
                "otal Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Con" +
                "tact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R" +
                ".[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Provinc" +
                "e], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &" +
                "#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[In" +
                "ventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 C" +
                "ustomers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material Li" +
                "st], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R" +
                ".[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R" +
                ".[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [R" +
                "eportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=" +
                "\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expirat" +
                "ion Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"Syst" +
                "em.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=" +
                "\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended " +
                "Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.St" +
                "ring\"/>\r\n        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
                "ame=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"fals" +
                "e\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r" +
                "\n        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"P" +
                "O Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\"" +
                " Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabl" +
                "ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"fa" +
                "lse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" Dat" +
                "aType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"" +
                "System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>" +
                "\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
                "\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Du" +
                "e\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"fal" +
                "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"" +
                "System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
                "umn Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
                "e=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enab" +
                "led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" Data" +
                "Type=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.Stri" +
                "ng\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care" +
                " Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate " +
                "Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name" +
                "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled" +
                "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataTyp" +
                "e=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
                "     <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
                "=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total" +
                " Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delive" +
                "ry\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Ena" +
                "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"fal" +
                "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType" +
                "=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System" +
                ".String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>" +
                "\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
                "lumn Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First N" +
                "ame\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"f" +
                "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=" +
                "\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"" +
                "/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
                "\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country" +
                "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Ena" +
                "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" D" +
                "ataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
                "lumn Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design" +
                " Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" En" +
                "abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=" +
                "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" Data" +
                "Type=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"Syste" +
                "m.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n       " +
                " <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
                "ame=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand " +
                "Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customer" +
                "s\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataTy" +
                "pe=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.Stri" +
                "ng\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Compan" +
                "y\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"fals" +
                "e\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"Sy" +
                "stem.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
                "Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rat" +
                "e\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"" +
                "false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" Da" +
                "taType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </" +
                "TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=" +
                "\"System.Int32\" Expression=\"1\"/>\r\n    <Total Name=\"SumExtendedTaxableplusExempt\" Expressio" +
                "n=\"[QuoteHeader.ExtendedTaxableplusExempt]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" " +
                "Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=" +
                "\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,3" +
                "02,499,711,1,719,278.43,518.46,18,157,156,6,141,22,158,285,159,343,348,19.2,286,400.12,640." +
                "15,4,100,628.24,703.84,554,629,485,184.55,354.55,97.1,172.55,706.24,184.46,504.46,116,97.15" +
                ",166.15,0,703.08,481,721,497,598,603,590,701,591,700,443,2,595,649,707\" Watermark.Font=\"Ari" +
                "al, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"108\" Fill.C" +
                "olor=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,100,104,4.27,100.28\">\r\n      <" +
                "TextObject Name=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"Whit" +
                "e\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Na" +
                "me=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Q" +
                "uoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field" +
                "38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.C" +
                "ompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Le" +
                "ft=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Company" +
                "Phone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"7" +
                "8.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial" +
                ", 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Heig" +
                "ht=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial" +
                ", 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Left=\"1\" Top=\"104\" Width=\"718\" Border.C" +
                "olor=\"0, 96, 0\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"278.43\" Top=\"" +
                "4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitle" +
                "Band>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"111.32\" Width=\"703.08\" Height=\"7.7\" " +
                "Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"122.35\" Width=\"703.08" +
                "\" Height=\"248\" Fill.Color=\"White\" Guides=\"153,167,172,186,192,206,209,223,18,33,103,118," +
                "65,80,84,99,46,61,190.9,210.9,171.9,210,228.9,133,3.869995,243.9\" Condition=\"[QuoteHeader.Cust" +
                "omerID]\">\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"139\" Heig" +
                "ht=\"14\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bo" +
                "ld\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"18\" Top=\"171.67\" Width=\"139\" Height=\"14\"" +
                " Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <" +
                "TextObject Name=\"ExpirationDate1\" Left=\"18\" Top=\"190.34\" Width=\"139\" Height=\"14\" Fill.Color=" +
                "\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextOb" +
                "ject Name=\"ProposalNumber1\" Left=\"18\" Top=\"209\" Width=\"138\" Height=\"14\" Fill.Color=\"White\" T" +
                "ext=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=" +
                "\"Customer1\" Left=\"6\" Top=\"18\" Width=\"135\" Height=\"17.01\" Fill.Color=\"0, 96, 0\" Text=\"[Trans" +
                "lation.Customer]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n      <TextObject N" +
                "ame=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteH" +
                "eader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Widt" +
                "h=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10p" +
                "t\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Colo" +
                "r=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject" +
                " Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteH" +
                "eader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"159\"" +
                " Top=\"171.67\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=" +
                "\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\"" +
                " Left=\"159\" Top=\"190.34\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Expir" +
                "ationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObje" +
                "ct Name=\"Field3\" Left=\"159\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Qu" +
                "oteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"159\" T" +
                "op=\"209\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=" +
                "\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Width=\"266.8\" Border.Co" +
                "lor=\"0, 96, 0\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n      <PictureObject Name=\"Picture1\"" +
                " Left=\"400.12\" Top=\"3.87\" Width=\"240.03\" Height=\"240.03\" DataColumn=\"QuoteHeader.ProjectThu" +
                "mbnail\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"373.67\" Width=\"703.08\" Height=\"" +
                "42\" Fill.Color=\"0, 96, 0\" Guides=\"4,19,36,18\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <Text" +
                "Object Name=\"SKU1\" Left=\"4\" Top=\"4\" Width=\"96\" Height=\"15\" Text=\"[Translation.SKU]\" HorzAli" +
                "gn=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=" +
                "\"ExtendedPrice1\" Left=\"628.24\" Top=\"4\" Width=\"75.6\" Height=\"32\" Text=\"[Translation.Extende" +
                "d Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <" +
                "TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"4\" Width=\"75\" Height=\"32\" CanGrow=\"true\" Text=" +
                "\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"" +
                "White\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"485\" Top=\"4\" Width=\"69\" Height=\"14\" T" +
                "ext=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=" +
                "\"White\"/>\r\n        <TextObject Name=\"Description1\" Left=\"175.1\" Top=\"4\" Width=\"170\" Height=" +
                "\"14\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n" +
                "        <TextObject Name=\"SizeUnit1\" Left=\"97.1\" Top=\"4\" Width=\"75.45\" Height=\"32\" CanGrow=" +
                "\"true\" Text=\"[Translation.Size/Unit]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r" +
                "\n        <DataBand Name=\"Data1\" Top=\"419\" Width=\"703.08\" Height=\"35.24\" Fill.Color=\"White\"" +
                " CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,20,35.23999,19,0\" DataSource=\"QuoteHeader\">\r\n      " +
                "    <TextObject Name=\"Field42\" Left=\"623\" Top=\"5\" Width=\"78\" Height=\"15\" Fill.Color=\"White" +
                "\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalD" +
                "igits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field28\" Lef" +
                "t=\"554\" Top=\"5\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPric" +
                "e]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font" +
                "=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Left=\"485\" Top=\"5\" Width=\"69\" Height" +
                "=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font" +
                "=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"175.01\" Top=\"5\" Width=\"309.96\"" +
                " Height=\"30.24\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial" +
                ", 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"15\" Fill" +
                ".Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Fie" +
                "ld1\" Left=\"97.15\" Top=\"5\" Width=\"69\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOr" +
                "Unit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" Border.ShadowC" +
                "olor=\"0, 96, 0\" Border.Color=\"0, 96, 0\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[Quo" +
                "teHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand N" +
                "ame=\"GroupFooter2\" Top=\"457.56\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=\"t" +
                "rue\" CanBreak=\"true\" Guides=\"25,115,85,99,63,77,62,86,101,111,1.51001,34,48,49\">\r\n          <S" +
                "hapeObject Name=\"Box1\" Left=\"481\" Top=\"25\" Width=\"240\" Height=\"90\" Border.Shadow=\"true\" Bor" +
                "der.ShadowWidth=\"6\" Border.ShadowColor=\"0, 96, 0\" Border.Color=\"0, 96, 0\" Fill.Color=\"White\"/>" +
                "\r\n          <TextObject Name=\"Total1\" Left=\"497\" Top=\"85\" Width=\"101\" Height=\"14\" Fill.Col" +
                "or=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <Text" +
                "Object Name=\"Tax1\" Left=\"497\" Top=\"59.5\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=" +
                "\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Le" +
                "ft=\"590\" Top=\"59.5\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[S" +
                "umTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\"" +
                " Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591\" Top=\"85" +
                "\" Width=\"109\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Format=\"Currency\"" +
                " Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=" +
                "Bold, Italic\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Heigh" +
                "t=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[Quo" +
                "teHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1.51\" " +
                "Width=\"717\" Border.ShadowColor=\"0, 96, 0\" Border.Color=\"0, 96, 0\"/>\r\n          <TextObject Na" +
                "me=\"Subtotal1\" Left=\"497\" Top=\"34\" Width=\"98\" Height=\"14\" Fill.Color=\"White\" Text=\"[Transla" +
                "tion.Subtotal]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"SumofExtendedTax" +
                "ableExempt1\" Left=\"591\" Top=\"34\" Width=\"110\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExten" +
                "dedTaxableplusExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Hor" +
                "zAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </GroupHead" +
                "erBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"580.89\" Width=\"703.08\" Height=\"65\"" +
                " Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" T" +
                "op=\"649.21\" Width=\"703.08\" Height=\"61\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"Pag" +
                "eFooter1\" Top=\"713.54\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,32.90002\">\r\n  " +
                "    <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"18.9\" Fill.Color=\"Wh" +
                "ite\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r" +
                "\n";
            this.LoadFromString(Template);
            this.InternalInit();
        }

        /// <summary>
        /// Each new instance loads its layout at construction, so it can be prepared without
        /// opening a report file.
        /// </summary>
        public Quote_ProjectPictureGreen()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Joins trimmed first and last names with one space. Both arguments must be non-null,
		/// since Trim is called on each.
		/// </summary>
		public static string FullName(string firstName, string lastName) {
             // The outer Trim keeps a lone name from keeping the joining space: ("Ann", "  ")
             // gives "Ann", and two blank names give "".
             return (firstName.Trim() + " " + lastName.Trim()).Trim();
		}

		/// <summary>
		/// Produces one address line for the CompanyAddress and CustomerAddress columns. address1
		/// is returned as given, without trimming.
		/// </summary>
		public static string FullAddress(string address1, string address2) {

			// A null, empty or whitespace second line is dropped: ("12 Main St", " ") gives "12
			// Main St".
			if(string.IsNullOrWhiteSpace(address2)) { 
				return address1;
			}
			// Otherwise the lines are joined with a comma: ("12 Main St", "Suite 4") gives "12
			// Main St, Suite 4".
			return address1 + ", " + address2;
		}

		/// <summary>
		/// Builds a "city, state zip" line; for example ("Springfield", "IL", "62701") gives
		/// "Springfield, IL 62701".
		/// </summary>
		public static string FullCityStateZip(string city, string state,string zip) {

			// A blank city blanks the whole line, even when state and zip have values.
			if(string.IsNullOrWhiteSpace(city)) {
				return "";
			}

			// Each part is trimmed, so state and zip must be non-null once a city is present.
			return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
		}

		/// <summary>
		/// Chooses the party name printed in the customer block from the CustomerType flag, the
		/// contact names and the company.
		/// </summary>
		public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company) { 
			
			// A true customerType, or a blank company, shows only the person's name.
			if(customerType || string.IsNullOrWhiteSpace(company)) {
				return FullName(firtName, lastName);
			}

			// Past the first test, company is known to be non-blank, so a blank last name prints
			// the company alone.
			if(string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) { 
			    return company.Trim();
			}

			// Otherwise both are shown: ("Ann", "Lee", "Acme") gives "Acme/ Ann Lee".
			return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
		}

		/// <summary>
		/// Returns zero when deliveryTax is true; otherwise it returns the charge times the
		/// quantity, for example 25 × 2.5 = 62.5.
		/// </summary>
		public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity) {
			if (deliveryTax) {
				return 0;
			}
			return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
		}

		/// <summary>
		/// Derives the per-unit price shown as LoadedUnitPrice by dividing the extended price back
		/// by quantity.
		/// </summary>
		public static decimal UnitPrice(double quantity, decimal extendedPrice) {

			// A zero quantity returns 0 instead of dividing, because decimal division by zero
			// throws DivideByZeroException. For example, 100 over quantity 4 gives 25.
			if(quantity != 0) {
				return extendedPrice / Convert.ToDecimal(quantity);
			}

			return 0;
		}

		/// <summary>
		/// Computes line tax from the taxable extended amount, with taxRate given as a percentage.
		/// </summary>
		public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate) {

			if(taxExempt) { 
				return 0;
			}

			// Multiplying by 0.01 turns the percentage into a fraction: 200 × 8.25 × 0.01 = 16.50.
			// Convert.ToDecimal throws OverflowException if the rate is NaN or out of decimal
			// range.
			return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01M;
		}

		/// <summary>
		/// Adds the taxable, exempt and tax amounts, converting the double tax to decimal first.
		/// </summary>
		public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax) {
			return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
		}

		/// <summary>
		/// Builds a labelled purchase-order line, or returns an empty string when the number is
		/// blank so that no label prints on its own.
		/// </summary>
		public static string POCalc(string poNumber, string translationPO) {
			if (string.IsNullOrWhiteSpace(poNumber)) {
				return "";
			}
			// A fixed run of spaces separates the label from the value.
			return translationPO + "                   " + poNumber;
		}

		/// <summary>
		/// Same pattern as POCalc for a version number, using a slightly shorter run of spaces.
		/// </summary>
		public static string VersionCalc(string version, string translationVersion) {
			if (string.IsNullOrWhiteSpace(version)) {
				return "";
			}
			return translationVersion + "                 " + version;
		}


		/// <summary>
		/// Returns the full extended price of one line item. Each charge lands in exactly one of
		/// the two parts, taxable or not, and both parts are scaled by quantity, so the result
		/// equals the sum of all charges times quantity whatever the tax flags are. It also equals
		/// ExtendedTaxablePriceCalc plus ExtendedNonTaxablePriceCalc for the same inputs.
		/// </summary>
		public static decimal ExtendedPriceCalc(
			bool taxStatusMaterial,
			bool deliveryTaxStatus,
			bool guaranteeTaxStatus,
			bool installTaxStatus,
			bool laborTaxStatus,
			int laborType,
			decimal netPrice,
			decimal deliveryCharge,
			decimal guaranteeCharge,
			decimal installCharge,
			decimal laborCharge,
			decimal hourlyRate,
			float laborHours,
			double quantity) {

			// price gathers the charges whose tax flag is set, before they are multiplied by
			// quantity.
			decimal price = 0;

			//with tax
			if (laborType == 0) {
				// laborType 0 means flat labor, where laborCharge is used as given. For example,
				// net 10, delivery 2, guarantee 1, install 3 and labor 4 at quantity 2 give
				// (10+2+1+3+4) × 2 = 40.
				price += (taxStatusMaterial) ? netPrice : 0;

				price += (deliveryTaxStatus) ? deliveryCharge : 0;

				price += (guaranteeTaxStatus) ? guaranteeCharge : 0;

				price += (installTaxStatus) ? installCharge : 0;

				price += (laborTaxStatus) ? laborCharge : 0;

				// Convert.ToDecimal(double) throws OverflowException for NaN, infinity or values
				// beyond the decimal range.
				decimal taxTotal = price * Convert.ToDecimal(quantity);


				//without tax
				decimal noTaxTotal = 0;

				noTaxTotal += (taxStatusMaterial) ? 0 : netPrice;

				noTaxTotal += (deliveryTaxStatus) ? 0 : deliveryCharge;

				noTaxTotal += (guaranteeTaxStatus) ? 0 : guaranteeCharge;

				noTaxTotal += (installTaxStatus) ? 0 : installCharge;

				noTaxTotal += (laborTaxStatus) ? 0 : laborCharge;

				noTaxTotal = noTaxTotal * Convert.ToDecimal(quantity);

				// The two scaled parts are added back together.
				return taxTotal + noTaxTotal;
			}
			else {
				// Any nonzero laborType prices labor as hours times the hourly rate, and
				// laborCharge is not used.
				price += (taxStatusMaterial) ? netPrice : 0;

				price += (deliveryTaxStatus) ? deliveryCharge : 0;

				price += (guaranteeTaxStatus) ? guaranteeCharge : 0;

				price += (installTaxStatus) ? installCharge : 0;

				// With 1.5 hours at 20, labor contributes 30 per unit before the quantity
				// multiplier. The float hours pass through Convert.ToDecimal(float), which keeps
				// only about seven significant digits.
				price += (laborTaxStatus) ? Convert.ToDecimal(laborHours) * hourlyRate : 0;

				decimal taxTotal = price * Convert.ToDecimal(quantity);


				//without tax
				decimal noTaxTotal = 0;

				noTaxTotal += (taxStatusMaterial) ? 0 : netPrice;

				noTaxTotal += (deliveryTaxStatus) ? 0 : deliveryCharge;

				noTaxTotal += (guaranteeTaxStatus) ? 0 : guaranteeCharge;

				noTaxTotal += (installTaxStatus) ? 0 : installCharge;

				noTaxTotal += (laborTaxStatus) ? 0 : Convert.ToDecimal(laborHours) * hourlyRate;

				noTaxTotal = noTaxTotal * Convert.ToDecimal(quantity);

				// Same sum as the flat-labor branch, with only the labor term computed
				// differently.
				return taxTotal + noTaxTotal;
			}
		}


		/// <summary>
		/// Returns only the taxable part of a line item, meaning the charges whose flag is true,
		/// times quantity. This is the ExtendedTaxable column that TaxCalc taxes.
		/// </summary>
		public static decimal ExtendedTaxablePriceCalc(
			bool taxStatusMaterial,
			bool deliveryTaxStatus,
			bool guaranteeTaxStatus,
			bool installTaxStatus,
			bool laborTaxStatus,
			int laborType,
			decimal netPrice,
			decimal deliveryCharge,
			decimal guaranteeCharge,
			decimal installCharge,
			decimal laborCharge,
			decimal hourlyRate,
			float laborHours,
			double quantity) {

			decimal price = 0;

			price += (taxStatusMaterial) ? netPrice : 0;

			price += (deliveryTaxStatus) ? deliveryCharge : 0;

			price += (guaranteeTaxStatus) ? guaranteeCharge : 0;

			price += (installTaxStatus) ? installCharge : 0;

			// Labor uses the same rule as ExtendedPriceCalc: laborType 0 takes the flat charge,
			// and any other value takes hours times rate.
			if (laborType == 0) { 
				price += (laborTaxStatus) ? laborCharge : 0;
			} else {
				price += (laborTaxStatus) ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
			}

			// For example, with only material taxable at net price 10 and quantity 3, the result
			// is 30.
			return price * Convert.ToDecimal(quantity);
		}


		/// <summary>
		/// Mirror of ExtendedTaxablePriceCalc, summing the charges whose flag is false; it feeds
		/// the ExtendedExempt column.
		/// </summary>
		public static decimal ExtendedNonTaxablePriceCalc(
			bool taxStatusMaterial,
			bool deliveryTaxStatus,
			bool guaranteeTaxStatus,
			bool installTaxStatus,
			bool laborTaxStatus,
			int laborType,
			decimal netPrice,
			decimal deliveryCharge,
			decimal guaranteeCharge,
			decimal installCharge,
			decimal laborCharge,
			decimal hourlyRate,
			float laborHours,
			double quantity) {

			//without tax
			decimal price2 = 0;

			// Each test is the negation of the matching test in the taxable helper, so every
			// charge is counted by exactly one of the two helpers.
			price2 += (!taxStatusMaterial) ? netPrice : 0;

			price2 += (!deliveryTaxStatus) ? deliveryCharge : 0;

			price2 += (!guaranteeTaxStatus) ? guaranteeCharge : 0;

			price2 += (!installTaxStatus) ? installCharge : 0;

			// Labor follows the same laborType rule as the taxable helper, so the two stay
			// consistent for the same row.
			if (laborType == 0) { 
				price2 += (!laborTaxStatus) ? laborCharge : 0;
			} else {
				price2 += (!laborTaxStatus) ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
			}

			// Continuing the taxable example, delivery 2, guarantee 1, install 3 and flat labor 4
			// untaxed at quantity 3 give 30 here, and 30 + 30 matches ExtendedPriceCalc's 60.
			return price2 * Convert.ToDecimal(quantity);
		}
	}
}
