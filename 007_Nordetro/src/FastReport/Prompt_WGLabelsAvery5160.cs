/*
 * Defines a report that prints one text block per customer row: company, full name, street address
 * and city-state-zip, stacked on a data band. The constructor loads the whole layout from an
 * embedded XML string, including the ODBC connection, the Customers table and its calculated
 * columns. CalcExpression takes an expression's text, matches it against fixed strings, and
 * computes the value in C# from raw columns read through the Report field. Most of the small
 * private methods pass straight through to System.Math, System.Convert or FastReport's
 * StdFunctions, so that expression code can call them by bare name, as the address branches do
 * with IIf and Trim. MyIsNull is the one helper with its own logic, and the FullAddressNull
 * expression calls it.
 */
namespace FastReport
{
    /// <summary>
    /// Derives from FastReport.Report, so the loaded layout, the expression hook and the helper
    /// methods all belong to one object.
    /// </summary>
    public class Prompt_WGLabelsAvery5160 : FastReport.Report
    {
        /// <summary>
        /// CalcExpression and IsNull read columns through this field rather than through this.
        /// Nothing in this class assigns it, so it must hold a report before any expression is
        /// evaluated.
        /// </summary>
        public FastReport.Report Report;
        public FastReport.Engine.ReportEngine Engine;
        /// <summary>
        /// Bound to the Customers source in the layout, so it repeats once per customer row. Its
        /// four text objects sit at tops 0, 28.35, 56.7 and 85.05, a fixed step of 28.35 inside a
        /// band 132.3 high.
        /// </summary>
        public DataBand Data1;
        /// <summary>
        /// Bottom line of each block: [Customers.FullCityStateZip].
        /// </summary>
        public FastReport.TextObject Field1;
        /// <summary>
        /// Second line of each block: [Customers.FullName].
        /// </summary>
        public FastReport.TextObject Field10;
        /// <summary>
        /// Top line of each block: the raw [Customers.Company] column, with no calculation.
        /// </summary>
        public FastReport.TextObject Field3;
        /// <summary>
        /// The page margins are 4 left and right and 12 top and bottom. The title, header, summary
        /// and footer bands are each 41 high and hold no objects.
        /// </summary>
        public FastReport.ReportPage Page1;
        public FastReport.PageFooterBand PageFooter1;
        public FastReport.PageHeaderBand PageHeader1;
        public FastReport.ReportSummaryBand ReportSummary1;
        public FastReport.ReportTitleBand ReportTitle1;
        /// <summary>
        /// Third line of each block: [Customers.FullAddressNull]. It uses a 9.75pt font, while the
        /// other three use 10pt.
        /// </summary>
        public FastReport.TextObject Text1;

        /// <summary>
        /// Matching is exact, case-sensitive string equality against each Expression attribute
        /// after XML unescaping, where &amp;quot; becomes a quote. Spacing therefore matters: the
        /// FullName key keeps the spaces around its plus signs. If an expression is edited in the
        /// layout but its key here is not, that expression matches no branch and reaches the final
        /// return.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant value)
        {
            // Joins the two names with one space. C# concatenation treats a null operand as empty,
            // so FirstName null and LastName "Lee" give " Lee", with a leading space.
            if (expression == "[Customers.FirstName]+ \" \" +[Customers.LastName]")
                return ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.FirstName"))) + " " + ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.LastName")));
            // Address1 "12 Oak St" with Address2 "   " trims to "", so the result is "12 Oak St".
            // A non-blank Address2 is appended after a comma and a space.
            if (expression == "IIf(Trim([Customers.Address2])==\"\",[Customers.Address1],[Customers.Address1]+\", \"+[Customers.Address2])")
                return IIf(Trim(((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.Address2")))) == "", ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.Address1"))), ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.Address1"))) + ", " + ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.Address2"))));
            // Joins three columns with single spaces: "Dover", "DE" and "19901" give "Dover DE
            // 19901". A null part keeps both of its spaces, so a null state gives "Dover  19901".
            if (expression == "[Customers.City]+\" \"+[Customers.StateOrProvince]+\" \"+[Customers.ZipOrPostalCode]")
                return ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.City"))) + " " + ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.StateOrProvince"))) + " " + ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.ZipOrPostalCode")));
            // This branch drives the FullAddressNull column that Text1 prints, not the Trim-based
            // FullAddress above. Only a null Address2 drops the suffix: "12 Oak St" with null
            // gives "12 Oak St". "12 Oak St" with "Suite 4" gives "12 Oak St, Suite 4". An empty
            // Address2 counts as null too, so it also gives "12 Oak St".
            if (expression == "IIf(MyIsNull([Customers.Address2]),[Customers.Address1],[Customers.Address1]+\", \"+[Customers.Address2])")
                return IIf(MyIsNull(((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.Address2")))), ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.Address1"))), ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.Address1"))) + ", " + ((string)(((FastReport.Report)(this.Report)).GetColumnValue("Customers.Address2"))));
            // Any expression text that no branch above matches ends here with null.
            return null;
        }

        /// <summary>
        /// For the integer overloads, the minimum value has no positive counterpart, so
        /// System.Math.Abs throws OverflowException. For example, Abs((sbyte)-128) fails instead of
        /// returning 128.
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

        /// <summary>
        /// The floating and decimal overloads do not overflow: Abs(-0.5) is 0.5, and NaN stays NaN.
        /// </summary>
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
        /// Input outside -1 to 1 yields NaN, not an exception. The result is in radians, as for
        /// Asin and Atan.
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
        /// Rounds toward positive infinity: Ceiling(-2.7) is -2 and Ceiling(2.1) is 3.
        /// </summary>
        private double Ceiling(double a)
        {
            return System.Math.Ceiling(a);
        }

        private decimal Ceiling(decimal d)
        {
            return System.Math.Ceiling(d);
        }

        /// <summary>
        /// Takes radians, like Sin and Tan below.
        /// </summary>
        private double Cos(double d)
        {
            return System.Math.Cos(d);
        }

        private double Exp(double d)
        {
            return System.Math.Exp(d);
        }

        /// <summary>
        /// Rounds toward negative infinity: Floor(-2.7) is -3, while Truncate gives -2.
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
        /// Natural logarithm. Log(0) is negative infinity, and a negative input gives NaN.
        /// </summary>
        private double Log(double d)
        {
            return System.Math.Log(d);
        }

        /// <summary>
        /// The Maximum and Minimum overloads pass straight through to StdFunctions, and the
        /// argument types decide which one binds. Maximum(2, 3.5) binds to the double version,
        /// because a double does not convert implicitly to int, long, float or decimal.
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
        /// Without a mode argument, System.Math.Round rounds a midpoint to its even neighbor:
        /// Round(2.5) is 2 and Round(3.5) is 4.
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
        /// The same midpoint rule applies at the given digit. Digits must be 0 to 15, or
        /// System.Math.Round throws ArgumentOutOfRangeException.
        /// </summary>
        private double Round(double value, int digits)
        {
            return System.Math.Round(value, digits);
        }

        /// <summary>
        /// Decimals must be 0 to 28, or System.Math.Round throws ArgumentOutOfRangeException.
        /// Midpoints go to even as above.
        /// </summary>
        private decimal Round(decimal d, int decimals)
        {
            return System.Math.Round(d, decimals);
        }

        private double Sin(double a)
        {
            return System.Math.Sin(a);
        }

        /// <summary>
        /// A negative input gives NaN.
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
        /// Drops the fraction toward zero: Truncate(-2.7) is -2 and Truncate(2.7) is 2.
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
        /// The string, date and formatting wrappers from here down forward their arguments
        /// unchanged to StdFunctions. Their null and culture handling is therefore that of the
        /// library.
        /// </summary>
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

        /// <summary>
        /// Used by the FullAddress branch, which compares the trimmed Address2 with an empty
        /// string.
        /// </summary>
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
        /// Because args is a params array that is passed on as it stands, a single object[]
        /// argument is spread into separate format values rather than wrapped as one value.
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
        /// These conversions use System.Convert, which returns the type's default for a null
        /// argument: ToBoolean(null) is false and ToInt32(null) is 0. A DBNull argument throws
        /// InvalidCastException instead.
        /// </summary>
        private bool ToBoolean(object value)
        {
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// Values outside 0 to 255 throw OverflowException, so ToByte(300) fails.
        /// </summary>
        private byte ToByte(object value)
        {
            return System.Convert.ToByte(value);
        }

        private char ToChar(object value)
        {
            return System.Convert.ToChar(value);
        }

        /// <summary>
        /// A null argument gives DateTime.MinValue. A string is parsed using the current culture.
        /// </summary>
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
        /// A double argument is rounded to the even neighbor at a midpoint: ToInt32(2.5) is 2 and
        /// ToInt32(3.5) is 4.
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
        /// Because it takes a parameter, this overloads object.ToString() rather than overriding
        /// it. A null argument gives an empty string.
        /// </summary>
        private string ToString(object value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The ToWords and ToLetters families below forward unchanged to StdFunctions, with one
        /// overload for each argument set the library offers.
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

        /// <summary>
        /// These overloads take a gender flag and three noun forms (one, two, many), where the
        /// others take one and many.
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
        /// The index is passed through as a double, and the choice array is forwarded as it stands.
        /// </summary>
        private object Choose(double index, params object[] choice)
        {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }

        /// <summary>
        /// Being a method, IIf receives both parts already evaluated. An arm that throws, such as a
        /// string cast of a DBNull value, throws even when the condition would not select it.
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
        /// Takes a column name and checks it through the Report field. MyIsNull instead takes a
        /// value already fetched, and that is the form the FullAddressNull expression uses.
        /// </summary>
        private bool IsNull(string name)
        {
            return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }

        /// <summary>
        /// The calculated columns' Expression attributes in this string, once &amp;quot; is
        /// unescaped, are the exact keys CalcExpression compares against. LoadFromString builds the
        /// dictionary, page, bands and text objects from the string, and InternalInit runs only
        /// after that.
        /// </summary>
        private void InitializeComponent()
        {
            string reportSource = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""05/23/2023 19:36:38"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqnF3fU0N525tw1Q2QN5ITv6XwiixWyXCYHvwFCZEKybldAK+mc6ezjGBTdtEuGgXcKK+1i6I0QLt76jirYDRb4B2HksvefkkwUqKJyAYHYwFYm7AmQBEE2CYwwMF0rFW3H5aU1MfKfHCEbLXZ0KigWw==""><TableDataSource Name=""Customers"" DataType=""System.Int32"" Enabled=""true"" TableName=""Customers"">
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""CustomerNumber"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""FirstName"" DataType=""System.String""/>
        <Column Name=""LastName"" DataType=""System.String""/>
        <Column Name=""Address1"" DataType=""System.String""/>
        <Column Name=""Address2"" DataType=""System.String""/>
        <Column Name=""City"" DataType=""System.String""/>
        <Column Name=""StateOrProvince"" DataType=""System.String""/>
        <Column Name=""ZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""Phone"" DataType=""System.String""/>
        <Column Name=""CellPhone"" DataType=""System.String""/>
        <Column Name=""Fax"" DataType=""System.String""/>
        <Column Name=""Email"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""TaxExempt"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""DeliverDefault"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""InstallDefault"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""GuaranteeDefault"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""LaborDefault"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""Comments"" DataType=""System.String""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""Country"" DataType=""System.String""/>
        <Column Name=""QBID"" DataType=""System.String""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""EditSequence"" DataType=""System.String""/>
        <Column Name=""MiddleName"" DataType=""System.String""/>
        <Column Name=""CustomerName"" DataType=""System.String""/>
        <Column Name=""Column"" Alias=""FullName"" DataType=""System.String"" Calculated=""true"" Expression=""[Customers.FirstName]+ &quot; &quot; +[Customers.LastName]""/>
        <Column Name=""Column1"" Alias=""FullAddress"" DataType=""System.String"" Calculated=""true"" Expression=""IIf(Trim([Customers.Address2])==&quot;&quot;,[Customers.Address1],[Customers.Address1]+&quot;, &quot;+[Customers.Address2])""/>
        <Column Name=""Column2"" Alias=""FullCityStateZip"" DataType=""System.String"" Calculated=""true"" Expression=""[Customers.City]+&quot; &quot;+[Customers.StateOrProvince]+&quot; &quot;+[Customers.ZipOrPostalCode]""/>
        <Column Name=""Column3"" Alias=""FullAddressNull"" DataType=""System.String"" Calculated=""true"" Expression=""IIf(MyIsNull([Customers.Address2]),[Customers.Address1],[Customers.Address1]+&quot;, &quot;+[Customers.Address2])""/>
      </TableDataSource><TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.`Customer Number`, R.`Expiration Date`, R.`Quote Date`, R.`Proposal Number`, R.`Size/Unit`, R.SKU, R.Description, R.Quantity, R.`Extended Price`, R.`Unit Price`, R.`Tax Exempt`, R.Taxable, R.Tax, R.`Sales Person`, R.Total, R.`Proposal Name`, R.Terms, R.`PO Number`, R.`Project Name`, R.`Plant Material`, R.`Version Number`, R.`Accepted By`, R.`Other Material`, R.Date, R.`Print Name`, R.Deposit, R.Subtotals, R.`Amount Due`, R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.`Job Description`, R.Height, R.Color, R.Width, R.`Flower Color`, R.`Flower Season`, R.Soil, R.Sun, R.`Care Information`, R.`Climate Zones`, R.`Botanical Name`, R.`Common Name`, R.Cost, R.`Material Price`, R.`Total Cost`, R.`Total Revenue`, R.Profit, R.`Total Material`, R.`Total Quantity`, R.`Total Delivery`, R.`Total Guarantee`, R.`Price Summary`, R.`Total Labor`, R.`Company/Contact`, R.`Profit Summary`, R.`Accepted Quotes`, R.`Customer Email List`, R.Email, R.`First Name`, R.`Address 1`, R.`Last Name`, R.`Address 2`, R.City, R.`State or Province`, R.Country, R.`Zip or Postal Code`, R.`Cell Phone`, R.Fax, R.Comments, R.`Web Site`, R.`Design Times`, R.`Expired Quotes`, R.`Total Design Time`, R.`Open Quotes`, R.`Inventory ID`, R.`Price List`, R.`List Price`, R.`Net Price`, R.`Grand Total`, R.`Top 10 Customers`, R.Layer, R.`Profit Report`, R.Install, R.`Total Install`, R.`Material List`, R.`Project Detail Report`, R.`Customer List`, R.Company, R.Phone, R.`Full Name`, R.`Labor Detail`, R.`Labor Rate`, R.`Flat Rate`, R.`Labor Hours`, R.`Hourly Rate`, R.`Total Hours`, R.`Labor Each Item`, R.Subtotal&#13;&#10;FROM `ReportLocale` R1 INNER JOIN `ReportHeaders` R ON R1.LocaleID = R.LocaleID "">
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" DataType=""System.String""/>
        <Column Name=""Quote Date"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.String""/>
        <Column Name=""Extended Price"" DataType=""System.String""/>
        <Column Name=""Unit Price"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" DataType=""System.String""/>
        <Column Name=""Taxable"" DataType=""System.String""/>
        <Column Name=""Tax"" DataType=""System.String""/>
        <Column Name=""Sales Person"" DataType=""System.String""/>
        <Column Name=""Total"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" DataType=""System.String""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""PO Number"" DataType=""System.String""/>
        <Column Name=""Project Name"" DataType=""System.String""/>
        <Column Name=""Plant Material"" DataType=""System.String""/>
        <Column Name=""Version Number"" DataType=""System.String""/>
        <Column Name=""Accepted By"" DataType=""System.String""/>
        <Column Name=""Other Material"" DataType=""System.String""/>
        <Column Name=""Date"" DataType=""System.String""/>
        <Column Name=""Print Name"" DataType=""System.String""/>
        <Column Name=""Deposit"" DataType=""System.String""/>
        <Column Name=""Subtotals"" DataType=""System.String""/>
        <Column Name=""Amount Due"" DataType=""System.String""/>
        <Column Name=""Labor"" DataType=""System.String""/>
        <Column Name=""Delivery"" DataType=""System.String""/>
        <Column Name=""Material"" DataType=""System.String""/>
        <Column Name=""Guarantee"" DataType=""System.String""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""Job Description"" DataType=""System.String""/>
        <Column Name=""Height"" DataType=""System.String""/>
        <Column Name=""Color"" DataType=""System.String""/>
        <Column Name=""Width"" DataType=""System.String""/>
        <Column Name=""Flower Color"" DataType=""System.String""/>
        <Column Name=""Flower Season"" DataType=""System.String""/>
        <Column Name=""Soil"" DataType=""System.String""/>
        <Column Name=""Sun"" DataType=""System.String""/>
        <Column Name=""Care Information"" DataType=""System.String""/>
        <Column Name=""Climate Zones"" DataType=""System.String""/>
        <Column Name=""Botanical Name"" DataType=""System.String""/>
        <Column Name=""Common Name"" DataType=""System.String""/>
        <Column Name=""Cost"" DataType=""System.String""/>
        <Column Name=""Material Price"" DataType=""System.String""/>
        <Column Name=""Total Cost"" DataType=""System.String""/>
        <Column Name=""Total Revenue"" DataType=""System.String""/>
        <Column Name=""Profit"" DataType=""System.String""/>
        <Column Name=""Total Material"" DataType=""System.String""/>
        <Column Name=""Total Quantity"" DataType=""System.String""/>
        <Column Name=""Total Delivery"" DataType=""System.String""/>
        <Column Name=""Total Guarantee"" DataType=""System.String""/>
        <Column Name=""Price Summary"" DataType=""System.String""/>
        <Column Name=""Total Labor"" DataType=""System.String""/>
        <Column Name=""Company/Contact"" DataType=""System.String""/>
        <Column Name=""Profit Summary"" DataType=""System.String""/>
        <Column Name=""Accepted Quotes"" DataType=""System.String""/>
        <Column Name=""Customer Email List"" DataType=""System.String""/>
        <Column Name=""Email"" DataType=""System.String""/>
        <Column Name=""First Name"" DataType=""System.String""/>
        <Column Name=""Address 1"" DataType=""System.String""/>
        <Column Name=""Last Name"" DataType=""System.String""/>
        <Column Name=""Address 2"" DataType=""System.String""/>
        <Column Name=""City"" DataType=""System.String""/>
        <Column Name=""State or Province"" DataType=""System.String""/>
        <Column Name=""Country"" DataType=""System.String""/>
        <Column Name=""Zip or Postal Code"" DataType=""System.String""/>
        <Column Name=""Cell Phone"" DataType=""System.String""/>
        <Column Name=""Fax"" DataType=""System.String""/>
        <Column Name=""Comments"" DataType=""System.String""/>
        <Column Name=""Web Site"" DataType=""System.String""/>
        <Column Name=""Design Times"" DataType=""System.String""/>
        <Column Name=""Expired Quotes"" DataType=""System.String""/>
        <Column Name=""Total Design Time"" DataType=""System.String""/>
        <Column Name=""Open Quotes"" DataType=""System.String""/>
        <Column Name=""Inventory ID"" DataType=""System.String""/>
        <Column Name=""Price List"" DataType=""System.String""/>
        <Column Name=""List Price"" DataType=""System.String""/>
        <Column Name=""Net Price"" DataType=""System.String""/>
        <Column Name=""Grand Total"" DataType=""System.String""/>
        <Column Name=""Top 10 Customers"" DataType=""System.String""/>
        <Column Name=""Layer"" DataType=""System.String""/>
        <Column Name=""Profit Report"" DataType=""System.String""/>
        <Column Name=""Install"" DataType=""System.String""/>
        <Column Name=""Total Install"" DataType=""System.String""/>
        <Column Name=""Material List"" DataType=""System.String""/>
        <Column Name=""Project Detail Report"" DataType=""System.String""/>
        <Column Name=""Customer List"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""Phone"" DataType=""System.String""/>
        <Column Name=""Full Name"" DataType=""System.String""/>
        <Column Name=""Labor Detail"" DataType=""System.String""/>
        <Column Name=""Labor Rate"" DataType=""System.String""/>
        <Column Name=""Flat Rate"" DataType=""System.String""/>
        <Column Name=""Labor Hours"" DataType=""System.String""/>
        <Column Name=""Hourly Rate"" DataType=""System.String""/>
        <Column Name=""Total Hours"" DataType=""System.String""/>
        <Column Name=""Labor Each Item"" DataType=""System.String""/>
        <Column Name=""Subtotal"" DataType=""System.String""/>
      </TableDataSource></OdbcDataConnection>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""4"" TopMargin=""12"" RightMargin=""4"" BottomMargin=""12"" Guides=""24,251.93,252.03,252"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""763.56"" Height=""41"" Fill.Color=""White""/>
    <PageHeaderBand Name=""PageHeader1"" Top=""81"" Width=""763.56"" Height=""41"" Fill.Color=""White""/>
    <DataBand Name=""Data1"" Top=""142"" Width=""763.56"" Height=""132.3"" Fill.Color=""White"" Guides=""0,18.89999,28.35001,47.25,56.7,75.59999,85.05,103.95"" DataSource=""Customers"">
      <TextObject Name=""Field3"" Left=""24"" Width=""227.93"" Height=""18.9"" Fill.Color=""White"" Text=""[Customers.Company]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field10"" Left=""24"" Top=""28.35"" Width=""228.03"" Height=""18.9"" Fill.Color=""White"" Text=""[Customers.FullName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text1"" Left=""24"" Top=""56.7"" Width=""228.03"" Height=""18.9"" Text=""[Customers.FullAddressNull]"" Font=""Arial, 9.75pt""/>
      <TextObject Name=""Field1"" Left=""24"" Top=""85.05"" Width=""228"" Height=""18.9"" Fill.Color=""White"" Text=""[Customers.FullCityStateZip]"" Font=""Arial, 10pt""/>
    </DataBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""294.3"" Width=""763.56"" Height=""41"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""355.3"" Width=""763.56"" Height=""41"" Fill.Color=""White""/>
  </ReportPage>
</Report>
";
            this.LoadFromString(reportSource);

            this.InternalInit();
        }

        /// <summary>
        /// Each instance parses the embedded layout during construction, so no separate load call
        /// is needed before use.
        /// </summary>
        public Prompt_WGLabelsAvery5160()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Public, because the FullAddressNull expression calls it by name. It treats a null
        /// reference, a database null or an empty string as null; a blank string counts as present.
        /// </summary>
        public bool MyIsNull(object n)
        {
            // The report's null conversion may deliver DBNull.Value or an empty string for a null column.
            if (n == null || n is System.DBNull || (n is string && ((string)n).Length == 0)) return true;
            else return false;
        }
    }
}
