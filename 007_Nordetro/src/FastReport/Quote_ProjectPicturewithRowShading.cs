/*
 * Builds a quote report: the constructor loads a layout that queries one quote's header, detail
 * lines, customer and company over ODBC, together with a table of translated captions. The
 * layout's calculated columns name static helpers at the bottom of the class. CalcExpression
 * matches each expression's text and calls the matching helper with values read through
 * Report.GetColumnValue. Detail rows are sorted by row number and shaded on alternate rows. Each
 * line's taxable, exempt, tax and total amounts are summed into totals printed in the quote's
 * group footer. The private wrappers expose System.Math, System.Convert and FastReport standard
 * functions to expressions by short names.
 */
#pragma warning disable CS1591
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8019

using System;

namespace FastReport {
    /// <summary>
    /// The public band and object fields share their names with the objects declared in the layout
    /// string that InitializeComponent loads, so renaming one side breaks the match between them.
    /// </summary>
    public class Quote_ProjectPicturewithRowShading : Report {
        
        /// <summary>
        /// Source of every column value read by CalcExpression and of the report passed to IsNull.
        /// </summary>
        public Report Report;
        
        public FastReport.Engine.ReportEngine Engine;
        
        /// <summary>
        /// Caption object bound to the translated "Customer" column, placed at the top of the
        /// customer group header.
        /// </summary>
        public TextObject Customer1;
        
        public TextObject CustomerNumber1;
        
        /// <summary>
        /// Detail band over QuoteHeader, one row per joined quote line, sorted by RowNumber. Even
        /// rows take the Highlight style's light grey fill. It is also the evaluator of the four
        /// running totals.
        /// </summary>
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
        
        /// <summary>
        /// Shows the ExtendedPrice calculated column as locale currency with two decimals.
        /// </summary>
        public TextObject Field17;
        
        public TextObject Field19;
        
        public TextObject Field2;
        
        public TextObject Field20;
        
        public TextObject Field21;
        
        /// <summary>
        /// Shows LoadedUnitPrice, the extended price divided back by quantity, so a zero quantity
        /// prints a zero price.
        /// </summary>
        public TextObject Field28;
        
        /// <summary>
        /// Prints SumExtendedTaxable, the total of ExtendedTaxable over the Data1 rows of one
        /// quote.
        /// </summary>
        public TextObject Field29;
        
        /// <summary>
        /// Shows the customer number beside its translated caption in the customer group header.
        /// </summary>
        public TextObject Field3;
        
        /// <summary>
        /// Prints SumExtendedExempt, the total of the non-taxable parts of the quote's lines.
        /// </summary>
        public TextObject Field30;
        
        /// <summary>
        /// First of the italic company lines in the title band, showing the raw CompanyName column.
        /// </summary>
        public TextObject Field35;
        
        public TextObject Field36;
        
        public TextObject Field37;
        
        /// <summary>
        /// Page number shown in the page footer.
        /// </summary>
        public TextObject Field38;
        
        /// <summary>
        /// Shows the quote's ProposalTitle in a large bold block at the right of the title band.
        /// </summary>
        public TextObject Field39;
        
        public TextObject Field4;
        
        public TextObject Field40;
        
        public TextObject Field41;
        
        public TextObject Field42;
        
        public TextObject Field44;
        
        /// <summary>
        /// Prints SumNewTotal, the sum of each line's taxable, exempt and tax amounts for the
        /// quote.
        /// </summary>
        public TextObject Field45;
        
        public TextObject Field5;
        
        /// <summary>
        /// Shows IfPONumber, which is empty when the quote has no PO number, so nothing prints in
        /// that case.
        /// </summary>
        public TextObject Field6;
        
        /// <summary>
        /// Shows IfVersionNumber, which is empty when no version number is set.
        /// </summary>
        public TextObject Field7;
        
        public TextObject Field8;
        
        public TextObject Field9;
        
        /// <summary>
        /// Empty thin footer closing each customer group.
        /// </summary>
        public GroupFooterBand GroupFooter1;
        
        /// <summary>
        /// Footer of each quote that holds the caption and amount pairs for taxable, exempt, tax
        /// and total.
        /// </summary>
        public GroupFooterBand GroupFooter2;
        
        /// <summary>
        /// Outer group keyed on CustomerID. It prints the customer block, the quote details and the
        /// project picture once per customer change.
        /// </summary>
        public GroupHeaderBand GroupHeader1;
        
        /// <summary>
        /// Inner group keyed on QuoteID with a grey fill. It repeats the column captions above each
        /// quote's detail rows.
        /// </summary>
        public GroupHeaderBand GroupHeader2;
        
        public LineObject Line1;
        
        public LineObject Line2;
        
        public LineObject Line3;
        
        public LineObject Line5;
        
        public ReportPage Page1;
        
        public PageFooterBand PageFooter1;
        
        public PageHeaderBand PageHeader1;
        
        /// <summary>
        /// Project image drawn from the ProjectThumbnail byte column in the customer group header.
        /// </summary>
        public PictureObject Picture1;
        
        /// <summary>
        /// Company logo drawn from the CompanyLogo byte column in the title band.
        /// </summary>
        public PictureObject Picture2;
        
        public TextObject ProjectName1;
        
        public TextObject ProposalName1;
        
        public TextObject ProposalNumber1;
        
        public TextObject Quantity1;
        
        public TextObject QuoteDate1;
        
        /// <summary>
        /// Summary band after all groups, printing the quote Note. It can grow and break across
        /// pages.
        /// </summary>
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
        /// Calculated columns hand their expression text here. Each branch compares the text to the
        /// layout's Expression attribute character for character, so editing one side without the
        /// other makes the call fall through to null. The casts unbox column values and must match
        /// the runtime type of each value: for example Quantity is declared System.Double and Hours
        /// System.Single. A different boxed type raises InvalidCastException.
        /// </summary>
        protected override object CalcExpression(string expression, Variant Value) {
            // Backs the CompanyAddress column, joining the company's two address lines for the
            // title band.
            if ((expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")) {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
            }
            // Backs CompanyCityStateZip from the company's city, state and CompanyZip alias
            // columns.
            if ((expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")) {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip"))));
            }
            // Backs CompanyandContact. CustomerType arrives as a bool and selects a name-only
            // result inside the helper.
            if ((expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")) {
                return CompanyAndContact(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
            }
            // Same helper as the company address, applied to the customer's own address lines for
            // CustomerAddress.
            if ((expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")) {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            // Backs CustomerCityStateZip from the customer's city, state and postal code.
            if ((expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")) {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.City"))), ((string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            // Backs LoadedUnitPrice. ExtendedPrice is itself a calculated column, so its value is
            // produced by the ExtendedPriceCalc branch below.
            if ((expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")) {
                return UnitPrice(((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
            }
            // Backs ExtendedPrice. This branch and the next two pass the same fourteen columns in
            // the same order, and the helpers rely on that positional order.
            if ((expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")) {
                return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Backs ExtendedTaxable, the part of the line whose tax flags are set.
            if ((expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")) {
                return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Backs ExtendedExempt, the part of the line whose tax flags are clear.
            if ((expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")) {
                return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Backs Tax from the customer's exemption flag, the calculated ExtendedTaxable and the
            // quote's percentage TaxRate.
            if ((expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")) {
                return TaxCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            // Backs NewTotal by adding three calculated columns in decimal. Example: a taxable
            // amount of 22, an exempt amount of 10 and a 8.25 rate give tax 1.815, so the total is
            // 33.815, printed to two decimals by the currency format.
            if ((expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")) {
                return ((decimal)(((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.Tax")))));
            }
            // Backs IfPONumber. The second column name contains a space and comes from the
            // translation table, not the quote.
            if ((expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")) {
                return POCalc(((string)(this.Report.GetColumnValue("QuoteHeader.PONumber"))), ((string)(this.Report.GetColumnValue("Translation.PO Number"))));
            }
            // Backs IfVersionNumber, pairing the translated caption with the quote's version text.
            if ((expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")) {
                return VersionCalc(((string)(this.Report.GetColumnValue("QuoteHeader.VersionNumber"))), ((string)(this.Report.GetColumnValue("Translation.Version Number"))));
            }
            // The constant expression "1" is answered directly, without reading any column.
            // ParamQuoteID carries no expression, so the caller's value selects the quote.
            if ((expression == "1")) {
                return 1;
            }
            // Any expression text not matched above yields null.
            return null;
        }
        
        /// <summary>
        /// Thin wrappers that let layout expressions call math functions by short names. For signed
        /// integer types, System.Math.Abs throws OverflowException on the type's MinValue, for
        /// example Abs(int.MinValue).
        /// </summary>
        private sbyte Abs(sbyte value) {
            return System.Math.Abs(value);
        }
        
        private short Abs(short value) {
            return System.Math.Abs(value);
        }
        
        private int Abs(int value) {
            return System.Math.Abs(value);
        }
        
        private long Abs(long value) {
            return System.Math.Abs(value);
        }
        
        private float Abs(float value) {
            return System.Math.Abs(value);
        }
        
        private double Abs(double value) {
            return System.Math.Abs(value);
        }
        
        private decimal Abs(decimal value) {
            return System.Math.Abs(value);
        }
        
        private double Acos(double d) {
            return System.Math.Acos(d);
        }
        
        private double Asin(double d) {
            return System.Math.Asin(d);
        }
        
        private double Atan(double d) {
            return System.Math.Atan(d);
        }
        
        /// <summary>
        /// Ceiling, Floor and Truncate overloads exist for both double and decimal, so the
        /// argument's static type picks the result type.
        /// </summary>
        private double Ceiling(double a) {
            return System.Math.Ceiling(a);
        }
        
        private decimal Ceiling(decimal d) {
            return System.Math.Ceiling(d);
        }
        
        private double Cos(double d) {
            return System.Math.Cos(d);
        }
        
        private double Exp(double d) {
            return System.Math.Exp(d);
        }
        
        private double Floor(double d) {
            return System.Math.Floor(d);
        }
        
        private decimal Floor(decimal d) {
            return System.Math.Floor(d);
        }
        
        private double Log(double d) {
            return System.Math.Log(d);
        }
        
        /// <summary>
        /// Maximum and Minimum delegate to the FastReport standard functions with matching numeric
        /// overloads.
        /// </summary>
        private int Maximum(int val1, int val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private long Maximum(long val1, long val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private float Maximum(float val1, float val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private double Maximum(double val1, double val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private decimal Maximum(decimal val1, decimal val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private int Minimum(int val1, int val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private long Minimum(long val1, long val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private float Minimum(float val1, float val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private double Minimum(double val1, double val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private decimal Minimum(decimal val1, decimal val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        /// <summary>
        /// System.Math.Round uses banker's rounding by default, so Round(2.5) gives 2 and
        /// Round(3.5) gives 4.
        /// </summary>
        private double Round(double a) {
            return System.Math.Round(a);
        }
        
        private decimal Round(decimal d) {
            return System.Math.Round(d);
        }
        
        /// <summary>
        /// The digits overloads also round midpoints to even, e.g. Round(0.125m, 2) gives 0.12.
        /// </summary>
        private double Round(double value, int digits) {
            return System.Math.Round(value, digits);
        }
        
        private decimal Round(decimal d, int decimals) {
            return System.Math.Round(d, decimals);
        }
        
        private double Sin(double a) {
            return System.Math.Sin(a);
        }
        
        private double Sqrt(double d) {
            return System.Math.Sqrt(d);
        }
        
        private double Tan(double a) {
            return System.Math.Tan(a);
        }
        
        private double Truncate(double d) {
            return System.Math.Truncate(d);
        }
        
        private decimal Truncate(decimal d) {
            return System.Math.Truncate(d);
        }
        
        /// <summary>
        /// String helpers forwarded to the FastReport standard functions for use inside
        /// expressions.
        /// </summary>
        private int Asc(char c) {
            return FastReport.Functions.StdFunctions.Asc(c);
        }
        
        private char Chr(int i) {
            return FastReport.Functions.StdFunctions.Chr(i);
        }
        
        private string Insert(string s, int startIndex, string value) {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }
        
        private int Length(string s) {
            return FastReport.Functions.StdFunctions.Length(s);
        }
        
        private string LowerCase(string s) {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }
        
        private string PadLeft(string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }
        
        private string PadLeft(string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }
        
        private string PadRight(string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }
        
        private string PadRight(string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }
        
        private string Remove(string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }
        
        private string Remove(string s, int startIndex, int count) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }
        
        private string Replace(string s, string oldValue, string newValue) {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }
        
        private string Substring(string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }
        
        private string Substring(string s, int startIndex, int length) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }
        
        private string TitleCase(string s) {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }
        
        private string Trim(string s) {
            return FastReport.Functions.StdFunctions.Trim(s);
        }
        
        private string UpperCase(string s) {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }
        
        /// <summary>
        /// Date arithmetic and part extraction forwarded to the standard functions.
        /// </summary>
        private System.DateTime AddDays(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }
        
        private System.DateTime AddHours(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }
        
        private System.DateTime AddMinutes(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }
        
        private System.DateTime AddMonths(System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }
        
        private System.DateTime AddSeconds(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }
        
        private System.DateTime AddYears(System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }
        
        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2) {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }
        
        private System.DateTime DateSerial(int year, int month, int day) {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }
        
        private int Day(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Day(date);
        }
        
        private string DayOfWeek(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }
        
        private int DayOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }
        
        private int DaysInMonth(int year, int month) {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }
        
        private int Hour(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Hour(date);
        }
        
        private int Minute(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Minute(date);
        }
        
        private int Month(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Month(date);
        }
        
        private string MonthName(int month) {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }
        
        private int Second(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Second(date);
        }
        
        private int WeekOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }
        
        private int Year(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Year(date);
        }
        
        /// <summary>
        /// Formatting helpers forwarded to the standard functions. The optional digit count sets
        /// how many decimals are shown.
        /// </summary>
        private string Format(string format, params object[] args) {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }
        
        private string FormatCurrency(object value) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }
        
        private string FormatCurrency(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }
        
        private string FormatDateTime(System.DateTime value) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }
        
        private string FormatDateTime(System.DateTime value, string format) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }
        
        private string FormatNumber(object value) {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }
        
        private string FormatNumber(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }
        
        private string FormatPercent(object value) {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }
        
        private string FormatPercent(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }
        
        /// <summary>
        /// Conversions through System.Convert. ToInt32 and ToByte round fractional values to even,
        /// so ToInt32(2.5) is 2, and out-of-range values throw OverflowException.
        /// </summary>
        private bool ToBoolean(object value) {
            return System.Convert.ToBoolean(value);
        }
        
        private byte ToByte(object value) {
            return System.Convert.ToByte(value);
        }
        
        private char ToChar(object value) {
            return System.Convert.ToChar(value);
        }
        
        private System.DateTime ToDateTime(object value) {
            return System.Convert.ToDateTime(value);
        }
        
        private decimal ToDecimal(object value) {
            return System.Convert.ToDecimal(value);
        }
        
        private double ToDouble(object value) {
            return System.Convert.ToDouble(value);
        }
        
        private int ToInt32(object value) {
            return System.Convert.ToInt32(value);
        }
        
        /// <summary>
        /// Number-to-words and number-to-letters helpers in several languages, forwarded to the
        /// standard functions. The overloads differ only in the currency name or in the singular
        /// and plural word forms they take.
        /// </summary>
        private string ToRoman(object value) {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }
        
        private float ToSingle(object value) {
            return System.Convert.ToSingle(value);
        }
        
        private string ToString(object value) {
            return System.Convert.ToString(value);
        }
        
        private string ToWords(object value) {
            return FastReport.Functions.StdFunctions.ToWords(value);
        }
        
        private string ToWords(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
        }
        
        private string ToWords(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }
        
        private string ToWordsIn(object value) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }
        
        private string ToWordsIn(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }
        
        private string ToWordsIn(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }
        
        private string ToWordsDe(object value) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }
        
        private string ToWordsDe(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }
        
        private string ToWordsDe(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }
        
        private string ToWordsEnGb(object value) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }
        
        private string ToWordsEnGb(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }
        
        private string ToWordsEnGb(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }
        
        private string ToWordsEs(object value) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }
        
        private string ToWordsEs(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }
        
        private string ToWordsEs(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }
        
        private string ToWordsFr(object value) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }
        
        private string ToWordsFr(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }
        
        private string ToWordsFr(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }
        
        private string ToWordsNl(object value) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }
        
        private string ToWordsNl(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }
        
        private string ToWordsNl(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }
        
        private string ToWordsRu(object value) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }
        
        private string ToWordsRu(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }
        
        private string ToWordsRu(object value, bool male, string one, string two, string many) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }
        
        private string ToWordsUkr(object value) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }
        
        private string ToWordsUkr(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }
        
        private string ToWordsUkr(object value, bool male, string one, string two, string many) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }
        
        private string ToWordsSp(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }
        
        private string ToWordsSp(object value) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }
        
        private string ToWordsSp(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }
        
        private string ToWordsPersian(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }
        
        private string ToWordsPersian(object value) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }
        
        private string ToWordsPersian(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }
        
        private string ToLetters(object value) {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }
        
        private string ToLetters(object value, bool isUpper) {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }
        
        private string ToLettersRu(object value) {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }
        
        private string ToLettersRu(object value, bool isUpper) {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }
        
        private string ToWordsPl(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }
        
        private string ToWordsPl(object value) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }
        
        private string ToWordsPl(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }
        
        /// <summary>
        /// Choose, IIf and Switch evaluate their arguments before the call, so every branch's value
        /// is computed even when only one is returned.
        /// </summary>
        private object Choose(double index, params object[] choice) {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }
        
        private object IIf(bool expression, object truePart, object falsePart) {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }
        
        private object Switch(params object[] expressions) {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }
        
        /// <summary>
        /// Passes this report along so the standard function can look the named value up in its
        /// data.
        /// </summary>
        private bool IsNull(string name) {
            return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }
        
        /// <summary>
        /// Assembles the full layout XML in chunks: styles, the ODBC connection with both table
        /// sources and their calculated columns, the QuoteID command parameter, the four totals,
        /// and the page with its bands. It then loads the layout and finishes initialisation. The
        /// query's single positional parameter is bound to the CommandParameter, whose expression
        /// reads ParamQuoteID and falls back to 1.
        /// </summary>
        private void InitializeComponent() {
            string c = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"02/25/2025 14:44:42\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Styles>\r\n    <Style Name=\"Highlight\" Fill.Color=\"235, 235, 235\" Font=\"Arial, 10pt\"/>\r\n  </Styles>\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn26tdWwHnA7okEQHKPxvicA\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.Ins" +
                "tallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.CompanyID&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;" +
                "&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>";
            c = (c + "\r\n        <Column Name=\"PONumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n       " +
                " <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType" +
                "=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"");
            c = (c + "CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Ca" +
                "lculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true");
            c = (c + "\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculat" +
                "ed=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"NewTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/" +
                ">\r\n        <Column Name=\"IfVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower C" +
                "olor], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor H" +
                "ours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"Sy");
            c = (c + "stem.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
                "     <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"f");
            c = (c + "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System." +
                "String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" Da");
            c = (c + "taType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n    " +
                "    <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
                "mn Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"T");
            c = (c + "otal Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumNewTotal\" Expression=\"[QuoteHeader.NewTotal]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,545,712,0,718,278.43,518.46,18");
            c = (c + ",158,4,174,22,285,159,343,348,231,347,19.2,286,355.58,706.02,630,717,554,629,478.45,561.45,201,371,106.55,191.45,100,1,704.08,620.55,706.55,485,553,188,503.9,116,185,507,606,607,611,594,705,595,704,499,702,644\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,119,118,10,106.01\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"12\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"30.9\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"49.8\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" To" +
                "p=\"68.7\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"87.6\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"545\" Top=\"6\" Width=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Top=\"118\" Width=\"718\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"278.43\" Top=\"10\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"126.32\" Width=\"703.08\" Height=\"5.75\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"135.4\" Width=\"703.08\" Height=\"366\" Fill.Color=\"White\" Guides=\"287,305.9,268,286.9,249,263,22");
            c = (c + "9,243,211,225,191,205,172,186,153,167,18,33.12,103,121.9,65,83.89999,84,102.9,46,64.89999,209.9,190.9,210,228.9,247.9,171.9,306,324.9,325,343.9,267.9,133,9.199997,359.64\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"18\" Top=\"286.77\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"18\" Top=\"267.66\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=\"18\" Top=\"248.55\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"18\" Top=\"229.44\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"18\" Top=");
            c = (c + "\"210.33\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"SalesPerson1\" Left=\"18\" Top=\"191.22\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"18\" Top=\"172.11\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n");
            c = (c + "      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"159\" Top=\"191.22\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"159\" Top=\"172.11\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"159\" Top=\"210.33\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationD");
            c = (c + "ate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"159\" Top=\"229.44\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"159\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field6\" Left=\"18\" Top=\"305.88\" Width=\"213\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field7\" Left=\"18\" Top=\"325\" Width=\"213\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionNumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field8\" Left=\"159\" Top=\"248.55\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"159\" Top=\"286.77\" Width=\"184\" Height=\"18.9\" Fill.Col");
            c = (c + "or=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field9\" Left=\"159\" Top=\"267.66\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Width=\"266.8\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"355.58\" Top=\"9.2\" Width=\"350.44\" Height=\"350.44\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"504.72\" Width=\"703.08\" Height=\"45\" Fill.Color=\"218, 218, 218\" Guides=\"9,41,24.12,43.46997\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"630\" Top=\"9\" Width=\"87\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"9\" Width=\"75\" Height=\"32\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center");
            c = (c + "\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"478.45\" Top=\"9\" Width=\"83\" Height=\"15.12\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Left=\"201\" Top=\"9\" Width=\"170\" Height=\"15.12\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"106.55\" Top=\"9\" Width=\"84.9\" Height=\"32\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"9\" Width=\"96\" Height=\"15.12\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <LineObject Name=\"Line1\" Left=\"1\" Top=\"43.47\" Width=\"703.08\"/>\r\n        <DataBand Name=\"Data1\" Top=\"553.05\" Width=\"703.08\" Height=\"23.9\" CanGrow=\"true\" EvenStyle=\"Highlight\" EvenStylePriority=\"UseAll\" CanBreak=\"true\" Guides=\"5,20,35.23999,19\" DataSource=\"Quote");
            c = (c + "Header\">\r\n          <TextObject Name=\"Field42\" Left=\"618\" Top=\"5\" Width=\"86\" Height=\"15\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\" Width=\"75\" Height=\"15\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Left=\"485\" Top=\"5\" Width=\"68\" Height=\"15\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"188\" Top=\"5\" Width=\"297\" Height=\"18.9\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"15\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"116\" Top=\"5\" Width=\"6");
            c = (c + "9\" Height=\"14\" Text=\"[QuoteHeader.SizeOrUnit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"580.27\" Width=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"87.54999,101.55,63,77,40,54,13,27,62,86.54999,28,39,4\">\r\n          <TextObject Name=\"Total1\" Left=\"507\" Top=\"87.55\" Width=\"99\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"507\" Top=\"63\" Width=\"100\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"TaxExempt1\" Left=\"507\" Top=\"40\" Width=\"100\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax Exempt]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Taxable1\" Left=\"507\" Top=\"13\" Width=\"104\" Height=\"14\" Fill.Colo");
            c = (c + "r=\"White\" Text=\"[Translation.Taxable]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"593\" Top=\"62\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"595\" Top=\"86.55\" Width=\"109\" Height=\"15\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[SumNewTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field29\" Left=\"593\" Top=\"13\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field30\" Left=\"593\" Top=\"39\" Width=\"111\" Height=\"1");
            c = (c + "5\" Fill.Color=\"White\" Text=\"[SumExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <LineObject Name=\"Line2\" Left=\"499\" Top=\"4\" Width=\"203\" Border.Width=\"2\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"706.6\" Width=\"703.08\" Height=\"8.3\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"718.22\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"12,92\">\r\n      <TextObject Name=\"Field17\" Left=\"18\" Top=\"12\" Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 10pt\"/>\r\n    </ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"826.55\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n      <TextObject Name=\"Field37\" Left=\"644\" Top=\"16\" Width=\"58\" Heig" +
                "ht=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n");
            c = (c + "");
            this.LoadFromString(c);
            this.InternalInit();
        }
        
        /// <summary>
        /// Every construction parses and loads the embedded layout, so a new instance is ready to
        /// prepare once ParamQuoteID is set.
        /// </summary>
        public Quote_ProjectPicturewithRowShading() {
            this.InitializeComponent();
        }


        /// <summary>
        /// Trims both parts, joins them with one space and trims again, so a missing part leaves no
        /// stray space. Example: "" and " Lee " give "Lee". The inputs must not be null, because
        /// Trim is called on them directly.
        /// </summary>
        public static string FullName(string firstName, string lastName) {
            return (firstName.Trim() +" "+ lastName.Trim()).Trim();
        }


        /// <summary>
        /// When the second line is null, empty or whitespace, the first line is returned untouched;
        /// otherwise the two lines are joined with a comma. Example: "12 Oak St" and "Suite 4" give
        /// "12 Oak St, Suite 4", while "12 Oak St" and " " give "12 Oak St".
        /// </summary>
        public static string FullAddress(string address1, string address2) {
            if (string.IsNullOrWhiteSpace(address2)) {
                return address1;
            } else {
                return address1 +", "+ address2;
            }
        }


        /// <summary>
        /// A blank city yields an empty string regardless of state and zip. Otherwise each part is
        /// trimmed and formatted as city, comma, state, space, zip. Example: "Springfield ", "IL",
        /// " 62704" give "Springfield, IL 62704".
        /// </summary>
        public static string FullCityStateZip(string city, string state, string zip) {
            if (string.IsNullOrWhiteSpace(city)) {
                return "";
            } else {
                return city.Trim() +", "+ state.Trim()+ " "+ zip.Trim();

            }
        }


        /// <summary>
        /// Returns only the contact's full name when customerType is true or the company is blank.
        /// Returns the trimmed company alone when the last name is blank. Otherwise returns the
        /// company, a slash and a space, then the full name. Example: false, "Jo", "Lee", "Acme"
        /// gives "Acme/ Jo Lee".
        /// </summary>
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company) {
            if (customerType || string.IsNullOrWhiteSpace(company)) {
                return FullName(firtName, lastName);
            } else {
                // Company is already known to be non-blank in this branch, so only the last name
                // decides between the two outputs.
                if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) {
                    return company.Trim();
                } else {
                    return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
                }
            }
        }



        /// <summary>
        /// Returns zero when the flag is set; otherwise multiplies the charge by the quantity.
        /// Example: false, 12.50, 3 gives 37.50. The double quantity is converted to decimal first
        /// so the product stays in decimal.
        /// </summary>
        public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity) {
            if (deliveryTax) {
                return 0;
            } else {
                return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
            }
        }


        /// <summary>
        /// Divides the extended price back by the quantity. Example: 100 over quantity 4 gives 25.
        /// Zero quantity returns 0 instead of dividing, since decimal division by zero throws
        /// DivideByZeroException.
        /// </summary>
        public static decimal UnitPrice(double quantity, decimal extendedPrice) {
            if (quantity == 0) {
                return 0;
            } else {
                return extendedPrice / Convert.ToDecimal(quantity);
            }
        }

        /// <summary>
        /// TaxRate is a percentage, hence the 0.01 factor. Example: 200 taxable at 8.25 gives 200 ×
        /// 8.25 × 0.01 = 16.5. A tax-exempt customer gets 0 whatever the amount.
        /// </summary>
        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate) {
            if (taxExempt) {
                return 0;
            } else {
                return extendedTaxable * Convert.ToDecimal(taxRate) *new decimal(.01);
            }
        }


        /// <summary>
        /// Adds the three parts, converting the double tax to decimal. Example: 100 + 50 + 8.25
        /// gives 158.25.
        /// </summary>
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax) {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }

        /// <summary>
        /// A blank PO number gives an empty string, so the bound text object shows nothing.
        /// Otherwise the translated caption, a fixed run of spaces and the number are concatenated,
        /// and the spaces act as the gap between label and value on the page.
        /// </summary>
        public static string POCalc(string poNumber, string translationPO) {
            if (string.IsNullOrWhiteSpace( poNumber)) {
                return "";
            } else {
                return translationPO +"                   "+ poNumber;
            }
        }


        /// <summary>
        /// Same shape as POCalc for the version number, with its own fixed run of spaces between
        /// caption and value.
        /// </summary>
        public static string VersionCalc(string version, string translationVersion) {
            if (string.IsNullOrWhiteSpace(version)) {
                return "";
            } else {
                return translationVersion + "                 " + version;
            }
        }

        /// <summary>
        /// Each of the five components goes into exactly one of two sums, chosen by its bool flag.
        /// Both sums are multiplied by quantity and added, so the result equals all components
        /// times quantity and also equals ExtendedTaxablePriceCalc plus ExtendedNonTaxablePriceCalc
        /// for the same inputs. Example: net 10 taxable, delivery 2 exempt, guarantee 1 taxable,
        /// install 0, flat labor 3 exempt, quantity 2 gives 11 × 2 + 5 × 2 = 32.
        /// </summary>
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {

            decimal taxable = (taxStatusMaterial) ? netPrice : 0M;
            taxable += (deliveryTaxStatus) ? deliveryCharge : 0M;
            taxable += (guaranteeTaxStatus) ? guaranteeCharge : 0M;
            taxable += (installTaxStatus) ? installCharge : 0M;
            // LaborType 0 selects the flat LaborCharge. Any other value, negative included, uses
            // hours times hourly rate, e.g. 1.5 hours at 40 gives 60.
            if (laborType == 0) {
                taxable += (laborTaxStatus) ? laborCharge : 0M;
            } else {
                // Convert.ToDecimal on a float keeps at most seven significant digits, so
                // fractional hours are rounded before the multiplication.
                taxable += (laborTaxStatus) ? Convert.ToDecimal( laborHours)* hourlyRate : 0M;
            }
            // The taxable sum is scaled by quantity before the exempt sum is added, matching the
            // two separate helpers below.
            decimal extendedPrice = taxable* Convert.ToDecimal(quantity);

            decimal nonTaxable = (taxStatusMaterial == false) ? netPrice : 0M;
            nonTaxable += (deliveryTaxStatus == false) ? deliveryCharge : 0M;
            nonTaxable += (guaranteeTaxStatus == false) ? guaranteeCharge : 0M;
            nonTaxable += (installTaxStatus == false) ? installCharge : 0M;
            if (laborType == 0) {
                nonTaxable += (laborTaxStatus == false) ? laborCharge : 0M;
            } else {
                nonTaxable += (laborTaxStatus == false) ? Convert.ToDecimal( laborHours)  * hourlyRate : 0M;
            }
            extendedPrice += nonTaxable * Convert.ToDecimal(quantity);
            return extendedPrice;
        }

        /// <summary>
        /// Sums the components whose tax flag is true, with the labor source chosen by LaborType as
        /// in ExtendedPriceCalc, then multiplies by quantity. Example: taxable net 10 and guarantee
        /// 1 at quantity 2 give 22. The result feeds TaxCalc and the SumExtendedTaxable total.
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
            decimal extendedPriceTax = (taxStatusMaterial) ? netPrice : 0M;
            extendedPriceTax += (deliveryTaxStatus) ? deliveryCharge : 0M;
            extendedPriceTax += (guaranteeTaxStatus) ? guaranteeCharge : 0M;
            extendedPriceTax += (installTaxStatus) ? installCharge : 0M;
            if (laborType == 0) {
                extendedPriceTax += (laborTaxStatus) ? laborCharge : 0M;
            } else {
                extendedPriceTax += (laborTaxStatus) ? Convert.ToDecimal(laborHours) * hourlyRate : 0M;
            }
            return extendedPriceTax * Convert.ToDecimal(quantity);
        }

        /// <summary>
        /// Mirror of the taxable calculation for the components whose flag is false. Example:
        /// exempt delivery 2 and flat labor 3 at quantity 2 give 10. The result becomes
        /// ExtendedExempt and the SumExtendedExempt total.
        /// </summary>
        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
            decimal extendedPriceExempt = (taxStatusMaterial == false) ? netPrice : 0M;
            extendedPriceExempt += (deliveryTaxStatus == false) ? deliveryCharge : 0M;
            extendedPriceExempt += (guaranteeTaxStatus == false) ? guaranteeCharge : 0M;
            extendedPriceExempt += (installTaxStatus == false) ? installCharge : 0M;
            if (laborType == 0) {
                extendedPriceExempt += (laborTaxStatus == false) ? laborCharge : 0M;
            } else {
                extendedPriceExempt += (laborTaxStatus == false) ? Convert.ToDecimal(laborHours) * hourlyRate : 0M;
            }
            return extendedPriceExempt * Convert.ToDecimal(quantity); ;
        }
    }
}
