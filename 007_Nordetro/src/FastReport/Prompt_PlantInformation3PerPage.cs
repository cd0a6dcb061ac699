/*
 * Defines a report class whose fields hold the page, bands, text objects, line and picture of one
 * layout. Its CalcExpression override answers the report's expression strings with values computed
 * from QuoteHeader columns. When an expression is evaluated, CalcExpression compares the text
 * against a fixed set of strings. It reads each needed column through the Report field's
 * GetColumnValue and hands the values to Colors, Season or Sun, or builds a file URL from two
 * columns. Every remaining private method forwards its arguments unchanged to System.Math,
 * System.Convert or FastReport.Functions.StdFunctions, so expression code inside the class can
 * call them by short name. CalcExpression depends on Report being set before it runs, because each
 * branch other than the constant one reads columns through it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  public partial class Prompt_PlantInformation3PerPage : FastReport.Report
  {
  /// <summary>
  /// CalcExpression and IsNull use this reference to read column values and resolve names. If it is
  /// null, every column-reading branch throws NullReferenceException.
  /// </summary>
  public Report Report;

  public FastReport.Engine.ReportEngine Engine;

  public ReportPage Page1;

  // ReportTitle1
  public ReportTitleBand ReportTitle1;
  public TextObject Field8;
  public TextObject Field19;
  public TextObject Text1;

  // PageHeader1
  public PageHeaderBand PageHeader1;

  // GroupHeader1
  public GroupHeaderBand GroupHeader1;
  public TextObject Width1;
  public TextObject ClimateZones1;
  public TextObject Soil1;
  public TextObject Sun1;
  public TextObject FlowerSeason1;
  public TextObject FlowerColor1;
  public TextObject Color1;
  public TextObject Height1;
  public TextObject Classification1;
  public TextObject BotanicalName2;
  public TextObject CommonName2;
  public TextObject BotanicalName1;
  public TextObject CommonName1;
  public TextObject Field5;
  public TextObject Field9;
  public TextObject Field10;
  public TextObject Field11;
  public TextObject Field12;
  public TextObject Field13;
  public LineObject Line1;
  public TextObject Field6;
  public PictureObject Picture1;
  public TextObject Text2;
  public TextObject Text3;
  public TextObject Text4;

  // Data5
  public DataBand Data5;

  // GroupFooter1
  public GroupFooterBand GroupFooter1;

  // ReportSummary1
  public ReportSummaryBand ReportSummary1;

  // PageFooter1
  public PageFooterBand PageFooter1;
  public TextObject Field17;

  /// <summary>
  /// Matches the expression text by exact, case-sensitive string equality. A change of spacing or
  /// brackets in the layout's expression means no branch matches and null comes back. The Value
  /// argument is not read by any branch.
  /// </summary>
  protected override object CalcExpression(string expression, FastReport.Variant Value)
  {

    // The LocaleID column is unboxed straight to int, so a null, a DBNull or a boxed long or short
    // fails at the cast with an exception instead of reaching Colors. FlowerColor is cast to
    // string, which lets null through but throws InvalidCastException on DBNull.
    if (expression == "Colors([QuoteHeader.LocaleID],[QuoteHeader.FlowerColor])")
    {
      return Colors((int)Report.GetColumnValue("QuoteHeader.LocaleID"), (string)Report.GetColumnValue("QuoteHeader.FlowerColor"));
    }
    // Same pattern as the color branch: the locale id and the season text are read, cast and
    // passed in that order to Season, whose result is returned as is.
    if (expression == "Season([QuoteHeader.LocaleID],[QuoteHeader.FlowerSeason])")
    {
      return Season((int)Report.GetColumnValue("QuoteHeader.LocaleID"), (string)Report.GetColumnValue("QuoteHeader.FlowerSeason"));
    }
    // Sun receives the locale id and the Sun column value, with the same null and type rules on
    // the casts as the branches above.
    if (expression == "Sun([QuoteHeader.LocaleID],[QuoteHeader.Sun])")
    {
      return Sun((int)Report.GetColumnValue("QuoteHeader.LocaleID"), (string)Report.GetColumnValue("QuoteHeader.Sun"));
    }
    if (expression == "\"file://\"+[QuoteHeader.ImagePath]+\"/\"+[QuoteHeader.PictureFileName]")
    {
      return "file://" + (string)Report.GetColumnValue("QuoteHeader.ImagePath") + "/" + (string)Report.GetColumnValue("QuoteHeader.PictureFileName");
    }
    // The constant expression returns a boxed int 1 with no column access, so it depends on
    // neither Report nor the current row.
    if (expression == "1")
    {
      return 1;
    }
      // Any expression not listed above ends here, and the caller receives null rather than an
      // exception.
      return null;
    }

    
    /// <summary>
    /// The Abs overloads let expressions pass any numeric type without conversion. For the integer
    /// types Math.Abs throws OverflowException on the minimum value, for example -128 as sbyte,
    /// because its positive counterpart does not fit.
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
    
    /// <summary>
    /// For float and double Abs never throws, and a NaN input stays NaN.
    /// </summary>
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
    /// Acos, Asin and Atan return angles in radians, and Acos or Asin give NaN for an argument
    /// outside -1 to 1 instead of throwing.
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
    /// Rounds toward positive infinity: 2.1 gives 3 and -2.1 gives -2.
    /// </summary>
    private double Ceiling(double a)
    {
      return Math.Ceiling(a);
    }
    
    private decimal Ceiling(decimal d)
    {
      return Math.Ceiling(d);
    }

    
    /// <summary>
    /// Cos, Sin and Tan take radians, so 90 degrees must be passed as Math.PI / 2.
    /// </summary>
    private double Cos(double d)
    {
      return Math.Cos(d);
    }

    
    /// <summary>
    /// Large input overflows to positive infinity rather than throwing; Exp(1000) gives infinity.
    /// </summary>
    private double Exp(double d)
    {
      return Math.Exp(d);
    }

    
    /// <summary>
    /// Rounds toward negative infinity: -2.7 gives -3, whereas Truncate gives -2 for the same
    /// input.
    /// </summary>
    private double Floor(double d)
    {
      return Math.Floor(d);
    }
    
    private decimal Floor(decimal d)
    {
      return Math.Floor(d);
    }

    
    /// <summary>
    /// Natural logarithm: Log(0) gives negative infinity and a negative argument gives NaN, with no
    /// exception.
    /// </summary>
    private double Log(double d)
    {
      return Math.Log(d);
    }
    
    /// <summary>
    /// Each Maximum and Minimum overload takes two values of one type. Mixed arguments follow
    /// normal C# overload rules, so an int and a double select the double version.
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
    /// Math.Round without a mode rounds a midpoint to the even neighbour: 2.5 gives 2 and 3.5 gives
    /// 4, which differs from rounding half away from zero.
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
    /// digits must lie between 0 and 15, otherwise Math.Round throws ArgumentOutOfRangeException.
    /// Because of binary representation, 2.675 rounded to 2 digits gives 2.67.
    /// </summary>
    private double Round(double value, int digits)
    {
      return Math.Round(value, digits);
    }
    
    /// <summary>
    /// For decimal the allowed range is 0 to 28. 2.675m with 2 gives 2.68, because the midpoint is
    /// exact and 8 is the even neighbour.
    /// </summary>
    private decimal Round(decimal d, int decimals)
    {
      return Math.Round(d, decimals);
    }

    
    private double Sin(double a)
    {
      return Math.Sin(a);
    }

    
    /// <summary>
    /// A negative argument returns NaN instead of throwing.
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
    /// Drops the fractional part toward zero: 2.7 gives 2 and -2.7 gives -2.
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
      return FastReport.Functions.StdFunctions.Asc(c);
    }

    
    private char Chr(int i)
    {
      return FastReport.Functions.StdFunctions.Chr(i);
    }

    
    /// <summary>
    /// The string helpers from here on pass their arguments to StdFunctions unchanged. No index,
    /// length or null check is made in the wrappers themselves.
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
    /// The date helpers forward with the same argument order. AddMonths and AddYears take whole
    /// numbers, while the other Add methods take a double, so a fraction such as 1.5 days is
    /// accepted only by the latter.
    /// </summary>
    private DateTime AddDays(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    }

    
    private DateTime AddHours(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    }

    
    private DateTime AddMinutes(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    }

    
    private DateTime AddMonths(DateTime date, int value)
    {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    }

    
    private DateTime AddSeconds(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    }

    
    private DateTime AddYears(DateTime date, int value)
    {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    }

    
    private TimeSpan DateDiff(DateTime date1, DateTime date2)
    {
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    }

    
    private DateTime DateSerial(int year, int month, int day)
    {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    }

    
    private int Day(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Day(date);
    }

    
    private string DayOfWeek(DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }

    
    private int DayOfYear(DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }

    
    private int DaysInMonth(int year, int month)
    {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    }

    
    private int Hour(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Hour(date);
    }

    
    private int Minute(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Minute(date);
    }

    
    private int Month(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Month(date);
    }

    
    private string MonthName(int month)
    {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }

    
    private int Second(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Second(date);
    }

    
    private int WeekOfYear(DateTime date)
    {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }

    
    private int Year(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Year(date);
    }

    
    /// <summary>
    /// The params array is passed on as one array, so each trailing argument lines up with its
    /// placeholder position in format.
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

    
    private string FormatDateTime(DateTime value)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }
    
    private string FormatDateTime(DateTime value, string format)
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
    /// The To* conversions below go through System.Convert and follow its rules. A null argument
    /// gives false, 0 or the type's default value. A value out of range, such as 300 for ToByte,
    /// throws OverflowException, and text that cannot be parsed throws FormatException.
    /// </summary>
    private bool ToBoolean(object value)
    {
      return Convert.ToBoolean(value);
    }

    
    private byte ToByte(object value)
    {
      return Convert.ToByte(value);
    }

    
    /// <summary>
    /// Convert.ToChar accepts a string only when it holds exactly one character; any other length
    /// throws FormatException.
    /// </summary>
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
    /// Convert.ToInt32 of a double rounds midpoints to even: 2.5 gives 2 and 3.5 gives 4, unlike a
    /// C# cast, which truncates both to 2 and 3.
    /// </summary>
    private int ToInt32(object value)
    {
      return Convert.ToInt32(value);
    }

    
    private string ToRoman(object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }

    
    private float ToSingle(object value)
    {
      return Convert.ToSingle(value);
    }

    
    /// <summary>
    /// This ToString takes an argument, so it sits beside object.ToString() as an overload rather
    /// than replacing it. A one-argument call inside an expression reaches this method.
    /// </summary>
    private string ToString(object value)
    {
      return Convert.ToString(value);
    }

    
    /// <summary>
    /// Each ToWords and ToLetters family forwards to the StdFunctions method of the same name with
    /// the same arguments. Overloads are chosen by argument count: the value alone, the value with
    /// a currency name, or the value with singular and plural unit words. The Ru and Ukr forms
    /// instead take a gender flag and three unit words.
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
    /// The index arrives as a double and the choices as a params array, which is handed on whole.
    /// </summary>
    private object Choose(double index, params object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    
    /// <summary>
    /// As with any C# method arguments, truePart and falsePart are both evaluated before the call.
    /// An expression that would fail on the unused side therefore still fails.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    
    /// <summary>
    /// The conditions and values arrive as one params array and are forwarded together in their
    /// given order.
    /// </summary>
    private object Switch(params object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }
    
    /// <summary>
    /// Passes this class's Report field along with the name, so the lookup runs against that report
    /// instance. A null Report is passed on unchanged.
    /// </summary>
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }
  }
}
