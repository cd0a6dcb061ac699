/*
 * Evaluates the report's script expressions and gives those expressions short names for common
 * functions. CalcExpression receives an expression's text, matches it verbatim against five known
 * strings, reads the needed QuoteDetail columns of the current row and returns the computed value.
 * Three of those branches pass a locale ID and a coded string to Colors, Sun and Season, which
 * replace numeric codes with localized words and fall back to the 1033 table for unknown locales.
 * The private helpers below are thin pass-throughs to System.Math, System.Convert and FastReport's
 * StdFunctions. The only shared state read here is the Report field declared with the layout
 * objects.
 */
using System;
using FastReport;
using FastReport.Preview;
using FastReport.Utils;
using System.Collections.Generic;
namespace FastReport
{
  public partial class Prompt_PlantInformationWithBorder : FastReport.Report
  {
    /// <summary>
    /// Loading the layout is the constructor's only work: InitializeComponent, declared with the
    /// layout fields, fills this report from its embedded definition before any expression can be
    /// evaluated on the instance.
    /// </summary>
    public Prompt_PlantInformationWithBorder()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Matching is by exact text, including brackets, quotes and spacing, so editing an expression
    /// in the layout without editing the same string here makes it fall through to the final null.
    /// Example: with LocaleID 1031 and FlowerColor "21,39" the Colors branch returns "Rot,Grün";
    /// with LocaleID 1041 the same value takes the default case, is redone with 1033 and gives
    /// "Red,Green".
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value) 
    {
			if (expression == "\"file://\"+[QuoteDetail.ImagePath]+\"/\"+[QuoteDetail.PictureFileName]")
			{
			return "file://" + (string)this.Report.GetColumnValue("QuoteDetail.ImagePath") + "/" + (string)this.Report.GetColumnValue("QuoteDetail.PictureFileName");
			}
			// The (int) unbox requires LocaleID to arrive as a boxed int; a null or differently
			// typed value throws before Colors runs. FlowerColor must be non-null, because Colors
			// calls Replace on it directly.
			if (expression == "Colors([QuoteDetail.LocaleID],[QuoteDetail.FlowerColor])")
			{
			return Colors((int)this.Report.GetColumnValue("QuoteDetail.LocaleID"), (string)this.Report.GetColumnValue("QuoteDetail.FlowerColor"));
			}
			// Sun rewrites codes 30 to 33 in the Sun column; for example Sun(1034, "30") yields
			// "Sol Total".
			if (expression == "Sun([QuoteDetail.LocaleID],[QuoteDetail.Sun])")
			{
			return Sun((int)this.Report.GetColumnValue("QuoteDetail.LocaleID"), (string)this.Report.GetColumnValue("QuoteDetail.Sun"));
			}
			// Season applies its replacements one at a time in ascending code order, so
			// Season(1033, "11,15") becomes "Early Spring,15" and then "Early Spring,Summer".
			if (expression == "Season([QuoteDetail.LocaleID],[QuoteDetail.FlowerSeason])")
			{
			return Season((int)this.Report.GetColumnValue("QuoteDetail.LocaleID"), (string)this.Report.GetColumnValue("QuoteDetail.FlowerSeason"));
			}
			// The bare "1" is the expression of the ParamQuoteID parameter in the layout, which
			// feeds the QuoteID filter of the QuoteDetail query; this branch returns it as the
			// boxed int 1.
			if (expression == "1")
			{
			return 1;
			}
			// Any other expression text yields null rather than an exception.
			return null;
		} 

    #region Helper Methods

    /// <summary>
    /// Math.Abs on the smallest value of sbyte, short, int or long throws OverflowException because
    /// its positive counterpart does not fit: Abs((sbyte)-128) throws, Abs((sbyte)-127) returns
    /// 127.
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
    /// Acos and Asin return NaN for arguments outside -1 to 1, for example Acos(2); all inverse
    /// trigonometric results are in radians.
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
    /// Ceiling rounds toward positive infinity: Ceiling(2.1) is 3 and Ceiling(-2.1) is -2.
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
    /// Cos, Sin and Tan take angles in radians, so Cos(Math.PI) is -1 and a value in degrees must
    /// be converted first.
    /// </summary>
    private double Cos(double d)
    {
      return Math.Cos(d);
    }
    
    private double Exp(double d)
    {
      return Math.Exp(d);
    }
    
    /// <summary>
    /// Floor rounds toward negative infinity: Floor(-2.1) is -3, whereas Truncate(-2.1) gives -2.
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
    /// Log is the natural logarithm; Log(0) is negative infinity and a negative argument gives NaN.
    /// </summary>
    private double Log(double d)
    {
      return Math.Log(d) ;
    }
    
    /// <summary>
    /// The Maximum and Minimum overloads forward to StdFunctions and are picked by the static types
    /// of both arguments; mixing an int and a double resolves to the double version, the only
    /// overload both convert to implicitly.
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
    /// Round without a mode uses Math.Round's default midpoint rule of rounding to even: Round(2.5)
    /// is 2 and Round(3.5) is 4.
    /// </summary>
    private double Round(double a)
    {
      return Math.Round(a) ;
    }
    
    private decimal Round(decimal d)
    {
      return Math.Round(d) ;
    }
    
    /// <summary>
    /// Math.Round throws ArgumentOutOfRangeException unless the digit count is 0 to 15 for double
    /// or 0 to 28 for decimal; midpoints still round to even, so Round(1.25m, 1) is 1.2.
    /// </summary>
    private double Round(double value, int digits)
    {
      return Math.Round(value, digits) ;
    }
    
    private decimal Round(decimal d, int decimals)
    {
      return Math.Round(d, decimals) ;
    }
    
    private double Sin(double a)
    {
      return Math.Sin(a) ;
    }
    
    /// <summary>
    /// Sqrt of a negative number returns NaN instead of throwing.
    /// </summary>
    private double Sqrt(double d)
    {
      return Math.Sqrt(d);
    }
    
    private double Tan(double a)
    {
      return Math.Tan(a) ;
    }
    
    /// <summary>
    /// Truncate drops the fractional part toward zero: Truncate(-2.7) is -2 and Truncate(2.7) is 2.
    /// </summary>
    private double Truncate(double d)
    {
      return Math.Truncate(d) ;
    }
    
    private decimal Truncate(decimal d)
    {
      return Math.Truncate(d) ;
    }
	/// <summary>
	/// The character, string and date helpers from here down forward their arguments unchanged to
	/// StdFunctions, so their handling of nulls and out-of-range indexes is decided there.
	/// </summary>
	private int Asc(char c)
		{
      return FastReport.Functions.StdFunctions.Asc(c) ;
    }
    
    private char Chr(int i)
    {
      return FastReport.Functions.StdFunctions.Chr(i) ;
    }
    
    private string Insert(string s, int startIndex, string value)
    {
      return FastReport.Functions.StdFunctions.Insert(s, startIndex, value) ;
    }
    
    private int Length(string s)
    {
      return FastReport.Functions.StdFunctions.Length(s) ;
    }
    
    private string LowerCase(string s)
    {
      return FastReport.Functions.StdFunctions.LowerCase(s) ;
    }
    
    private string PadLeft(string s, int totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth) ;
    }
    
    private string PadLeft(string s, int totalWidth, char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar) ;
    }
    
    private string PadRight(string s, int totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth) ;
    }
    
    private string PadRight(string s, int totalWidth, char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar) ;
    }
    
    private string Remove(string s, int startIndex)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex) ;
    }
    
    private string Remove(string s, int startIndex, int count)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex, count) ;
    }
    
    private string Replace(string s, string oldValue, string newValue)
    {
      return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue) ;
    }
    
    private string Substring(string s, int startIndex)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex) ;
    }
    
    private string Substring(string s, int startIndex, int length)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex, length) ;
    }
    
    private string TitleCase(string s)
    {
      return FastReport.Functions.StdFunctions.TitleCase(s) ;
    }
    
    private string Trim(string s)
    {
      return FastReport.Functions.StdFunctions.Trim(s) ;
    }
    
    private string UpperCase(string s)
    {
      return FastReport.Functions.StdFunctions.UpperCase(s) ;
    }
    
    /// <summary>
    /// The date helpers return a new DateTime rather than changing the argument; AddMonths and
    /// AddYears take whole ints, while the others accept fractional amounts such as AddDays(d,
    /// 1.5).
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
    
    /// <summary>
    /// The result is a TimeSpan rather than a number, so a day count has to come from its Days or
    /// TotalDays.
    /// </summary>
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
	/// args is forwarded as the same array, not wrapped again, because an object[] argument binds
	/// directly to the params parameter of the target.
	/// </summary>
	private string Format(string format, params object[] args)
	{
      return FastReport.Functions.StdFunctions.Format(format, args) ;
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
    /// The To* conversions use System.Convert: a null argument gives false, 0 or an empty string
    /// instead of an exception, and ToInt32(2.5) rounds to even, giving 2.
    /// </summary>
    private bool ToBoolean(object value)
    {
      return Convert.ToBoolean(value);
    }

    /// <summary>
    /// ToByte throws OverflowException for values outside 0 to 255, such as 256 or -1.
    /// </summary>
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
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }
    
    private float ToSingle(object value)
    {
      return Convert.ToSingle(value);
    }
    
    /// <summary>
    /// This one-argument ToString overloads the inherited parameterless ToString, so only calls
    /// that pass a value reach Convert.ToString.
    /// </summary>
    private string ToString(object value)
    {
      return Convert.ToString(value);
    }
    
    /// <summary>
    /// The number-to-words helpers are grouped by language suffix; each group has a plain form, a
    /// currency-name form and a form with explicit singular and plural words, all forwarded
    /// unchanged.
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
    /// The Russian and Ukrainian variants take a gender flag and three noun forms, one, two and
    /// many, instead of two.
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
    /// Choose forwards the index as a double together with the choice array; what a fractional or
    /// out-of-range index does is decided in StdFunctions.
    /// </summary>
    private object Choose(double index, params object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    /// <summary>
    /// Because IIf is an ordinary method, truePart and falsePart are both evaluated before the
    /// call, so IIf(x != 0, 10 / x, 0) with int x equal to 0 still throws DivideByZeroException.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }
    
    /// <summary>
    /// As with IIf, every entry of the params array is evaluated before StdFunctions sees any of
    /// them.
    /// </summary>
    private object Switch(params object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }
    
    /// <summary>
    /// this.Report is passed along, so the lookup of name is made against this report instance
    /// without the expression naming a report.
    /// </summary>
    private bool IsNull(string name)
    {
	  return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }
    
    #endregion
  }
}
