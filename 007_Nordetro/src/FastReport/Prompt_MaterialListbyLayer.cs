/*
 * Defines a FastReport report that prints a material list for one quote, grouped by customer, then
 * quote, then layer. The constructor loads an embedded XML definition. In it, the QuoteHeader
 * query joins quote header, detail, company and customer rows for the quote ID held in
 * ParamQuoteID, and the Translation source supplies the printed labels. CalcExpression maps each
 * calculated-column expression in that definition to a call to one of the static text helpers at
 * the end of the class. Detail rows are limited to items with IncludeInSupplyForm set, and each
 * layer closes with a quantity subtotal.
 */
namespace FastReport
{
    /// <summary>
    /// Band and object fields below share the names of the objects declared in the definition built
    /// by InitializeComponent.
    /// </summary>
    public class Prompt_MaterialListbyLayer : FastReport.Report
	{
        /// <summary>
        /// CalcExpression reads every column value through this reference, and IsNull passes it to
        /// the standard IsNull helper, so both depend on it pointing at the running report.
        /// </summary>
        public Report Report;

        public FastReport.Engine.ReportEngine Engine;

        /// <summary>
        /// Empty square drawn at the right edge of every detail row, under the CheckBox1 column
        /// header.
        /// </summary>
        public ShapeObject Box2;

        public CheckBoxObject CheckBox1;

        public TextObject Customer1;

        public TextObject CustomerNumber1;

        /// <summary>
        /// Detail band bound to QuoteHeader and filtered on IncludeInSupplyForm, so rows with that
        /// flag false never print; it is also the evaluator for both SumQuantity and SumGrandTotal.
        /// </summary>
        public DataBand Data1;

        public TextObject Description1;

        public TextObject Field1;

        public TextObject Field10;

        public TextObject Field11;

        public TextObject Field12;

        public TextObject Field13;

        public TextObject Field14;

        public TextObject Field15;

        /// <summary>
        /// Item quantity; HideZeros makes a quantity of 0 print as blank rather than 0.
        /// </summary>
        public TextObject Field16;

        public TextObject Field18;

        /// <summary>
        /// Quote date printed with the format MMMM dd, yyyy, so the month appears spelled out.
        /// </summary>
        public TextObject Field19;

        public TextObject Field2;

        public TextObject Field3;

        public TextObject Field35;

        /// <summary>
        /// Shows CompanyStreetAddress, which CalcExpression computes with StreetAddressCalc from
        /// the company's two address lines.
        /// </summary>
        public TextObject Field36;

        public TextObject Field37;

        public TextObject Field38;

        public TextObject Field39;

        public TextObject Field4;

        public TextObject Field40;

        /// <summary>
        /// Shows CompanyAndContact, which comes from CompanyAndContactCalc through CalcExpression.
        /// </summary>
        public TextObject Field5;

        /// <summary>
        /// Per-layer subtotal bound to SumQuantity, printed in GroupFooter3 with two decimals in
        /// the locale format and left blank when the sum is zero.
        /// </summary>
        public TextObject Field6;

        public TextObject Field7;

        public TextObject Field8;

        public GroupFooterBand GroupFooter1;

        /// <summary>
        /// Closes each quote group; its total label, line and RTotal01 all start with Visible set
        /// to false.
        /// </summary>
        public GroupFooterBand GroupFooter2;

        public GroupFooterBand GroupFooter3;

        /// <summary>
        /// Outermost group, keyed on CustomerID, carrying the customer block and quote details;
        /// GroupHeader2 nests inside it by QuoteID and GroupHeader3 inside that by Layer.
        /// </summary>
        public GroupHeaderBand GroupHeader1;

        public GroupHeaderBand GroupHeader2;

        public GroupHeaderBand GroupHeader3;

        public LineObject Line1;

        public LineObject Line3;

        public LineObject Line4;

        /// <summary>
        /// Title text taken from the Material List column of the Translation source rather than a
        /// fixed string.
        /// </summary>
        public TextObject MaterialList1;

        public ReportPage Page1;

        public PageFooterBand PageFooter1;

        public PageHeaderBand PageHeader1;

        /// <summary>
        /// Company logo drawn from the CompanyLogo byte column.
        /// </summary>
        public PictureObject Picture6;

        public TextObject ProjectName1;

        public TextObject ProposalName1;

        public TextObject ProposalNumber1;

        public TextObject Quantity1;

        public TextObject QuoteDate1;

        public ReportSummaryBand ReportSummary1;

        public ReportTitleBand ReportTitle1;

        /// <summary>
        /// Quote-wide quantity total bound to SumGrandTotal, which sums the same Quantity column as
        /// SumQuantity.
        /// </summary>
        public TextObject RTotal01;

        public TextObject SalesPerson1;

        public TextObject SKU1;

        public TextObject Subtotal1;

        /// <summary>
        /// Holds the literal two-line heading Size/ Unit, while the neighbouring headings read from
        /// Translation.
        /// </summary>
        public TextObject Text14;

        public TextObject TotalQuantity1;

        /// <summary>
        /// Matches the exact text of an expression, character for character, against the
        /// calculated-column expressions in the definition, then reads the needed QuoteHeader
        /// columns and calls the matching helper. For example, CustomerStreetAddress reaches the
        /// StreetAddressCalc branch with CustomerAddress1 and CustomerAddress2. Any text not
        /// listed, including one that differs only in spacing, falls through to null.
        /// </summary>
        protected override object CalcExpression(string expression, Variant Value)
        {
            if (expression == "CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])")
            {
                // CustomerType is unboxed straight to bool, and each name column is cast to string
                // before reaching CompanyAndContactCalc.
                return CompanyAndContactCalc((bool)(object)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)(object)Report.GetColumnValue("QuoteHeader.CustomerFirstName"), (string)(object)Report.GetColumnValue("QuoteHeader.CustomerLastName"), (string)(object)Report.GetColumnValue("QuoteHeader.Company"));
            }
            // The same StreetAddressCalc helper serves both company and customer addresses; only
            // the columns read differ.
            if (expression == "StreetAddressCalc([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
            {
                return StreetAddressCalc((string)(object)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)(object)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
            }
            if (expression == "CityStateZipCalc([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateorProvince],[QuoteHeader.CompanyZipOrPostalCode])")
            {
                return CityStateZipCalc((string)(object)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)(object)Report.GetColumnValue("QuoteHeader.CompanyStateorProvince"), (string)(object)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
            }
            if (expression == "StreetAddressCalc([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])")
            {
                return StreetAddressCalc((string)(object)Report.GetColumnValue("QuoteHeader.CustomerAddress1"), (string)(object)Report.GetColumnValue("QuoteHeader.CustomerAddress2"));
            }
            if (expression == "CityStateZipCalc([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])")
            {
                return CityStateZipCalc((string)(object)Report.GetColumnValue("QuoteHeader.CustomerCity"), (string)(object)Report.GetColumnValue("QuoteHeader.CustomerStateOrProvince"), (string)(object)Report.GetColumnValue("QuoteHeader.CustomerZipOrPostalCode"));
            }
            // Supplies the value for the ParamQuoteID parameter, whose expression is the literal
            // 1; that parameter in turn fills the quote ID placeholder in the QuoteHeader query.
            if (expression == "1")
            {
                return 1;
            }
            return null;
        }

		/// <summary>
		/// Each private method from here through IsNull is a one-line pass-through to System.Math,
		/// System.Convert or FastReport's StdFunctions, adding no logic of its own. Math.Abs throws
		/// OverflowException for the smallest value of a signed integer type, such as -128 for
		/// sbyte.
		/// </summary>
		private sbyte Abs(sbyte value)
		{
			return System.Math.Abs(value);
		}

		private short Abs(short value)
		{
			return System.Math.Abs(value);
		}

		/// <summary>
		/// Abs(int.MinValue) throws OverflowException, because +2147483648 does not fit in an int.
		/// </summary>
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
		/// Math.Acos returns NaN for input outside -1 to 1, and Asin does the same.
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
		/// Ceiling rounds toward positive infinity, so -2.5 gives -2.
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

		/// <summary>
		/// Floor rounds toward negative infinity, so -2.5 gives -3.
		/// </summary>
		private double Floor(double d)
		{
			return System.Math.Floor(d);
		}

		private decimal Floor(decimal d)
		{
			return System.Math.Floor(d);
		}

		/// <summary>
		/// Natural logarithm: Log(0) is negative infinity and a negative input gives NaN.
		/// </summary>
		private double Log(double d)
		{
			return System.Math.Log(d);
		}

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
		/// Math.Round without a mode rounds midpoints to the even neighbour: 2.5 gives 2 and 3.5
		/// gives 4.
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
		/// Uses the same to-even rule at the given digit: Round(0.125, 2) gives 0.12.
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

		/// <summary>
		/// A negative input returns NaN, not an exception.
		/// </summary>
		private double Sqrt(double d)
		{
			return System.Math.Sqrt(d);
		}

		private double Tan(double a)
		{
			return System.Math.Tan(a);
		}

		/// <summary>
		/// Truncate drops the fraction toward zero, so -2.7 gives -2 where Floor would give -3.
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
		/// Extra arguments are gathered into the params array and passed on as one array.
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
		/// Convert.ToBoolean returns false for null rather than throwing.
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

		/// <summary>
		/// Convert.ToInt32 returns 0 for null and rounds a double to even, so 2.5 gives 2 and 3.5
		/// gives 4.
		/// </summary>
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

		/// <summary>
		/// Overload taking an argument; it sits beside, not in place of, the parameterless
		/// object.ToString, and returns an empty string for null.
		/// </summary>
		private string ToString(object value)
		{
			return System.Convert.ToString(value);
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

		private object Choose(double index, params object[] choice)
		{
			return FastReport.Functions.StdFunctions.Choose(index, choice);
		}

		/// <summary>
		/// Both truePart and falsePart are evaluated by the caller before this runs, since they are
		/// plain arguments, so neither branch is skipped.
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
		/// Unlike the other wrappers, this one adds the Report field as the first argument.
		/// </summary>
		private bool IsNull(string name)
		{
			return FastReport.Functions.StdFunctions.IsNull(Report, name);
		}

        /// <summary>
        /// Builds the report definition as one XML string, hands it to LoadFromString, then calls
        /// InternalInit. The definition holds an ODBC connection with two sources: QuoteHeader, one
        /// row per quote detail line with header, company and customer columns repeated, and
        /// Translation, which supplies label text. It also defines two totals over Quantity
        /// evaluated on Data1, SumQuantity printed in GroupFooter3 and SumGrandTotal. The page
        /// layout lists a title band with company details, nested group headers, the filtered
        /// detail band, and footers with page number and current date.
        /// </summary>
        private void InitializeComponent()
		{
            string reportDefinition = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/25/2025 15:10:04"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1ggI6k7VI7GB8JiGNXsUxM"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.Deposit, Q.QuoteAcceptance, Q.VersionNumber, Q.QuoteName, Q.Comments, Q.ProjectName, Q.Note, Q.ReportTemplate, Q.ProposalTitle, Q.ProjectThumbnail, Q.JobDescription, Q.CoverPageTitle, Q.GreenhouseID, Q.CompanyID, Q.HST, Q.GST, Q.PST, Q.ActiveTaxCode, Q.QuoteTotal, Q1.ID, Q1.QuoteID, Q1.Layer, Q1.InventoryID, Q1.SKU, Q1.SizeOrUnit, Q1.Classification, Q1.Description, Q1.ListPrice, Q1.Quantity, Q1.ItemDiscount, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.IncludeInPlantList, Q1.IncludeInSupplyForm, Q1.ObjectID, Q1.RowNumber, Q1.PriceID, Q1.FlatRate, Q1.Hours, Q1.HourlyRate, Q1.LaborType, Q1.DiscountIndicator, Q1.Cost, Q1.OriginalCost, Q1.OriginalLaborCharge, Q1.OriginalGuaranteeCharge, Q1.OriginalInstallCharge, Q1.OriginalDeliveryCharge, Q1.OriginalNetPrice, Q1.OriginalListPrice, Q1.AccountListID, Q1.CostMethod, Q1.Multiplier, Q1.GreenhouseItemID, C.CompanyName, C.Address1 AS CompanyAddress1, C.Address2 AS CompanyAddress2, C.City AS CompanyCity, C.StateOrProvince AS CompanyStateorProvince, C.ZipOrPostalCode AS CompanyZipOrPostalCode, C.PhoneNumber AS CompanyPhoneNumber, C.CellPhone, C.WebSite, C.CompanyID, C.CompanyNameOnQuote, C.CompanyLogo, C1.CustomerID, C1.CustomerNumber, C1.Company, C1.FirstName AS CustomerFirstName, C1.LastName AS CustomerLastName, C1.Address1 AS CustomerAddress1, C1.Address2 AS CustomerAddress2, C1.City AS CustomerCity, C1.StateOrProvince AS CustomerStateOrProvince, C1.ZipOrPostalCode AS CustomerZipOrPostalCode, C1.Phone AS CustomerPhone, C1.SalesPerson, C1.CustomerType&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID&#13;&#10;INNER JOIN Company C ON Q.CompanyID = C.CompanyID &#13;&#10;INNER JOIN Customers  C1 ON Q.CustomerID = C1.CustomerID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""PONumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""Deposit"" DataType=""System.Decimal""/>
        <Column Name=""QuoteAcceptance"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""VersionNumber"" DataType=""System.String""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""Comments"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ReportTemplate"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""JobDescription"" DataType=""System.String""/>
        <Column Name=""CoverPageTitle"" DataType=""System.String""/>
        <Column Name=""GreenhouseID"" DataType=""System.Int32""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""HST"" DataType=""System.Double""/>
        <Column Name=""GST"" DataType=""System.Double""/>
        <Column Name=""PST"" DataType=""System.Double""/>
        <Column Name=""ActiveTaxCode"" DataType=""System.Int32""/>
        <Column Name=""QuoteTotal"" DataType=""System.Double""/>
        <Column Name=""CustomerID1"" DataType=""System.Int32""/>
        <Column Name=""CustomerNumber"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""CustomerFirstName"" DataType=""System.String""/>
        <Column Name=""CustomerLastName"" DataType=""System.String""/>
        <Column Name=""CustomerAddress1"" DataType=""System.String""/>
        <Column Name=""CustomerAddress2"" DataType=""System.String""/>
        <Column Name=""CustomerCity"" DataType=""System.String""/>
        <Column Name=""CustomerStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CustomerZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CustomerPhone"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateorProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhoneNumber"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""QuoteID1"" DataType=""System.Int32""/>
        <Column Name=""Layer"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
        <Column Name=""IncludeInSupplyForm"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])""/>
        <Column Name=""CompanyStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""StreetAddressCalc([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CityStateZipCalc([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateorProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""CustomerStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""StreetAddressCalc([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CityStateZipCalc([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])""/>
        <Column Name=""Column"" Alias=""SumTotal"" DataType=""System.Decimal"" Calculated=""true"" Expression=""[SumQuantity]""/>
        <Column Name=""ID"" DataType=""System.Int32""/>
        <Column Name=""InventoryID"" DataType=""System.String""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""ListPrice"" DataType=""System.Decimal""/>
        <Column Name=""ItemDiscount"" DataType=""System.Decimal""/>
        <Column Name=""NetPrice"" DataType=""System.Decimal""/>
        <Column Name=""TaxStatusMaterial"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""DeliveryCharge"" DataType=""System.Decimal""/>
        <Column Name=""DeliveryTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""InstallCharge"" DataType=""System.Decimal""/>
        <Column Name=""InstallTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""GuaranteeCharge"" DataType=""System.Decimal""/>
        <Column Name=""GuaranteeTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""LaborCharge"" DataType=""System.Decimal""/>
        <Column Name=""LaborTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""IncludeInPlantList"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""ObjectID"" DataType=""System.Int32""/>
        <Column Name=""PriceID"" DataType=""System.Int32""/>
        <Column Name=""FlatRate"" DataType=""System.Decimal""/>
        <Column Name=""Hours"" DataType=""System.Decimal""/>
        <Column Name=""HourlyRate"" DataType=""System.Decimal""/>
        <Column Name=""LaborType"" DataType=""System.Int32""/>
        <Column Name=""DiscountIndicator"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""Cost"" DataType=""System.Decimal""/>
        <Column Name=""OriginalCost"" DataType=""System.Decimal""/>
        <Column Name=""OriginalLaborCharge"" DataType=""System.Decimal""/>
        <Column Name=""OriginalGuaranteeCharge"" DataType=""System.Decimal""/>
        <Column Name=""OriginalInstallCharge"" DataType=""System.Decimal""/>
        <Column Name=""OriginalDeliveryCharge"" DataType=""System.Decimal""/>
        <Column Name=""OriginalNetPrice"" DataType=""System.Decimal""/>
        <Column Name=""OriginalListPrice"" DataType=""System.Decimal""/>
        <Column Name=""AccountListID"" DataType=""System.String""/>
        <Column Name=""CostMethod"" DataType=""System.Int32""/>
        <Column Name=""Multiplier"" DataType=""System.Decimal""/>
        <Column Name=""GreenhouseItemID"" DataType=""System.Int32""/>
        <Column Name=""CellPhone"" DataType=""System.String""/>
        <Column Name=""CompanyID1"" DataType=""System.Int32""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID"">
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" DataType=""System.String""/>
        <Column Name=""Quote Date"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.String""/>
        <Column Name=""Extended Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Unit Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Taxable"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Sales Person"" DataType=""System.String""/>
        <Column Name=""Total"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" DataType=""System.String""/>
        <Column Name=""Terms"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""PO Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Project Name"" DataType=""System.String""/>
        <Column Name=""Plant Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Version Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Accepted By"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Other Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Print Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Deposit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Subtotals"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Amount Due"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Delivery"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Guarantee"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Classification"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Job Description"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Height"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Color"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Width"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Flower Color"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Flower Season"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Soil"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Sun"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Care Information"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Climate Zones"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Botanical Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Common Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Cost"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Material Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Cost"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Revenue"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Profit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Quantity"" DataType=""System.String""/>
        <Column Name=""Total Delivery"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Guarantee"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Price Summary"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Labor"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Company/Contact"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Profit Summary"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Accepted Quotes"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Customer Email List"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Email"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""First Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Address 1"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Last Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Address 2"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""City"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""State or Province"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Country"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Zip or Postal Code"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Cell Phone"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Fax"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Comments"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Web Site"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Design Times"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Expired Quotes"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Design Time"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Open Quotes"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Inventory ID"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Price List"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""List Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Net Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Grand Total"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Top 10 Customers"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Layer"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Profit Report"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Install"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Install"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Material List"" DataType=""System.String""/>
        <Column Name=""Project Detail Report"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Customer List"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Company"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Phone"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Full Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor Detail"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor Rate"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Flat Rate"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor Hours"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Hourly Rate"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Hours"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor Each Item"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Subtotal"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1"" PrintOn=""GroupFooter3""/>
    <Total Name=""SumGrandTotal"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""4,188,216,593,506,470.46,710.49,401,532,531,530,571,5,175,22,200,652,655,362,674,691,718,571.55,671.55,217,387,-5.45,106.55,0,276,136.55,191.55,703.08,680.4,699.3,584,618.03,687.03,123,131,215,707.08,682.55,700.55,618,679,414,447,591,481,688,693.03,626,684,87"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""101.5"" Fill.Color=""White"" Guides=""31,62,7,25.9,81,99.9,64,82.9,45,63.9,26,44.9,1,97.01"">
      <TextObject Name=""MaterialList1"" Left=""4"" Top=""31"" Width=""184"" Height=""31"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Material List]"" HorzAlign=""Center"" Font=""Arial, 16pt, style=Bold, Italic""/>
      <TextObject Name=""Field35"" Left=""216"" Top=""7"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""216"" Top=""82.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""216"" Top=""63.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhoneNumber]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""216"" Top=""44.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""216"" Top=""25.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyStreetAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <PictureObject Name=""Picture6"" Left=""470.46"" Top=""1"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""104.82"" Width=""703.08"" Height=""29"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""137.15"" Width=""703.08"" Height=""161"" Fill.Color=""White"" Guides=""128,142,104,118,80,94,56,70,32,46,11,25,112,130.9,74.89999,50.89999,64,82.89999,88,106.9,40,58.89999,29.89999,146.9,122.9,98.89999"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""401"" Top=""128"" Width=""131"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""401"" Top=""104.6"" Width=""130"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""401"" Top=""81.2"" Width=""129"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""401"" Top=""57.8"" Width=""129"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""401"" Top=""34.4"" Width=""130"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""401"" Top=""11"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""5"" Top=""11"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""112"" Width=""178"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerPhone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""530"" Top=""57.8"" Width=""122"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""530"" Top=""34.4"" Width=""125"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""64"" Width=""340"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerStreetAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""88"" Width=""340"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""40"" Width=""340"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""530"" Top=""11"" Width=""144"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""530"" Top=""128"" Width=""122"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field14"" Left=""530"" Top=""104.6"" Width=""161"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field18"" Left=""530"" Top=""81.2"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""301.47"" Width=""703.08"" Height=""6.2"" Fill.Color=""White"" Condition=""[QuoteHeader.QuoteID]"">
        <GroupHeaderBand Name=""GroupHeader3"" Top=""311"" Width=""703.08"" Height=""63"" Fill.Color=""218, 218, 218"" Guides=""38,52,0,19,30,58,61,37.79999,56.69998"" Condition=""[QuoteHeader.Layer]"">
          <TextObject Name=""Quantity1"" Left=""571.55"" Top=""38"" Width=""100"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Description1"" Left=""217"" Top=""38"" Width=""170"" Height=""14"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SKU1"" Left=""-5.45"" Top=""38"" Width=""112"" Height=""14"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field10"" Width=""276"" Height=""19"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Text=""[QuoteHeader.Layer]"" Font=""Arial, 11pt, style=Bold, Italic""/>
          <TextObject Name=""Text14"" Left=""136.55"" Top=""30"" Width=""55"" Height=""28"" Text=""Size/&#10;Unit"" Font=""Arial, 10pt, style=Bold""/>
          <LineObject Name=""Line1"" Top=""61"" Width=""703.08""/>
          <CheckBoxObject Name=""CheckBox1"" Left=""680.4"" Top=""37.8"" Width=""18.9"" Height=""18.9"" Fill.Color=""White""/>
          <DataBand Name=""Data1"" Top=""377.32"" Width=""703.08"" Height=""32.45"" Fill.Color=""White"" Guides=""4,19,18,21,2,20"" DataSource=""QuoteHeader"" Filter=""[QuoteHeader.IncludeInSupplyForm]"">
            <TextObject Name=""Field15"" Left=""216"" Top=""4"" Width=""368"" Height=""15"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field16"" Left=""599.13"" Top=""4"" Width=""78.45"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field8"" Left=""4"" Top=""4"" Width=""119"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field1"" Left=""131"" Top=""4"" Width=""84"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
            <LineObject Name=""Line4"" Left=""4"" Top=""21"" Width=""703.08""/>
            <ShapeObject Name=""Box2"" Left=""682.55"" Top=""2"" Width=""18"" Height=""18"" Fill.Color=""White""/>
          </DataBand>
          <GroupFooterBand Name=""GroupFooter3"" Top=""413.1"" Width=""703.08"" Height=""27"" Fill.Color=""White"" Guides=""6,21,7"">
            <TextObject Name=""Field6"" Left=""616.58"" Top=""6"" Width=""61"" Height=""15"" Fill.Color=""White"" Text=""[SumQuantity]"" HideZeros=""true"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
            <TextObject Name=""Subtotal1"" Left=""414"" Top=""7"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Subtotal]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          </GroupFooterBand>
        </GroupHeaderBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""443.42"" Width=""703.08"" Height=""48"" Fill.Color=""White"" Guides=""17,40,10,16,33"">
          <TextObject Name=""TotalQuantity1"" Left=""447"" Top=""17"" Width=""144"" Height=""23"" Visible=""false"" Fill.Color=""White"" Text=""[Translation.Total Quantity]"" HorzAlign=""Right"" Font=""Arial, 11pt, style=Bold""/>
          <LineObject Name=""Line3"" Left=""481"" Top=""10"" Width=""207"" Visible=""false""/>
          <TextObject Name=""RTotal01"" Left=""602.58"" Top=""17"" Width=""75"" Height=""17"" Visible=""false"" Fill.Color=""White"" Text=""[SumGrandTotal]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 11pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""494.75"" Width=""703.08"" Height=""18.9"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""516.97"" Width=""703.08"" Height=""37"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""557.3"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field7"" Left=""4"" Top=""16"" Width=""83"" Height=""15.12"" Fill.Color=""White"" Text=""[Date]"" Format=""Date"" Format.Format=""MM/dd/yy"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            LoadFromString(reportDefinition);
			InternalInit();

		}

		/// <summary>
		/// Runs InitializeComponent, so each new instance holds the loaded definition without a
		/// separate load call.
		/// </summary>
		public Prompt_MaterialListbyLayer()
		{
            InitializeComponent();
        }

        /// <summary>
        /// Trims each part, joins them with one space, then trims the result so a blank part leaves
        /// no stray space: ("  X ", "") gives "X". Both arguments must be non-null, since each is
        /// trimmed.
        /// </summary>
        public static string FullNameCalc(string firstName, string lastName)
        {
            return (firstName.Trim() + " " + lastName.Trim()).Trim();
        }

        /// <summary>
        /// A null, empty or whitespace address2 returns address1 exactly as passed, untrimmed and
        /// possibly null; otherwise the two are joined with a comma and space, so ("A1", "A2")
        /// gives "A1, A2".
        /// </summary>
        public static string StreetAddressCalc(string address1, string address2)
        {
            if (string.IsNullOrWhiteSpace(address2))
            {
                return address1;
            }

            return address1 + ", " + address2;
        }

        /// <summary>
        /// A blank city makes the whole result an empty string whatever state and zip hold.
        /// Otherwise each part is trimmed and joined as city, state zip, so ("C", " S ", "Z") gives
        /// "C, S Z". State and zip must be non-null here, since each is trimmed.
        /// </summary>
        public static string CityStateZipCalc(string city, string state, string zip)
        {
            if (string.IsNullOrWhiteSpace(city))
            {
                return "";
            }

            return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }

        public static string CompanyAndContactCalc(bool customerType, string firtName, string lastName, string company)
        {
            // Full name only, when customerType is true or the company is blank; the company is
            // ignored in both cases.
            if (customerType || string.IsNullOrWhiteSpace(company))
            {
                return FullNameCalc(firtName, lastName);
            }
            
            // With a company present, a blank last name yields the trimmed company alone, even if
            // a first name is set.
            if (string.IsNullOrWhiteSpace(lastName) && ! string.IsNullOrWhiteSpace(company))
            {
                return company.Trim();
            }

            // Otherwise the company and full name are joined by a slash with a space only after
            // it: (false, "F", "L", " Co ") gives "Co/ F L".
            return company.Trim() + "/ " + FullNameCalc(firtName, lastName).Trim();
        }
    }
}
