/*
 * Defines a printable quote report. A fixed layout definition is loaded at construction. The
 * engine then resolves calculated columns and bound expressions by calling CalcExpression, which
 * matches each expression string and passes the current row's column values to the static helpers
 * at the bottom. Each line's charges are split into taxable and non-taxable parts, tax is taken
 * from the taxable part, and per-row results are summed into footer totals. Display helpers build
 * address, contact, PO and version strings, and a block of private wrappers exposes standard math,
 * string, date, formatting and conversion functions to report expressions.
 */
using System;

namespace FastReport
{
	/// <summary>
	/// Subclasses the report base so the layout, data dictionary and expression helpers sit in one
	/// type. The quote query selects a single quote through a QuoteID command parameter, which
	/// reads the ParamQuoteID report parameter.
	/// </summary>
	public class Quote_ProjectPicture : FastReport.Report
	{
		/// <summary>
		/// Report object that CalcExpression reads row values from with GetColumnValue, so every
		/// calculated column depends on it.
		/// </summary>
		public Report Report;
		public FastReport.Engine.ReportEngine Engine;
		/// <summary>
		/// Each of these fields has the same name as an object in the XML layout that
		/// InitializeComponent loads.
		/// </summary>
		public FastReport.TextObject Customer1;
		public FastReport.TextObject CustomerNumber1;
		/// <summary>
		/// Per-line band over the QuoteHeader source, sorted by RowNumber in the layout. It is also
		/// the evaluator for the four footer totals.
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
		public FastReport.TextObject Field17;
		public FastReport.TextObject Field19;
		public FastReport.TextObject Field2;
		public FastReport.TextObject Field20;
		public FastReport.TextObject Field21;
		public FastReport.TextObject Field28;
		public FastReport.TextObject Field29;
		public FastReport.TextObject Field3;
		public FastReport.TextObject Field30;
		public FastReport.TextObject Field35;
		public FastReport.TextObject Field36;
		public FastReport.TextObject Field37;
		public FastReport.TextObject Field38;
		public FastReport.TextObject Field39;
		public FastReport.TextObject Field4;
		public FastReport.TextObject Field40;
		public FastReport.TextObject Field41;
		public FastReport.TextObject Field42;
		public FastReport.TextObject Field44;
		public FastReport.TextObject Field45;
		public FastReport.TextObject Field5;
		public FastReport.TextObject Field6;
		public FastReport.TextObject Field7;
		public FastReport.TextObject Field8;
		public FastReport.TextObject Field9;
		/// <summary>
		/// GroupHeader1 groups on CustomerID. GroupHeader2 is nested inside it and groups on
		/// QuoteID, and GroupFooter2 belongs to the inner group and prints the totals.
		/// </summary>
		public FastReport.GroupFooterBand GroupFooter1;
		public FastReport.GroupFooterBand GroupFooter2;
		public FastReport.GroupHeaderBand GroupHeader1;
		public FastReport.GroupHeaderBand GroupHeader2;
		public FastReport.LineObject Line1;
		public FastReport.LineObject Line2;
		public FastReport.LineObject Line3;
		public FastReport.LineObject Line5;
		public FastReport.ReportPage Page1;
		public FastReport.PageFooterBand PageFooter1;
		public FastReport.PageHeaderBand PageHeader1;
		/// <summary>
		/// Picture1 is bound to the project thumbnail column and can grow. Picture2 shows the
		/// company logo in the title band.
		/// </summary>
		public FastReport.PictureObject Picture1;
		public FastReport.PictureObject Picture2;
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

		#region Expressions
		/// <summary>
		/// Called by the engine for each expression in the definition. It returns the computed
		/// value for the current row, or null when the text matches no branch. Branches are tested
		/// in order, and the first exact string match wins.
		/// </summary>
		protected override object CalcExpression(string expression, FastReport.Variant Value)
		{
			// Each branch compares the whole expression text, so the string must match the
			// Expression attribute in the XML character for character, brackets and spaces
			// included. A column renamed in only one place falls through to the final null.
			if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
				return FullAddress((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2")));
			}
			if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])") {
				return FullCityStateZip((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip")));
			}
			if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") {
				// GetColumnValue returns object, and (bool) here unboxes it. If the dictionary
				// DataType of CustomerType changed from System.Boolean, this cast would throw
				// InvalidCastException. The same applies to every value-type cast below.
				return CompanyAndContact((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType")), (string)(this.Report.GetColumnValue("QuoteHeader.FirstName")), (string)(this.Report.GetColumnValue("QuoteHeader.LastName")), (string)(this.Report.GetColumnValue("QuoteHeader.Company")));
			}
			if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") {
				return FullAddress((string)(this.Report.GetColumnValue("QuoteHeader.Address1")), (string)(this.Report.GetColumnValue("QuoteHeader.Address2")));
			}
			if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") {
				return FullCityStateZip((string)(this.Report.GetColumnValue("QuoteHeader.City")), (string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince")), (string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode")));
			}
			// ExtendedPrice is itself a calculated column, produced by the next branch. The unit
			// price therefore comes from the row's full extended price divided by Quantity, not
			// from NetPrice alone. Quantity is declared System.Double and ExtendedPrice
			// System.Decimal, matching these casts.
			if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") {
				return UnitPrice((double)(this.Report.GetColumnValue("QuoteHeader.Quantity")), (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice")));
			}
			if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
				// Fourteen column values are passed in the helper's parameter order. LaborType is
				// unboxed as int and Hours as float because the dictionary declares them
				// System.Int32 and System.Single.
				return ExtendedPriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
			}
			if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
				// Takes the same inputs as ExtendedPriceCalc, so the taxable and exempt columns
				// split one set of values. Keep the three argument lists in step when adding a
				// charge.
				return ExtendedTaxablePriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
			}
			if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
				return ExtendedNonTaxablePriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
			}
			// Tax is computed from the row's calculated ExtendedTaxable value. TaxRate is a
			// System.Double column that TaxCalc treats as a percentage.
			if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") {
				return TaxCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt")), (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")), (double)(this.Report.GetColumnValue("QuoteHeader.TaxRate")));
			}
			// Per-row total of three Decimal calculated columns. The SumNewTotal total in
			// GroupFooter2 adds this value over the Data1 rows.
			if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]") {
				return (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")) + (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")) + (decimal)(this.Report.GetColumnValue("QuoteHeader.Tax"));
			}
			// Translation columns hold the label texts. Names containing spaces, such as PO
			// Number, keep the space both inside the brackets and in the GetColumnValue key.
			if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])") {
				return POCalc((string)(this.Report.GetColumnValue("QuoteHeader.PONumber")), (string)(this.Report.GetColumnValue("Translation.PO Number")));
			}
			if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])") {
				return VersionCalc((string)(this.Report.GetColumnValue("QuoteHeader.VersionNumber")), (string)(this.Report.GetColumnValue("Translation.Version Number")));
			}
			// ParamQuoteID is declared with Expression 1, and this branch supplies that value. The
			// QuoteID command parameter reads ParamQuoteID, so with this expression the query asks
			// for quote 1.
			if (expression == "1") {
				return 1;
			}
			// Unlisted expressions yield null rather than an exception.
			return null;
		}
		#endregion
		
		#region Script
		
		#region FastReport Methods
		
		/// <summary>
		/// The wrappers below forward to Math, Convert or Functions.StdFunctions so report
		/// expressions can call them by short name. Each returns the library result unchanged, and
		/// the numeric overloads keep the argument's type.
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
		
		private double Log(double d)
		{
			return Math.Log(d);
		}
		
		/// <summary>
		/// Maximum and Minimum pick an overload by ordinary C# rules. An int mixed with a decimal
		/// converts to the decimal overload, and an int mixed with a double converts to the double
		/// one.
		/// </summary>
		private int Maximum(int val1, int val2)
		{
			return Functions.StdFunctions.Maximum(val1, val2);
		}
		
		private long Maximum(long val1, long val2)
		{
			return Functions.StdFunctions.Maximum(val1, val2);
		}
		
		private float Maximum(float val1, float val2)
		{
			return Functions.StdFunctions.Maximum(val1, val2);
		}
		
		private double Maximum(double val1, double val2)
		{
			return Functions.StdFunctions.Maximum(val1, val2);
		}
		
		private decimal Maximum(decimal val1, decimal val2)
		{
			return Functions.StdFunctions.Maximum(val1, val2);
		}
		
		private int Minimum(int val1, int val2)
		{
			return Functions.StdFunctions.Minimum(val1, val2);
		}
		
		private long Minimum(long val1, long val2)
		{
			return Functions.StdFunctions.Minimum(val1, val2);
		}
		
		private float Minimum(float val1, float val2)
		{
			return Functions.StdFunctions.Minimum(val1, val2);
		}
		
		private double Minimum(double val1, double val2)
		{
			return Functions.StdFunctions.Minimum(val1, val2);
		}
		
		private decimal Minimum(decimal val1, decimal val2)
		{
			return Functions.StdFunctions.Minimum(val1, val2);
		}
		
		/// <summary>
		/// Math.Round without a MidpointRounding argument rounds halves to even, so Round(2.5)
		/// gives 2 and Round(3.5) gives 4. The decimal overload behaves the same way.
		/// </summary>
		private double Round(double a)
		{
			return Math.Round(a);
		}
		
		private decimal Round(decimal d)
		{
			return Math.Round(d);
		}
		
		/// <summary>
		/// With a digit count, Round(1.005, 2) on a double may not give 1.01, because 1.005 has no
		/// exact binary form. The decimal overload rounds the exact value, still halves to even, so
		/// Round(1.125m, 2) gives 1.12.
		/// </summary>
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
		
		private double Sqrt(double d)
		{
			return Math.Sqrt(d);
		}
		
		private double Tan(double a)
		{
			return Math.Tan(a);
		}
		
		/// <summary>
		/// Truncate drops the fraction toward zero, so -2.7 becomes -2, while Floor gives -3 and
		/// Ceiling gives -2.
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
			return Functions.StdFunctions.Asc(c);
		}
		
		private char Chr(int i)
		{
			return Functions.StdFunctions.Chr(i);
		}
		
		private string Insert(string s, int startIndex, string value)
		{
			return Functions.StdFunctions.Insert(s, startIndex, value);
		}
		
		private int Length(string s)
		{
			return Functions.StdFunctions.Length(s);
		}
		
		private string LowerCase(string s)
		{
			return Functions.StdFunctions.LowerCase(s);
		}
		
		private string PadLeft(string s, int totalWidth)
		{
			return Functions.StdFunctions.PadLeft(s, totalWidth);
		}
		
		private string PadLeft(string s, int totalWidth, char paddingChar)
		{
			return Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
		}
		
		private string PadRight(string s, int totalWidth)
		{
			return Functions.StdFunctions.PadRight(s, totalWidth);
		}
		
		private string PadRight(string s, int totalWidth, char paddingChar)
		{
			return Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
		}
		
		private string Remove(string s, int startIndex)
		{
			return Functions.StdFunctions.Remove(s, startIndex);
		}
		
		private string Remove(string s, int startIndex, int count)
		{
			return Functions.StdFunctions.Remove(s, startIndex, count);
		}
		
		private string Replace(string s, string oldValue, string newValue)
		{
			return Functions.StdFunctions.Replace(s, oldValue, newValue);
		}
		
		private string Substring(string s, int startIndex)
		{
			return Functions.StdFunctions.Substring(s, startIndex);
		}
		
		private string Substring(string s, int startIndex, int length)
		{
			return Functions.StdFunctions.Substring(s, startIndex, length);
		}
		
		private string TitleCase(string s)
		{
			return Functions.StdFunctions.TitleCase(s);
		}
		
		private string Trim(string s)
		{
			return Functions.StdFunctions.Trim(s);
		}
		
		private string UpperCase(string s)
		{
			return Functions.StdFunctions.UpperCase(s);
		}
		
		private DateTime AddDays(DateTime date, double value)
		{
			return Functions.StdFunctions.AddDays(date, value);
		}
		
		private DateTime AddHours(DateTime date, double value)
		{
			return Functions.StdFunctions.AddHours(date, value);
		}
		
		private DateTime AddMinutes(DateTime date, double value)
		{
			return Functions.StdFunctions.AddMinutes(date, value);
		}
		
		private DateTime AddMonths(DateTime date, int value)
		{
			return Functions.StdFunctions.AddMonths(date, value);
		}
		
		private DateTime AddSeconds(DateTime date, double value)
		{
			return Functions.StdFunctions.AddSeconds(date, value);
		}
		
		private DateTime AddYears(DateTime date, int value)
		{
			return Functions.StdFunctions.AddYears(date, value);
		}
		
		private TimeSpan DateDiff(DateTime date1, DateTime date2)
		{
			return Functions.StdFunctions.DateDiff(date1, date2);
		}
		
		private DateTime DateSerial(int year, int month, int day)
		{
			return Functions.StdFunctions.DateSerial(year, month, day);
		}
		
		private int Day(DateTime date)
		{
			return Functions.StdFunctions.Day(date);
		}
		
		private string DayOfWeek(DateTime date)
		{
			return Functions.StdFunctions.DayOfWeek(date);
		}
		
		private int DayOfYear(DateTime date)
		{
			return Functions.StdFunctions.DayOfYear(date);
		}
		
		private int DaysInMonth(int year, int month)
		{
			return Functions.StdFunctions.DaysInMonth(year, month);
		}
		
		private int Hour(DateTime date)
		{
			return Functions.StdFunctions.Hour(date);
		}
		
		private int Minute(DateTime date)
		{
			return Functions.StdFunctions.Minute(date);
		}
		
		private int Month(DateTime date)
		{
			return Functions.StdFunctions.Month(date);
		}
		
		private string MonthName(int month)
		{
			return Functions.StdFunctions.MonthName(month);
		}
		
		private int Second(DateTime date)
		{
			return Functions.StdFunctions.Second(date);
		}
		
		private int WeekOfYear(DateTime date)
		{
			return Functions.StdFunctions.WeekOfYear(date);
		}
		
		private int Year(DateTime date)
		{
			return Functions.StdFunctions.Year(date);
		}
		
		/// <summary>
		/// The params array is handed on as the args array, so the caller's values reach
		/// StdFunctions.Format as separate format arguments.
		/// </summary>
		private string Format(string format, params object[] args)
		{
			return Functions.StdFunctions.Format(format, args);
		}
		
		private string FormatCurrency(object value)
		{
			return Functions.StdFunctions.FormatCurrency(value);
		}
		
		private string FormatCurrency(object value, int decimalDigits)
		{
			return Functions.StdFunctions.FormatCurrency(value, decimalDigits);
		}
		
		private string FormatDateTime(DateTime value)
		{
			return Functions.StdFunctions.FormatDateTime(value);
		}
		
		private string FormatDateTime(DateTime value, string format)
		{
			return Functions.StdFunctions.FormatDateTime(value, format);
		}
		
		private string FormatNumber(object value)
		{
			return Functions.StdFunctions.FormatNumber(value);
		}
		
		private string FormatNumber(object value, int decimalDigits)
		{
			return Functions.StdFunctions.FormatNumber(value, decimalDigits);
		}
		
		private string FormatPercent(object value)
		{
			return Functions.StdFunctions.FormatPercent(value);
		}
		
		private string FormatPercent(object value, int decimalDigits)
		{
			return Functions.StdFunctions.FormatPercent(value, decimalDigits);
		}
		
		/// <summary>
		/// These conversions use System.Convert, which parses strings with the current culture and
		/// throws FormatException when a string cannot be read as the target type.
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
		
		private int ToInt32(object value)
		{
			return Convert.ToInt32(value);
		}
		
		private string ToRoman(object value)
		{
			return Functions.StdFunctions.ToRoman(value);
		}
		
		private float ToSingle(object value)
		{
			return Convert.ToSingle(value);
		}
		
		/// <summary>
		/// Takes one argument, so it overloads the inherited parameterless ToString rather than
		/// replacing it.
		/// </summary>
		private string ToString(object value)
		{
			return Convert.ToString(value);
		}
		
		private string ToWords(object value)
		{
			return Functions.StdFunctions.ToWords(value);
		}
		
		private string ToWords(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWords(value, currencyName);
		}
		
		private string ToWords(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWords(value, one, many);
		}
		
		private string ToWordsIn(object value)
		{
			return Functions.StdFunctions.ToWordsIn(value);
		}
		
		private string ToWordsIn(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsIn(value, currencyName);
		}
		
		private string ToWordsIn(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsIn(value, one, many);
		}
		
		private string ToWordsDe(object value)
		{
			return Functions.StdFunctions.ToWordsDe(value);
		}
		
		private string ToWordsDe(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsDe(value, currencyName);
		}
		
		private string ToWordsDe(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsDe(value, one, many);
		}
		
		private string ToWordsEnGb(object value)
		{
			return Functions.StdFunctions.ToWordsEnGb(value);
		}
		
		private string ToWordsEnGb(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsEnGb(value, currencyName);
		}
		
		private string ToWordsEnGb(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsEnGb(value, one, many);
		}
		
		private string ToWordsEs(object value)
		{
			return Functions.StdFunctions.ToWordsEs(value);
		}
		
		private string ToWordsEs(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsEs(value, currencyName);
		}
		
		private string ToWordsEs(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsEs(value, one, many);
		}
		
		private string ToWordsFr(object value)
		{
			return Functions.StdFunctions.ToWordsFr(value);
		}
		
		private string ToWordsFr(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsFr(value, currencyName);
		}
		
		private string ToWordsFr(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsFr(value, one, many);
		}
		
		private string ToWordsNl(object value)
		{
			return Functions.StdFunctions.ToWordsNl(value);
		}
		
		private string ToWordsNl(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsNl(value, currencyName);
		}
		
		private string ToWordsNl(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsNl(value, one, many);
		}
		
		private string ToWordsRu(object value)
		{
			return Functions.StdFunctions.ToWordsRu(value);
		}
		
		private string ToWordsRu(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsRu(value, currencyName);
		}
		
		private string ToWordsRu(object value, bool male, string one, string two, string many)
		{
			return Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
		}
		
		private string ToWordsUkr(object value)
		{
			return Functions.StdFunctions.ToWordsUkr(value);
		}
		
		private string ToWordsUkr(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsUkr(value, currencyName);
		}
		
		private string ToWordsUkr(object value, bool male, string one, string two, string many)
		{
			return Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
		}
		
		private string ToWordsSp(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsSp(value, currencyName);
		}
		
		private string ToWordsSp(object value)
		{
			return Functions.StdFunctions.ToWordsSp(value);
		}
		
		private string ToWordsSp(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsSp(value, one, many);
		}
		
		private string ToWordsPersian(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsPersian(value, currencyName);
		}
		
		private string ToWordsPersian(object value)
		{
			return Functions.StdFunctions.ToWordsPersian(value);
		}
		
		private string ToWordsPersian(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsPersian(value, one, many);
		}
		
		private string ToLetters(object value)
		{
			return Functions.StdFunctions.ToLetters(value);
		}
		
		private string ToLetters(object value, bool isUpper)
		{
			return Functions.StdFunctions.ToLetters(value, isUpper);
		}
		
		private string ToLettersRu(object value)
		{
			return Functions.StdFunctions.ToLettersRu(value);
		}
		
		private string ToLettersRu(object value, bool isUpper)
		{
			return Functions.StdFunctions.ToLettersRu(value, isUpper);
		}
		
		private string ToWordsPl(object value, string currencyName)
		{
			return Functions.StdFunctions.ToWordsPl(value, currencyName);
		}
		
		private string ToWordsPl(object value)
		{
			return Functions.StdFunctions.ToWordsPl(value);
		}
		
		private string ToWordsPl(object value, string one, string many)
		{
			return Functions.StdFunctions.ToWordsPl(value, one, many);
		}
		
		/// <summary>
		/// Choose, IIf and Switch return object, so a caller needing a typed value must cast the
		/// result. IIf receives both parts already evaluated, because C# evaluates arguments before
		/// the call.
		/// </summary>
		private object Choose(double index, params object[] choice)
		{
			return Functions.StdFunctions.Choose(index, choice);
		}
		
		private object IIf(bool expression, object truePart, object falsePart)
		{
			return Functions.StdFunctions.IIf(expression, truePart, falsePart);
		}
		
		private object Switch(params object[] expressions)
		{
			return Functions.StdFunctions.Switch(expressions);
		}
		
		/// <summary>
		/// Passes this.Report so StdFunctions looks the named item up in this report's data.
		/// </summary>
		private bool IsNull(string name)
		{
			return Functions.StdFunctions.IsNull(this.Report, name);
		}
		#endregion
		#endregion
		
		#region Report
		
		/// <summary>
		/// Builds the report definition as one XML string in appended chunks and loads it with a
		/// single LoadFromString call once the last chunk is added, then calls InternalInit. The
		/// Dictionary section declares the ODBC connection, the quote query with its QuoteID
		/// parameter, the Translation label table, and the calculated columns whose Expression
		/// texts CalcExpression matches. It also declares four totals that are evaluated on Data1
		/// and printed on GroupFooter2.
		/// </summary>
		private void InitializeComponent()
		{
			string script = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo" +
				".Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/" +
				"2022 11:29:31\" ReportInfo.Modified=\"02/25/2025 14:44:08\" ReportInfo.CreatorVersion=" +
				"\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" Conne" +
				"ctionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2" +
				"kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7" +
				"ac5nJedmlEDHn1ZU4E6Si7RJSSZsa+rvxnl\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataT" +
				"ype=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.Quot" +
				"eID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate" +
				", Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.Proj" +
				"ectThumbnail, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxSta" +
				"tusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStat" +
				"us, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNu";
			script = script + "mber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company," +
				" C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPos" +
				"talCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Addres" +
				"s1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.State" +
				"OrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber " +
				"AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.CompanyID&#13;&#10;FR" +
				"OM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN" +
				" Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID" +
				" = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\"" +
				" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int3" +
				"2\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column" +
				" Name=\"PONumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataTyp";
			script = script + "e=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"S" +
				"ystem.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n       " +
				" <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"VersionNumber" +
				"\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.Stri" +
				"ng\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column" +
				" Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataTyp" +
				"e=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[" +
				"]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>" +
				"\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=" +
				"\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=" +
				"\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n    " +
				"    <Column Name=\"TaxStatusMaterial\" DataTyp" +
				"e=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge" +
				"\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"Syst" +
				"em.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataTyp" +
				"e=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolea" +
				"n\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"Sys" +
				"tem.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" Bin" +
				"dableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal" +
				"\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"C" +
				"heckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Col" +
				"umn Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataTyp" +
				"e=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n  " +
				"      <Column Name=";
			script = script + "\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comp" +
				"any\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.S" +
				"tring\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column" +
				" Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType" +
				"=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <" +
				"Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipO" +
				"rPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System" +
				".String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <C" +
				"olumn Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n    " +
				"    <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n  " +
				"      <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Com" +
				"panyAddress1\" DataType=\"System.Strin";
			script = script + "g\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n" +
				"        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
				"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip" +
				"\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.St" +
				"ring\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column " +
				"Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n      " +
				"  <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n    " +
				"    <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculate" +
				"d=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress" +
				"2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"" +
				"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHead" +
				"er.CompanyStateOrProv";
			script = script + "ince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContac" +
				"t\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndCo" +
				"ntact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeade" +
				"r.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropNa" +
				"me=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader" +
				".Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" Prop" +
				"Name=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeade" +
				"r.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"LoadedUnitPric" +
				"e\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([" +
				"QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"ExtendedPr" +
				"ice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPr" +
				"iceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[Quote";
			script = script + "Header.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.Labo" +
				"rTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[" +
				"QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[Quote" +
				"Header.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=" +
				"\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Express" +
				"ion=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatu" +
				"s],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxSta" +
				"tus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHead" +
				"er.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Hour" +
				"lyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExemp" +
				"t\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTa" +
				"xablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.Deliver";
			script = script + "yTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus]," +
				"[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.D" +
				"eliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.Labo" +
				"rCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        " +
				"<Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expressio" +
				"n=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>" +
				"\r\n        <Column Name=\"NewTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculat" +
				"ed=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHea" +
				"der.Tax]\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Col" +
				"umn Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expre" +
				"ssion=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/>\r\n        <Column Name" +
				"=\"IfVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\"";
			script = script + " Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Nu" +
				"mber])\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuot" +
				"eID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\"" +
				" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.Loca" +
				"leID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal " +
				"Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[" +
				"Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Na" +
				"me], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Nu" +
				"mber], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotal" +
				"s, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification," +
				" R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R." +
				"Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanic";
			script = script + "al Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R." +
				"[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Deli" +
				"very], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[" +
				"Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First " +
				"Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Coun" +
				"try, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Des" +
				"ign Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID]," +
				" R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13" +
				";&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Proj" +
				"ect Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detai" +
				"l], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours" +
				"], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] ";
			script = script + "R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <C" +
				"olumn Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataTyp" +
				"e=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"" +
				"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Col" +
				"umn Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Numb" +
				"er\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.Str" +
				"ing\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"D" +
				"escription\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"Sys" +
				"tem.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n      " +
				"  <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exe" +
				"mpt\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.Strin"+
				"g\"/>\r\n        <Column Name=" +
				"\"Tax\" ";
			script = script + "DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType" +
				"=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n       " +
				" <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms" +
				"\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.Strin" +
				"g\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column" +
				" Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
				"=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Ena" +
				"bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enabled" +
				"=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataT" +
				"ype=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"Syste" +
				"m.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
				"        <Column Name=\"Subtotal";
			script = script + "s\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Am" +
				"ount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabl" +
				"ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\"" +
				" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=" +
				"\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System." +
				"String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.Stri" +
				"ng\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"" +
				"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
				"<Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
				"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color" +
				"\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabl" +
				"ed=\"false\" DataType=\"Syste";
			script = script + "m.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.S" +
				"tring\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
				"<Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
				"lumn Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
				"me=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
				"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" En" +
				"abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=" +
				"\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" Da" +
				"taType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=" +
				"\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.Strin" +
				"g\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
				"     <";
			script = script + "Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n " +
				"       <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n       " +
				" <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
				"umn Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
				"=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Compan" +
				"y/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Sum" +
				"mary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\"" +
				" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" " +
				"Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" D" +
				"ataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"Sys" +
				"tem.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
				"\n        <";
			script = script + "Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
				"Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
				"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province" +
				"\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false" +
				"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataT" +
				"ype=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.S" +
				"tring\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
				"lumn Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"We" +
				"b Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Ena" +
				"bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"fal" +
				"se\" DataType=\"System.String\"/>\r\n        <Column Name=\"To";
			script = script + "tal Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
				"mn Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
				"\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Li" +
				"st\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled" +
				"=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" Data" +
				"Type=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"Syste" +
				"m.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.Strin" +
				"g\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
				"lumn Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
				"e=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Instal" +
				"l\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Lis";
			script = script + "t\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Projec" +
				"t Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cust" +
				"omer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" E" +
				"nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" Da" +
				"taType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"Syste" +
				"m.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>" +
				"\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
				"Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
				"\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly R" +
				"ate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabl" +
				"ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled";
			script = script + "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" Enab" +
				"led=\"false\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnect" +
				"ion>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1\"/>\r\n    <T" +
				"otal Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Dat" +
				"a1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader" +
				".ExtendedExempt]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumNewTota" +
				"l\" Expression=\"[QuoteHeader.NewTotal]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <To" +
				"tal Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"" +
				"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin" +
				"=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,545,712,0,718,278.43,518.46,18,158,4,174,22,28" +
				"5,159,343,348,231,347,19.2,286,355.58,706.02,630,717,554,629,469,552,201,371,106.55,19";
			script = script + "1.45,100,1,704.08,620.55,706.55,485,553,188,503.9,116,185,507,606,607,611,594," +
				"705,595,704,499,702,644\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"Report" +
				"Title1\" Width=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9," +
				"69,87.9,86,104.9,6,119,118,10,106.01\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"1" +
				"2\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=" +
				"\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"30.9\" Widt" +
				"h=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Aria" +
				"l, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"49.8\" Width=\"37" +
				"7\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Ari" +
				"al, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"68.7\" Width=\"29" +
				"0\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, s";
			script = script + "tyle=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"87.6\" Width" +
				"=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt," +
				" style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"545\" Top=\"6\" Width=\"167\" Heigh" +
				"t=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=" +
				"\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Top=\"118\" Width=\"718\" Border" +
				".Color=\"Gray\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"278.43\" To" +
				"p=\"10\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </Report" +
				"TitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"126.32\" Width=\"703.08\" Height=\"5" +
				".75\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"135.4\" Width=\"70" +
				"3.08\" Height=\"366\" Fill.Color=\"White\" Guides=\"287,305.9,268,286.9,249,263,229,243,211,225,1" +
				"91,205,172,186,153,167,18,33.12,103,121.9,65,83.89999,84,102.9,46,64.89999,209.9,190.9,210,22";
			script = script + "8.9,247.9,171.9,306,324.9,325,343.9,267.9,133,9.199997,359.64\" Condition=\"[Quo" +
				"teHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"18\" Top=\"286.77\" " +
				"Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=" +
				"\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"18\" Top=\"267.66" +
				"\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=" +
				"\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=\"18\" Top=\"248.5" +
				"5\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font" +
				"=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"18\" Top=\"229.44\" Wid" +
				"th=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"Arial, 10pt" +
				", style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"18\" Top=\"210.33\" Width=" +
				"\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial" +
				", 10p";
			script = script + "t, style=Bold\"/>\r\n      <TextObject Name=\"SalesPerson1\" Left=\"18\" Top=\"191" +
				".22\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Fon" +
				"t=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"18\" Top=\"172.11" +
				"\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Ar" +
				"ial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Wid" +
				"th=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Ari" +
				"al, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170\"" +
				" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=" +
				"Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9" +
				"\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject" +
				" Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Quote";
			script = script + "Header.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field" +
				"4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Cus" +
				"tomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=" +
				"\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\"" +
				" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"159\" Top=\"191.22\" Width=\"18" +
				"4\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>" +
				"\r\n      <TextObject Name=\"Field19\" Left=\"159\" Top=\"172.11\" Width=\"184\" Height=\"15.12" +
				"\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd," +
				" yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"159\" Top=\"210.33\"" +
				" Width=\"189\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Forma" +
				"t=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Fi" +
				"eld21\" ";
			script = script + "Left=\"159\" Top=\"229.44\" Width=\"184\" Height=\"15.12\" Fill.Color=\"Whit" +
				"e\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=" +
				"\"159\" Top=\"153\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.Customer" +
				"Number]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field6\" Left=\"18\" Top=\"305.88\" Wi" +
				"dth=\"213\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"Arial, 1" +
				"0pt, style=Bold\"/>\r\n      <TextObject Name=\"Field7\" Left=\"18\" Top=\"325\" Width=\"213\" Height" +
				"=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionNumber]\" Font=\"Arial, 10pt, style=Bo" +
				"ld\"/>\r\n      <TextObject Name=\"Field8\" Left=\"159\" Top=\"248.55\" Width=\"188\" Height=\"15.12" +
				"\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 10pt\"/>\r\n      <TextObje" +
				"ct Name=\"Field13\" Left=\"159\" Top=\"286.77\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" T" +
				"ext=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field9\" Lef";
			script = script + "t=\"159\" Top=\"267.66\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=" +
				"\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2" +
				"\" Top=\"133\" Width=\"266.8\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n      <PictureObjec" +
				"t Name=\"Picture1\" Left=\"355.58\" Top=\"9.2\" Width=\"350.44\" Height=\"350.44\" CanGrow=\"true\" " +
				"DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" To" +
				"p=\"504.72\" Width=\"703.08\" Height=\"45\" Fill.Color=\"218, 218, 218\" Guides=\"9,41,24.12,43.46" +
				"997\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"63" +
				"0\" Top=\"9\" Width=\"87\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center" +
				"\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top" +
				"=\"9\" Width=\"75\" Height=\"32\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Ce" +
				"nter\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"469\" T";
			script = script + "op=\"9\" Width=\"83\" Height=\"15.12\" Text=\"[Translation.Quantity]\" HorzAlign=\"Ri" +
				"ght\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Left=\"201" +
				"\" Top=\"9\" Width=\"170\" Height=\"15.12\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt" +
				", style=Bold\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"106.55\" Top=\"9\" Width=\"84.9\" " +
				"Height=\"32\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial" +
				", 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"9\" Width=\"96\" Height" +
				"=\"15.12\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n   " +
				"     <LineObject Name=\"Line1\" Left=\"1\" Top=\"43.47\" Width=\"703.08\"/>\r\n        <DataBand Na" +
				"me=\"Data1\" Top=\"553.05\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true" +
				"\" CanBreak=\"true\" Guides=\"5,20,35.23999,19\" DataSource=\"QuoteHeader\">\r\n          <TextOb" +
				"ject Name=\"Field42\" Left=\"619\" Top=\"5\" Width=\"86\" Height=\"15\" Fill.Color=\"White\" Text=\"[Quo";
			script = script + "teHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Deci" +
				"malDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field2" +
				"8\" Left=\"554\" Top=\"5\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Loaded" +
				"UnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"" +
				"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Left=\"485\" Top=\"5\" W" +
				"idth=\"68\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" Ho" +
				"rzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"188\" Top" +
				"=\"5\" Width=\"297\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Descr" +
				"iption]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Wid" +
				"th=\"115\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n    " +
				"      <TextObject Name=\"Field1\" Left=\"116\" Top=\"5\" Width=\"69\" Height=\"14\" Fill.Col";
			script = script + "or=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          " +
				"<Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>" +
				"\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"580.27\" Width" +
				"=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"87.54999,101.55,63,77,40,54,13,27,62,86." +
				"54999,28,39,4\">\r\n          <TextObject Name=\"Total1\" Left=\"507\" Top=\"87.55\" Width=\"99\" He" +
				"ight=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Ita" +
				"lic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"507\" Top=\"63\" Width=\"100\" Height=\"14\" F" +
				"ill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <Te" +
				"xtObject Name=\"TaxExempt1\" Left=\"507\" Top=\"40\" Width=\"100\" Height=\"14\" Fill.Color=\"White" +
				"\" Text=\"[Translation.Tax Exempt]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject" +
				" Name=\"Taxable1\" Left=\"507\" Top=\"13\" Width=\"104\" Height=\"14\" Fill.Color=\"White\" Text=\"[Transl";
			script = script + "ation.Taxable]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name" +
				"=\"Field44\" Left=\"594\" Top=\"62\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Border.Bottom" +
				"Line.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=" +
				"\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      " +
				"    <TextObject Name=\"Field45\" Left=\"595\" Top=\"86.55\" Width=\"109\" Height=\"15\" Border.Sha" +
				"dow=\"true\" Fill.Color=\"White\" Text=\"[SumNewTotal]\" Format=\"Currency\" Format.UseLocale=\"true" +
				"\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n   " +
				"       <TextObject Name=\"Field29\" Left=\"594\" Top=\"13\" Width=\"111\" Height=\"15\" Fill.Color" +
				"=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Decima" +
				"lDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name" +
				"=\"Field30\" Left=\"594\" Top=\"39\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" T";
			script = script + "ext=\"[SumExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.D" +
				"ecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <LineObject" +
				" Name=\"Line2\" Left=\"499\" Top=\"4\" Width=\"203\" Border.Width=\"2\"/>\r\n        </GroupFooterBand" +
				">\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"706.6\" Width=\"70" +
				"3.08\" Height=\"8.3\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand N" +
				"ame=\"ReportSummary1\" Top=\"718.22\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanG" +
				"row=\"true\" CanBreak=\"true\" Guides=\"12,92\">\r\n      <TextObject Name=\"Field17\" Left=\"18\" Top" +
				"=\"12\" Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\"" +
				" Font=\"Arial, 10pt\"/>\r\n    </ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" To" +
				"p=\"826.55\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n      <TextOb" +
				"ject Name=\"Field37\" Left=\"644\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"";
			script = script + "White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </Repor" +
				"tPage>\r\n</Report>\r\n";
			this.LoadFromString(script);
			InternalInit();
		}
		
		/// <summary>
		/// Construction loads the full layout. A title band holds company details, logo and
		/// proposal title. A customer group holds contact details, labelled quote fields and the
		/// project picture. A nested quote group holds column headings, line rows and a totals
		/// footer. A summary band prints the quote note, and a page footer prints the page number.
		/// </summary>
		public Quote_ProjectPicture()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Trims each part, joins them with one space, then trims again so a missing part leaves no
		/// stray space. For example, " F " and "" become "F".
		/// </summary>
		public static string FullName(string firstName, string lastName)
		{
			return (firstName.Trim() + " " + lastName.Trim()).Trim();
		}
		
		/// <summary>
		/// Joins two address lines with a comma and space, for example "A" and "B" give "A, B". A
		/// blank or whitespace-only second line returns the first line untouched, without trimming.
		/// </summary>
		public static string FullAddress(string address1, string address2)
		{
			if (string.IsNullOrWhiteSpace(address2)) {
				return address1;
			}
			return address1 + ", " + address2;
		}
		
		public static string FullCityStateZip(string city, string state, string zip)
		{
			// Only the city is tested. A blank city gives an empty line even when state and zip
			// are set. A blank state still keeps the separators: city C, empty state and zip Z
			// give "C,  Z", with two spaces.
			if (string.IsNullOrWhiteSpace(city)) {
				return "";
			}
			return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
		}
		
		/// <summary>
		/// Builds the customer line for the report. Individuals, or entries without a company, show
		/// only the person's name. Companies show the company name, followed by the contact's name
		/// when a last name exists.
		/// </summary>
		public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
		{
			// A true customerType, or no company on file, shows just the person's name through
			// FullName.
			if ((customerType || string.IsNullOrWhiteSpace(company))) {
				return FullName(firtName, lastName);
			}
			// Reached only when customerType is false and the company is non-blank, so only the
			// last name decides this branch. A missing last name drops the contact and prints the
			// trimmed company.
			if ((string.IsNullOrWhiteSpace(lastName) && (false == string.IsNullOrWhiteSpace(company)))) {
				return company.Trim();
			}
			// Otherwise the company and the full name are joined with "/ ": company C and contact
			// F L give "C/ F L".
			return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
		}
		
		/// <summary>
		/// Returns zero when the delivery flag is set. Otherwise it returns the charge times the
		/// quantity, converting the double quantity to decimal first: 15.00 and 3 give 45.00.
		/// </summary>
		public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
		{
			if (deliveryTax) {
				return 0.0m;
			}
			return (deliveryCharge * System.Convert.ToDecimal(deliveryQuantity));
		}
		
		public static decimal UnitPrice(double quantity, decimal extendedPrice)
		{
			// gets the quantity and extended price for a detail quote item and calculates the price per item
			double qty = quantity;
			decimal extPrice = extendedPrice;
			// Decimal division by zero throws DivideByZeroException, so a zero quantity returns 0
			// instead. For example, 120.00 over quantity 8 gives 15, and over quantity 0 gives 0.
			if ((quantity != 0)) {
				return (extPrice / System.Convert.ToDecimal(qty));
			}
			return 0.0m;
		}
		
		/// <summary>
		/// TaxRate is a percentage, hence the 0.01 factor: 200.00 taxable at rate 7.5 gives 200.00
		/// × 7.5 × 0.01 = 15. A tax-exempt customer gets zero tax whatever the taxable amount.
		/// </summary>
		public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
		{
			if (taxExempt) {
				return 0.0m;
			}
			else {
				return ((extendedTaxable * System.Convert.ToDecimal(taxRate)) * 0.01m);
			}
		}
		
		/// <summary>
		/// Adds the taxable and exempt amounts, then adds the double tax after converting it to
		/// decimal: 100 + 20 + 8.25 gives 128.25.
		/// </summary>
		public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
		{
			return ((extendedTaxable + extendedExempt) + System.Convert.ToDecimal(tax));
		}
		
		public static string POCalc(string poNumber, string translationPO)
		{
			// A blank PO number gives an empty string, so the labelled row prints nothing at all.
			// Otherwise the label and the number are separated by a fixed run of spaces.
			if (string.IsNullOrWhiteSpace(poNumber)) {
				return "";
			}
			else {
				return translationPO + "                   " + poNumber;
			}
		}
		
		public static string VersionCalc(string version, string translationVersion)
		{
			// Same rule as POCalc for the version row, with a shorter run of spaces. The gap is
			// literal text, so its printed width depends on the font.
			if (string.IsNullOrWhiteSpace(version)) {
				return "";
			}
			else {
				return translationVersion + "                 " + version;
			}
		}
		
		/// <summary>
		/// Per-line extended price. Each charge is summed once per unit and then multiplied by the
		/// quantity, first for charges flagged taxable and then for the rest. The two partial
		/// results are added.
		/// </summary>
		public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			// All Tax
			decimal originalPrice = (taxStatusMaterial ? netPrice : 0.0m);
			originalPrice = (originalPrice + (deliveryTaxStatus ? deliveryCharge : 0.0m));
			originalPrice = (originalPrice + (guaranteeTaxStatus ? guaranteeCharge : 0.0m));
			originalPrice = (originalPrice + (installTaxStatus ? installCharge : 0.0m));
			// A laborType of 0 uses the flat laborCharge. Any other value prices labor as hours
			// times hourly rate, so 1.5 hours at 20 adds 30.
			if ((laborType == 0)) {
				originalPrice = (originalPrice + (laborTaxStatus ? laborCharge : 0.0m));
			}
			else {
				originalPrice = (originalPrice + (laborTaxStatus ? (System.Convert.ToDecimal(laborHours) * hourlyRate) : 0.0m));
			}
			// Charges are per unit, so the summed unit amount is multiplied by the quantity only
			// once, after summing.
			decimal taxPriceTotal = (originalPrice * System.Convert.ToDecimal(quantity));
			
			// The second pass collects exactly the charges the first pass skipped, because each
			// test uses the negated flag. Every charge lands in one sum, so the result equals (net
			// + delivery + guarantee + install + labor) × quantity for any flags.
			decimal originalPriceZero = (!taxStatusMaterial ? netPrice : 0.0m);
			originalPriceZero = (originalPriceZero + (!deliveryTaxStatus ? deliveryCharge : 0.0m));
			originalPriceZero = (originalPriceZero + (!guaranteeTaxStatus ? guaranteeCharge : 0.0m));
			originalPriceZero = (originalPriceZero + (!installTaxStatus ? installCharge : 0.0m));
			if ((laborType == 0)) {
				originalPriceZero = (originalPriceZero + (!laborTaxStatus ? laborCharge : 0.0m));
			}
			else {
				originalPriceZero = (originalPriceZero + (!laborTaxStatus ? (System.Convert.ToDecimal(laborHours) * hourlyRate) : 0.0m));
			}
			decimal zeroTaxPriceTotal = (originalPriceZero * System.Convert.ToDecimal(quantity));
			// Example: net 10 taxable, delivery 2 not taxable, install 3 taxable, and labor type 1
			// with 1.5 hours at 20, taxable. The taxable unit amount is 43 and the other is 2. At
			// quantity 4 this gives 172 + 8 = 180.
			decimal extendedPriceTotal = (taxPriceTotal + zeroTaxPriceTotal);
			return (extendedPriceTotal);
		}
		
		/// <summary>
		/// Same as the first half of ExtendedPriceCalc. It feeds ExtendedTaxable, which drives both
		/// Tax and the SumExtendedTaxable footer total.
		/// </summary>
		public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			// All Tax
			decimal originalPrice = (taxStatusMaterial ? netPrice : 0.0m);
			originalPrice = (originalPrice + (deliveryTaxStatus ? deliveryCharge : 0.0m));
			originalPrice = (originalPrice + (guaranteeTaxStatus ? guaranteeCharge : 0.0m));
			originalPrice = (originalPrice + (installTaxStatus ? installCharge : 0.0m));
			if ((laborType == 0)) {
				originalPrice = (originalPrice + (laborTaxStatus ? laborCharge : 0.0m));
			}
			else {
				originalPrice = (originalPrice + (laborTaxStatus ? (System.Convert.ToDecimal(laborHours) * hourlyRate) : 0.0m));
			}
			decimal taxPriceTotal = (originalPrice * System.Convert.ToDecimal(quantity));
			return (taxPriceTotal);
		}
		
		/// <summary>
		/// Same as the second half of ExtendedPriceCalc, and it feeds ExtendedExempt. Per row,
		/// taxable plus exempt equals ExtendedPrice. The footer subtotals therefore agree with the
		/// printed row prices only while all three methods apply the same charge rules.
		/// </summary>
		public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			decimal originalPriceZero = (!taxStatusMaterial ? netPrice : 0.0m);
			originalPriceZero = (originalPriceZero + (!deliveryTaxStatus ? deliveryCharge : 0.0m));
			originalPriceZero = (originalPriceZero + (!guaranteeTaxStatus ? guaranteeCharge : 0.0m));
			originalPriceZero = (originalPriceZero + (!installTaxStatus ? installCharge : 0.0m));
			if ((laborType == 0)) {
				originalPriceZero = (originalPriceZero + (!laborTaxStatus ? laborCharge : 0.0m));
			}
			else {
				originalPriceZero = (originalPriceZero + (!laborTaxStatus ? (System.Convert.ToDecimal(laborHours) * hourlyRate) : 0.0m));
			}
			// With the earlier example, 2 × 4 gives 8, the exempt share of that row's 180.
			decimal zeroTaxPriceTotal = (originalPriceZero * System.Convert.ToDecimal(quantity));
			return (zeroTaxPriceTotal);
		}
		#endregion
	}
}
