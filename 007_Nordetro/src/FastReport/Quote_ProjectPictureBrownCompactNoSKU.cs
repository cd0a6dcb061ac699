/*
 * Builds a quote report: it loads its layout, data query, calculated columns and totals from an
 * XML string, and supplies the C# helpers those columns call. When a calculated column needs a
 * value, the engine passes the expression text to CalcExpression. That method matches the text
 * exactly, reads the QuoteHeader columns it names and hands them to the static price, tax and
 * address helpers. The Data1 band visits each quote detail row, and its per-row
 * taxable-plus-exempt amount and tax are summed into totals that the inner group footer prints.
 * The constructor must load the layout before anything is prepared or evaluated.
 */
using System;

namespace FastReport
{
    public class Quote_ProjectPictureBrownCompactNoSKU : FastReport.Report
    {
        /// <summary>
        /// CalcExpression reads every column and total through this field. It must refer to a
        /// report whose dictionary holds the QuoteHeader source before any expression is evaluated.
        /// </summary>
        public FastReport.Report Report;

        public FastReport.Engine.ReportEngine Engine;

        /// <summary>
        /// Each field below has the Name of one object in the layout string. Box1 is the shadowed
        /// frame drawn behind the subtotal, tax and total lines in the inner group footer.
        /// </summary>
        public ShapeObject Box1;

        /// <summary>
        /// Static "Customer:" caption, white bold text on a filled strip at the top of the customer
        /// group header.
        /// </summary>
        public TextObject Customer1;

        /// <summary>
        /// Iterates QuoteHeader rows sorted by RowNumber. It is also the evaluator of all three
        /// dictionary totals, so each printed row adds its ExtendedTaxableplusExempt and Tax values
        /// once.
        /// </summary>
        public DataBand Data1;

        public TextObject Description1;

        public TextObject ExtendedPrice1;

        /// <summary>
        /// Prints SizeOrUnit in the first column of each detail row.
        /// </summary>
        public TextObject Field1;

        public TextObject Field11;

        public TextObject Field15;

        /// <summary>
        /// Prints Quantity; HideZeros leaves the cell blank when the quantity is 0.
        /// </summary>
        public TextObject Field16;

        /// <summary>
        /// Prints the quote Note in a silver-bordered box that can grow downward for long notes.
        /// </summary>
        public TextObject Field17;

        /// <summary>
        /// Prints QuoteDate in the page footer with the "MMMM dd, yyyy" pattern, so a date renders
        /// as the full month name, two-digit day and four-digit year.
        /// </summary>
        public TextObject Field19;

        public TextObject Field2;

        /// <summary>
        /// Prints LoadedUnitPrice as locale currency with 2 decimals. The underlying value may
        /// carry many more decimals after the division in UnitPrice.
        /// </summary>
        public TextObject Field28;

        public TextObject Field35;

        public TextObject Field36;

        /// <summary>
        /// Prints the current page number from the built-in PageN variable.
        /// </summary>
        public TextObject Field37;

        public TextObject Field38;

        public TextObject Field39;

        public TextObject Field4;

        public TextObject Field40;

        /// <summary>
        /// Prints ProposalTitle centered in a larger bold font in the right part of the title band.
        /// </summary>
        public TextObject Field41;

        /// <summary>
        /// Prints ExtendedPrice per row as locale currency with 2 decimals.
        /// </summary>
        public TextObject Field42;

        /// <summary>
        /// Prints the SumTax total above a bottom border line.
        /// </summary>
        public TextObject Field44;

        /// <summary>
        /// Prints the calculated QuoteHeader.Total column, whose expression adds the two running
        /// totals, as currency.
        /// </summary>
        public TextObject Field45;

        public TextObject Field5;

        /// <summary>
        /// Declared with Visible false in the layout, so the outer group footer takes no space in
        /// output.
        /// </summary>
        public GroupFooterBand GroupFooter1;

        /// <summary>
        /// Inner group footer that closes each quote. It holds the note box and the subtotal, tax
        /// and total lines, and may grow and break across pages.
        /// </summary>
        public GroupFooterBand GroupFooter2;

        /// <summary>
        /// Outer group, started again whenever QuoteHeader.CustomerID changes between rows. It
        /// shows the customer address block and the project thumbnail.
        /// </summary>
        public GroupHeaderBand GroupHeader1;

        /// <summary>
        /// Nested group keyed on QuoteID that prints the column heading strip. Data1 and
        /// GroupFooter2 sit inside it.
        /// </summary>
        public GroupHeaderBand GroupHeader2;

        /// <summary>
        /// Line1, Line4 and Line5 are rules in the same fill color as the heading strip: under the
        /// footer top, above each detail row and under the title band.
        /// </summary>
        public LineObject Line1;

        public LineObject Line4;

        public LineObject Line5;

        public ReportPage Page1;

        public PageFooterBand PageFooter1;

        public PageHeaderBand PageHeader1;

        /// <summary>
        /// Picture1 is bound to the ProjectThumbnail byte column and Picture2 to the CompanyLogo
        /// byte column.
        /// </summary>
        public PictureObject Picture1;

        public PictureObject Picture2;

        public TextObject Quantity1;

        /// <summary>
        /// Declared with Visible false in the layout, like GroupFooter1.
        /// </summary>
        public ReportSummaryBand ReportSummary1;

        public ReportTitleBand ReportTitle1;

        public TextObject SizeUnit1;

        public TextObject Subtotal1;

        /// <summary>
        /// Prints the SumExtendedTaxableplusExempt total as the subtotal before tax.
        /// </summary>
        public TextObject SumofExtendedTaxableExempt1;

        public TextObject Tax1;

        public TextObject Text1;

        /// <summary>
        /// Total1, Tax1 and Subtotal1 take their caption text from the Translation source rather
        /// than fixed strings.
        /// </summary>
        public TextObject Total1;

        public TextObject UnitPrice1;

        /// <summary>
        /// Called by the engine with the exact text of an expression from the layout, plus a
        /// Variant argument that is not read here. Each branch compares the whole string. If an
        /// Expression attribute in the layout is edited without changing its branch here, nothing
        /// matches and the column gets null. Column values are cast directly, so each column must
        /// hold a non-null value of exactly the cast type; a DBNull or a different numeric type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
            // Supplies the calculated CompanyAddress column from the company's two address lines.
            if ((expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])"))
            {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
            }
            if ((expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])"))
            {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip"))));
            }
            // CustomerType is cast to bool and steers CompanyAndContact between a person-only name
            // and a company-with-contact name.
            if ((expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])"))
            {
                return CompanyAndContact(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
            }
            if ((expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])"))
            {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            if ((expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])"))
            {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.City"))), ((string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            // The two Status flags per charge decide which charges count as taxable. Hours is cast
            // to float and Quantity to double because the layout types those columns as Single and
            // Double, and the helpers take exactly those types.
            if ((expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])"))
            {
                return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Reads the same fourteen columns as the taxable branch and returns the complementary,
            // non-taxable share.
            if ((expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])"))
            {
                return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])"))
            {
                return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // ExtendedPrice is itself a calculated column, so reading it here runs
            // ExtendedPriceCalc through this same method first.
            if ((expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])"))
            {
                return UnitPrice(((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
            }
            // Tax is computed only from the taxable share, never from the exempt amount.
            if ((expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])"))
            {
                return TaxCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            // Per-row amount summed by the SumExtendedTaxableplusExempt total. For a row with 26
            // taxable and 10 exempt it yields 36.
            if ((expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]"))
            {
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")) + (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")));
            }
            // Adds the two running totals with Variant arithmetic. The sum reflects only the rows
            // Data1 has already processed, so it is read in the footer after the detail rows.
            if ((expression == "[SumExtendedTaxableplusExempt]+[SumTax]"))
            {
                return (this.Report.GetTotalValue("SumExtendedTaxableplusExempt") + (object)(this.Report.GetTotalValue("SumTax")));
            }
            // The ParamQuoteID parameter has the literal expression 8, and this branch returns it.
            // The value is then bound to the query's QuoteID placeholder.
            if ((expression == "8"))
            {
                return 8;
            }
            // Any unmatched expression text falls through to null.
            return null;
        }

        #region Report Script
        /// <summary>
        /// Thin wrappers that let report expressions call standard functions by short name; each
        /// forwards its arguments unchanged to System.Math, System.Convert or FastReport's
        /// StdFunctions. The signed integer Abs overloads throw OverflowException for the type's
        /// MinValue, because its positive counterpart does not fit.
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
        /// Ceiling rounds toward positive infinity and Floor toward negative infinity. For example,
        /// Ceiling(-2.5) is -2 and Floor(-2.5) is -3.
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
        /// Maximum and Minimum require both arguments to have the same numeric type, since each
        /// overload takes a matched pair.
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
        /// System.Math.Round without a MidpointRounding argument rounds halves to the nearest even
        /// number. Round(2.5) gives 2, Round(3.5) gives 4, and Round(1.005m, 2) gives 1.00.
        /// </summary>
        private double Round(double a)
        {
            return System.Math.Round(a);
        }

        private decimal Round(decimal d)
        {
            return System.Math.Round(d);
        }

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
        /// Truncate drops the fractional part toward zero, so Truncate(-2.7) is -2, unlike Floor.
        /// </summary>
        private double Truncate(double d)
        {
            return System.Math.Truncate(d);
        }

        private decimal Truncate(decimal d)
        {
            return System.Math.Truncate(d);
        }

        private int Asc(char c)
        {
            return FastReport.Functions.StdFunctions.Asc(c);
        }

        private char Chr(int i)
        {
            return FastReport.Functions.StdFunctions.Chr(i);
        }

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
        /// Forwards a composite format string and its arguments to StdFunctions.Format.
        /// </summary>
        private string Format(string format, params object[] args)
        {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }

        /// <summary>
        /// The FormatCurrency, FormatNumber and FormatPercent overloads without decimalDigits leave
        /// the digit count to StdFunctions; the others pass it explicitly.
        /// </summary>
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
        /// These converters use System.Convert, which throws for values that cannot be converted.
        /// ToInt32 rounds a fractional double half to even, so ToInt32(2.5) is 2 and ToInt32(3.5)
        /// is 4.
        /// </summary>
        private bool ToBoolean(object value)
        {
            return System.Convert.ToBoolean(value);
        }

        private byte ToByte(object value)
        {
            return System.Convert.ToByte(value);
        }

        private char ToChar(object value)
        {
            return System.Convert.ToChar(value);
        }

        private System.DateTime ToDateTime(object value)
        {
            return System.Convert.ToDateTime(value);
        }

        private decimal ToDecimal(object value)
        {
            return System.Convert.ToDecimal(value);
        }

        private double ToDouble(object value)
        {
            return System.Convert.ToDouble(value);
        }

        private int ToInt32(object value)
        {
            return System.Convert.ToInt32(value);
        }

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
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The ToWords families spell numbers out in various languages. The currencyName overloads
        /// add a currency label, and the one/many (or one/two/many) overloads take caller-supplied
        /// unit word forms.
        /// </summary>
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
        /// ToLetters and ToLettersRu convert a value to a letter form; isUpper picks the case.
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
        /// Choose, IIf and Switch are the expression-level conditional helpers, delegated to
        /// StdFunctions.
        /// </summary>
        private object Choose(double index, params object[] choice)
        {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }

        private object IIf(bool expression, object truePart, object falsePart)
        {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }

        private object Switch(params object[] expressions)
        {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }

        /// <summary>
        /// Passes this instance's Report field along with the column name, so it checks the data of
        /// the report that field refers to.
        /// </summary>
        private bool IsNull(string name)
        {
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }
        #endregion Report Script

        #region Report

        /// <summary>
        /// Builds the full report definition as one XML string in pieces, then loads it. The XML
        /// defines an ODBC connection and the QuoteHeader query, which joins quote header, quote
        /// detail, customer and company tables and yields one row per detail line for the QuoteID
        /// parameter. It also defines a Translation source for captions, the calculated columns
        /// answered by CalcExpression, the three totals, and the band layout. LoadFromString must
        /// run before InternalInit so that initialization sees the loaded objects.
        /// </summary>
        private void InitializeComponent()
        {
            string resourceString = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguag" +
                "e=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" " +
                "ReportInfo.Created=\"06/05/2022 11:29:32\" ReportInfo.Modified=\"02/28/2025 17:33" +
                ":42\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataCon" +
                "nection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQg" +
                "OF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJ" +
                "GF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3X+aQju0pitoS" +
                "rj8Xps644\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int" +
                "32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, " +
                "Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, " +
                "Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Desc" +
                "ription, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.De" +
                "liveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.Gu" +
                "aranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.H" +
                "ourlyRate, Q1.LaborType, C.Custom";
            resourceString += "erNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n" +
                "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=" +
                "\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" Da" +
                "taType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.Dat" +
                "eTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r" +
                "\n        <Column Name=\"TaxRate\" DataType=\"System.Do";
            resourceString += "uble\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType";
            resourceString += "=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"";
            resourceString += "System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String";
            resourceString += "\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"Cust";
            resourceString += "omerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType]";
            resourceString += ",[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt]";
            resourceString += ",[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"ExtendedTaxableplusExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxableplusExempt]+[SumTax]\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Materia";
            resourceString += "l], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report";
            resourceString += "], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"Syst";
            resourceString += "em.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"Sys";
            resourceString += "tem.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column ";
            resourceString += "Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" ";
            resourceString += "DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enable";
            resourceString += "d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"Syst";
            resourceString += "em.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.Str";
            resourceString += "ing\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        ";
            resourceString += "<Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"8\"/>\r\n    <Total Name=\"SumExtendedTaxableplusExempt\" Expression=\"[QuoteHeader.ExtendedTaxableplusExempt]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMa";
            resourceString += "rgin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499,711,1,719,278.43,518.46,6,141,22,158,285,445.52,611.61,628.24,703.84,554,629,475.55,544.55,100.55,270.55,9.02,54.38,622,700,542.81,617.81,473.63,542.63,94.28,461.53,4,73,0,703.08,481,721,497,598,603,589,591,443,2,595,590,649,707,107.21,9.45,103.95\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"2.549999,21.45,40.35,59.25,78.15,97.05,6,100,104,4.27,100.28\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.C";
            resourceString += "ompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Left=\"1\" Top=\"104\" Width=\"718\" Border.Color=\"191, 165, 125\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"148\" Width=\"703.08\" Height=\"26.6\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBa";
            resourceString += "nd Name=\"GroupHeader1\" Top=\"194.6\" Width=\"703.08\" Height=\"146.02\" Fill.Color=\"White\" Guides=\"18,35.00999,103,118,65,80,84,99,46,61,11.87,142.02\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"18\" Width=\"135\" Height=\"17.01\" Fill.Color=\"191, 165, 125\" Text=\"Customer:\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"";
            resourceString += "Arial, 10pt\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"445.52\" Top=\"11.87\" Width=\"166.09\" Height=\"130.15\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"360.62\" Width=\"703.08\" Height=\"41.34\" Fill.Color=\"191, 165, 125\" Guides=\"4,36,21.01001\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"628.24\" Top=\"4\" Width=\"75.6\" Height=\"32\" Text=\"Extended Price\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"4\" Width=\"75\" Height=\"32\" CanGrow=\"true\" Text=\"Unit Price\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"475.55\" Top=\"4\" Width=\"69\" Height=\"17.01\" Text=\"Quantity\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Description1\" Left=\"100.55\" Top=\"4\" Width=\"170\" Height=";
            resourceString += "\"17.01\" Text=\"Description\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"9.02\" Top=\"4\" Width=\"45.36\" Height=\"32\" CanGrow=\"true\" Text=\"Size/Unit\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <DataBand Name=\"Data1\" Top=\"421.96\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,20,23.89999,0\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field42\" Left=\"622\" Top=\"5\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field28\" Left=\"542.81\" Top=\"5\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Nam";
            resourceString += "e=\"Field16\" Left=\"473.63\" Top=\"5\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"94.28\" Top=\"5\" Width=\"367.25\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"4\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" Border.Color=\"191, 165, 125\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"465.86\" Width=\"703.08\" Height=\"120.95\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"25,115,85,99,62.21002,76.21002,62,77,86,101,111,1,36.14001,50.14001,34,49\">\r\n          <ShapeObject Name=\"Box1\" Left=\"481\" To";
            resourceString += "p=\"25\" Width=\"240\" Height=\"90\" Border.Shadow=\"true\" Border.ShadowWidth=\"6\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\" Fill.Color=\"White\"/>\r\n          <TextObject Name=\"Total1\" Left=\"497\" Top=\"85\" Width=\"101\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"497\" Top=\"62.21\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"589\" Top=\"62\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591\" Top=\"86\" Width=\"109\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Fon";
            resourceString += "t=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1\" Width=\"717\" Border.Color=\"191, 165, 125\"/>\r\n          <TextObject Name=\"Subtotal1\" Left=\"497\" Top=\"36.14\" Width=\"98\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Subtotal]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"SumofExtendedTaxableExempt1\" Left=\"590\" Top=\"34\" Width=\"110\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxableplusExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"606.81\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    ";
            resourceString += "</GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"691.81\" Width=\"703.08\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"772.81\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,29.12,11.34998,30.25\">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"107.21\" Top=\"11.35\" Width=\"281.79\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Text1\" Left=\"9.45\" Top=\"11.34\" Width=\"94.5\" Height=\"18.9\" Text=\"Quote Date:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
            this.LoadFromString(resourceString);
            this.InternalInit();
        }
        #endregion Report

        /// <summary>
        /// Every instance loads its layout at construction, so the report is ready to prepare
        /// without a separate load step.
        /// </summary>
        public Quote_ProjectPictureBrownCompactNoSKU()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Trims each part, joins them with one space and trims again, so a blank first name leaves
        /// no leading space. Both arguments must be non-null, since Trim is called on each.
        /// </summary>
        public static string FullName(string firstName, string lastName)
        {
            return ((firstName.Trim() + " " + lastName.Trim()).Trim());
        }

        /// <summary>
        /// A null or whitespace second line returns the first line as is, without trimming, and
        /// null passes through. Otherwise the two lines are joined with ", ", as in "12 Main St,
        /// Suite 4".
        /// </summary>
        public static string FullAddress(string address1, string address2)
        {
            if (string.IsNullOrWhiteSpace(address2))
            {
                return address1;
            }
            else
            {
                return (address1 + ", " + address2);
            }
        }

        /// <summary>
        /// A blank city gives an empty string even when state and zip are present. Otherwise the
        /// result is "City, ST 12345" from trimmed parts; state and zip must then be non-null.
        /// </summary>
        public static string FullCityStateZip(string city, string state, string zip)
        {
            if (string.IsNullOrWhiteSpace(city))
            {
                return "";
            }
            else
            {
                return (city.Trim() + ", " + state.Trim() + " " + zip.Trim());
            }
        }

        /// <summary>
        /// When customerType is true, the result is the contact's full name only. Otherwise the
        /// company, when present, is combined with the contact's name.
        /// </summary>
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
        {
            if (customerType)
            {
                return FullName(firtName, lastName);
            }
            else
            {
                // A company-type customer with no company name falls back to the contact's full
                // name.
                if (string.IsNullOrWhiteSpace(company))
                {
                    return FullName(firtName, lastName);
                }
                else
                {
                    // With a company but no last name, only the trimmed company name is printed,
                    // even if a first name exists.
                    if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
                    {
                        return company.Trim();
                    }
                    else
                    {
                        // Produces company, a slash and a space, then the full name, for example
                        // "Company/ First Last".
                        return (company.Trim() + "/ " + FullName(firtName, lastName).Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 when deliveryTax is true; otherwise charge times quantity. For example, 12.50
        /// and 4 give 50.00. A double quantity that is NaN or too large for decimal makes
        /// Convert.ToDecimal throw OverflowException.
        /// </summary>
        public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
        {
            if (deliveryTax)
            {
                return 0;
            }
            else
            {
                return (deliveryCharge * Convert.ToDecimal(deliveryQuantity));
            }
        }


        /// <summary>
        /// Divides in decimal, so 36 over 2 gives 18, and 10 over 3 gives
        /// 3.3333333333333333333333333333 before the report formats it to 2 places. A zero quantity
        /// returns 0 instead of throwing DivideByZeroException.
        /// </summary>
        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
            if (quantity != 0D)
            {
                return (extendedPrice / Convert.ToDecimal(quantity));
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// taxRate is a percentage, which is why it is multiplied by 0.01. For 26 taxable at 7.5
        /// the tax is 26 × 7.5 × 0.01 = 1.95. Tax-exempt customers get 0 whatever the taxable
        /// amount.
        /// </summary>
        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
            if (taxExempt)
            {
                return 0;
            }
            else
            {
                return (extendedTaxable * Convert.ToDecimal(taxRate) * Convert.ToDecimal(0.01));
            }
        }


        /// <summary>
        /// Adds both extended amounts and a tax given as double, converted to decimal first.
        /// </summary>
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
        {
            return (extendedTaxable + extendedExempt + Convert.ToDecimal(tax));
        }

        /// <summary>
        /// A blank PO number yields an empty string, so no caption appears without a value.
        /// Otherwise the caption and the number are separated by a fixed run of spaces.
        /// </summary>
        public static string POCalc(string poNumber, string translationPO)
        {
            if (string.IsNullOrWhiteSpace(poNumber))
            {
                return "";
            }
            else
            {
                return ((translationPO + "                   " + poNumber));
            }
        }

        /// <summary>
        /// Same pattern as POCalc for a version label, with its own fixed run of spaces.
        /// </summary>
        public static string VersionCalc(string version, string translationVersion)
        {
            if (string.IsNullOrWhiteSpace(version))
            {
                return "";
            }
            else
            {
                return ((translationVersion + "                 " + version));
            }
        }

        /// <summary>
        /// Each charge lands in exactly one of the two sums, chosen by its Status flag, so the
        /// result equals all charges added and then multiplied by quantity. For example, net 10
        /// taxable, delivery 5 exempt, flat labor 3 taxable and quantity 2 give (10 + 3) × 2 + 5 ×
        /// 2 = 36. ExtendedTaxablePriceCalc and ExtendedNonTaxablePriceCalc each return one of
        /// these two parts.
        /// </summary>
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal material;
            decimal nonMaterial;

            material = taxStatusMaterial ? netPrice : 0;
            material += deliveryTaxStatus ? deliveryCharge : 0;
            material += guaranteeTaxStatus ? guaranteeCharge : 0;
            material += installTaxStatus ? installCharge : 0;

            // LaborType 0 uses the flat laborCharge. Any other value uses hours times hourlyRate,
            // such as 1.5 × 40 = 60, and the flat charge is ignored.
            if (laborType == 0)
            {
                material += laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                // Convert.ToDecimal on a float keeps at most 7 significant digits, so hours are
                // rounded to that precision before multiplying.
                material += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }


            // Quantity scales every included charge, delivery and labor as well as the net price,
            // so those charges act as per-unit amounts.
            material *= Convert.ToDecimal(quantity);


            // Mirror of the taxable sum: a charge counts here only when its Status flag is false.
            nonMaterial = !taxStatusMaterial ? netPrice : 0;
            nonMaterial += !deliveryTaxStatus ? deliveryCharge : 0;
            nonMaterial += !guaranteeTaxStatus ? guaranteeCharge : 0;
            nonMaterial += !installTaxStatus ? installCharge : 0;

            if (laborType == 0)
            {
                nonMaterial += !laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                nonMaterial += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }



            nonMaterial *= Convert.ToDecimal(quantity);


            // With the sample row from above, 26 + 10 = 36.
            return (material + nonMaterial);
        }

        /// <summary>
        /// Returns only the charges whose Status flag is true, times quantity. The sample row gives
        /// (10 + 3) × 2 = 26, which TaxCalc then taxes.
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal material;

            material = taxStatusMaterial ? netPrice : 0;
            material += deliveryTaxStatus ? deliveryCharge : 0;
            material += guaranteeTaxStatus ? guaranteeCharge : 0;
            material += installTaxStatus ? installCharge : 0;

            // The labor rule is the same as in ExtendedPriceCalc: flat charge for type 0, hours
            // times rate for any other type.
            if (laborType == 0)
            {
                material += laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                material += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }


            // Convert.ToDecimal on a double keeps at most 15 significant digits, so a quantity
            // such as 0.1 becomes exactly 0.1 before multiplying.
            material *= Convert.ToDecimal(quantity);


            return (material);
        }


        /// <summary>
        /// Complement of ExtendedTaxablePriceCalc: charges whose Status flag is false, times
        /// quantity. The sample row gives 5 × 2 = 10, and the two results always add up to
        /// ExtendedPriceCalc for the same inputs.
        /// </summary>
        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal nonMaterial;

            nonMaterial = !taxStatusMaterial ? netPrice : 0;
            nonMaterial += !deliveryTaxStatus ? deliveryCharge : 0;
            nonMaterial += !guaranteeTaxStatus ? guaranteeCharge : 0;
            nonMaterial += !installTaxStatus ? installCharge : 0;

            if (laborType == 0)
            {
                nonMaterial += !laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                nonMaterial += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }

            // As in the taxable sum, a zero quantity makes the whole exempt amount 0.
            nonMaterial *= Convert.ToDecimal(quantity);

            return (nonMaterial);
        }

    }
}
