/*
 * Defines a report that prints one information block per plant line of a quote, with layout, data
 * sources and query held in an embedded XML string that InitializeComponent loads. While the
 * report runs, the engine passes each expression's source text to CalcExpression. That method
 * reads the current row's columns through Report and calls the static helpers Colors, Sun, Season
 * and NameCalc, which turn stored code lists into words for the row's LocaleID. The long run of
 * private wrappers lets report expressions call Math, Convert and StdFunctions methods by short
 * names. The constructor runs InitializeComponent first, because the report objects and data
 * sources are described only by that XML.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Functions;
using FastReport.Table;
using FastReport.Utils;


namespace FastReport
{
  /// <summary>
  /// A report subclass whose layout comes entirely from the embedded XML rather than from designer
  /// code; the public fields below mirror the named objects in that XML.
  /// </summary>
  public class Prompt_PlantInformationwithSpanishName : FastReport.Report
  {
    /// <summary>
    /// CalcExpression and IsNull read column values through Report, so it must refer to a report
    /// holding the QuoteDetail source before any expression is evaluated.
    /// </summary>
    public FastReport.Report Report;
    public FastReport.Engine.ReportEngine Engine;

    /// <summary>
    /// Each object field has the same name as an element in the layout XML. Most text objects
    /// ending in 1 show Translation label texts; BotanicalName1 and CommonName1 show QuoteDetail
    /// values, and the FieldN and TextN objects show the values next to the labels.
    /// </summary>
    public FastReport.TextObject BotanicalName1;
    public FastReport.TextObject CareInformation1;
    public FastReport.TextObject Classification1;
    public FastReport.TextObject ClimateZones1;
    public FastReport.TextObject Color1;
    /// <summary>
    /// CommonName1 is bound to QuoteDetail.SpanishName, not to CommonName, so the large heading of
    /// each block is the Spanish name.
    /// </summary>
    public FastReport.TextObject CommonName1;
    /// <summary>
    /// Data5 is the band bound to QuoteDetail; its filter keeps only rows whose IncludeInPlantList
    /// is true.
    /// </summary>
    public FastReport.DataBand Data5;
    public FastReport.TextObject Description1;
    public FastReport.TextObject Field10;
    public FastReport.TextObject Field11;
    public FastReport.TextObject Field12;
    public FastReport.TextObject Field13;
    public FastReport.TextObject Field14;
    public FastReport.TextObject Field17;
    public FastReport.TextObject Field5;
    public FastReport.TextObject Field6;
    public FastReport.TextObject Field9;
    public FastReport.TextObject FlowerColor1;
    public FastReport.TextObject FlowerSeason1;
    public FastReport.GroupFooterBand GroupFooter1;
    /// <summary>
    /// GroupHeader1 holds the whole plant block and starts a new group whenever QuoteDetail.ID
    /// changes, so each quote line gets one block; CanBreak lets this 434.55-unit-tall band split
    /// across pages.
    /// </summary>
    public FastReport.GroupHeaderBand GroupHeader1;
    public FastReport.TextObject Height1;
    public FastReport.ReportPage Page1;
    public FastReport.PageFooterBand PageFooter1;
    public FastReport.PageHeaderBand PageHeader1;
    /// <summary>
    /// Picture1 takes its image from the calculated ImageLink column rather than from the Thumbnail
    /// or BigThumbnail byte columns.
    /// </summary>
    public FastReport.PictureObject Picture1;
    public FastReport.ReportSummaryBand ReportSummary1;
    public FastReport.ReportTitleBand ReportTitle1;
    public FastReport.TextObject Soil1;
    public FastReport.TextObject Sun1;
    public FastReport.TextObject Text1;
    public FastReport.TextObject Text2;
    public FastReport.TextObject Text3;
    public FastReport.TextObject Width1;
    #region Report Expression Handling

    /// <summary>
    /// The engine passes an expression's source text, and each branch compares it verbatim with the
    /// text in the layout XML. If an expression is edited in the XML without the matching string
    /// here, it falls through to null. Column values are fetched by name and cast to the parameter
    /// types the helpers take.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      // Builds the ImageLink value for Picture1 by joining the literal prefix, the ImagePath
      // column, a slash and PictureFileName, in that order.
      if (expression == "\"file://\"+[QuoteDetail.ImagePath]+\"/\"+[QuoteDetail.PictureFileName]")
        return "file://" + (string)Report.GetColumnValue("QuoteDetail.ImagePath") + "/" + (string)Report.GetColumnValue("QuoteDetail.PictureFileName");
      // FullColors: LocaleID selects the language, and FlowerColor holds the code list that Colors
      // rewrites.
      if (expression == "Colors([QuoteDetail.LocaleID],[QuoteDetail.FlowerColor])")
        return Colors((System.Int32)Report.GetColumnValue("QuoteDetail.LocaleID"), (System.String)Report.GetColumnValue("QuoteDetail.FlowerColor"));
      if (expression == "Sun([QuoteDetail.LocaleID],[QuoteDetail.Sun])")
        return Sun((System.Int32)Report.GetColumnValue("QuoteDetail.LocaleID"), (System.String)Report.GetColumnValue("QuoteDetail.Sun"));
      if (expression == "Season([QuoteDetail.LocaleID],[QuoteDetail.FlowerSeason])")
        return Season((System.Int32)Report.GetColumnValue("QuoteDetail.LocaleID"), (System.String)Report.GetColumnValue("QuoteDetail.FlowerSeason"));
      // Feeds the calculated Common/Botanical Name column that BotanicalName1 displays.
      if (expression == "NameCalc([QuoteDetail.BotanicalName],[QuoteDetail.CommonName])")
        return NameCalc((System.String)Report.GetColumnValue("QuoteDetail.BotanicalName"), (System.String)Report.GetColumnValue("QuoteDetail.CommonName"));
      // Evaluates the literal 1, the ParamQuoteID expression, so the query's QuoteID placeholder
      // receives 1 unless the parameter is set elsewhere.
      if (expression == "1")
        return 1;
      return null;
    }
    
    /// <summary>
    /// From here to the end of the region, each private helper passes its arguments unchanged to
    /// System.Math, System.Convert or StdFunctions, so results and exceptions are those of the
    /// called method. Math.Abs throws OverflowException for a type's minimum value; for example,
    /// Abs((sbyte)-128) fails because +128 does not fit in an sbyte.
    /// </summary>
    private SByte Abs(SByte value)
    {
      return Math.Abs(value);
    }
    
    private Int16 Abs(Int16 value)
    {
      return Math.Abs(value);
    }
    
    private Int32 Abs(Int32 value)
    {
      return Math.Abs(value);
    }
    
    private Int64 Abs(Int64 value)
    {
      return Math.Abs(value);
    }
    
    private Single Abs(Single value)
    {
      return Math.Abs(value);
    }
    
    private Double Abs(Double value)
    {
      return Math.Abs(value);
    }
    
    private Decimal Abs(Decimal value)
    {
      return Math.Abs(value);
    }
    
    /// <summary>
    /// Acos and Asin return NaN for inputs outside -1 to 1, for example Acos(2).
    /// </summary>
    private Double Acos(Double d)
    {
      return Math.Acos(d);
    }
    
    private Double Asin(Double d)
    {
      return Math.Asin(d);
    }
    
    private Double Atan(Double d)
    {
      return Math.Atan(d);
    }
    
    /// <summary>
    /// Ceiling rounds toward positive infinity: Ceiling(-2.5) is -2, while Floor(-2.5) is -3.
    /// </summary>
    private Double Ceiling(Double a)
    {
      return Math.Ceiling(a);
    }

    private Decimal Ceiling(Decimal d)
    {
      return Math.Ceiling(d);
    }
    
    private Double Cos(Double d)
    {
      return Math.Cos(d);
    }
    
    private Double Exp(Double d)
    {
      return Math.Exp(d);
    }
    
    private Double Floor(Double d)
    {
      return Math.Floor(d);
    }

    private Decimal Floor(Decimal d)
    {
      return Math.Floor(d);
    }
    
    /// <summary>
    /// Math.Log gives negative infinity for 0 and NaN for negative inputs.
    /// </summary>
    private Double Log(Double d)
    {
      return Math.Log(d);
    }
    
    /// <summary>
    /// The overloads come in pairs per numeric type, so both arguments decide which one the
    /// compiler picks; for example, an int and a double together resolve to the Double version.
    /// </summary>
    private System.Int32 Maximum(System.Int32 val1, System.Int32 val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    private System.Int64 Maximum(System.Int64 val1, System.Int64 val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    private System.Single Maximum(System.Single val1, System.Single val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    private System.Double Maximum(System.Double val1, System.Double val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    private System.Decimal Maximum(System.Decimal val1, System.Decimal val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    private System.Int32 Minimum(System.Int32 val1, System.Int32 val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    private System.Int64 Minimum(System.Int64 val1, System.Int64 val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    private System.Single Minimum(System.Single val1, System.Single val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    private System.Double Minimum(System.Double val1, System.Double val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    private System.Decimal Minimum(System.Decimal val1, System.Decimal val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    /// <summary>
    /// Math.Round without a mode rounds halves to the even neighbour: Round(2.5) is 2 and
    /// Round(3.5) is 4.
    /// </summary>
    private Double Round(Double a)
    {
      return Math.Round(a);
    }

    private Decimal Round(Decimal d)
    {
      return Math.Round(d);
    }
    
    /// <summary>
    /// Math.Round with a digit count accepts 0 to 15 digits for Double and 0 to 28 for Decimal, and
    /// throws ArgumentOutOfRangeException outside those ranges.
    /// </summary>
    private Double Round(Double value, Int32 digits)
    {
      return Math.Round(value, digits);
    }
    
    private Decimal Round(Decimal d, Int32 decimals)
    {
      return Math.Round(d, decimals);
    }

    private Double Sin(Double a)
    {
      return Math.Sin(a);
    }
    
    /// <summary>
    /// Sqrt of a negative number returns NaN rather than throwing.
    /// </summary>
    private Double Sqrt(Double d)
    {
      return Math.Sqrt(d);
    }
    
    private Double Tan(Double a)
    {
      return Math.Tan(a);
    }
    
    /// <summary>
    /// Truncate drops the fraction toward zero: Truncate(-2.7) is -2, whereas Floor(-2.7) is -3.
    /// </summary>
    private Double Truncate(Double d)
    {
      return Math.Truncate(d);
    }

    private Decimal Truncate(Decimal d)
    {
      return Math.Truncate(d);
    }
    
    /// <summary>
    /// The string helpers below keep the StdFunctions argument order, with the source string first,
    /// so expressions read like function calls rather than instance methods.
    /// </summary>
    private System.Int32 Asc(System.Char c)
    {
      return StdFunctions.Asc(c);
    }
    
    private System.Char Chr(System.Int32 i)
    {
      return StdFunctions.Chr(i);
    }
    
    private System.String Insert(System.String s, System.Int32 startIndex, System.String value)
    {
      return StdFunctions.Insert(s, startIndex, value);
    }
    
    private System.Int32 Length(System.String s)
    {
      return StdFunctions.Length(s);
    }

    private System.String LowerCase(System.String s)
    {
      return StdFunctions.LowerCase(s);
    }
    
    private System.String PadLeft(System.String s, System.Int32 totalWidth)
    {
      return StdFunctions.PadLeft(s, totalWidth);
    }
    
    private System.String PadLeft(System.String s, System.Int32 totalWidth, System.Char paddingChar)
    {
      return StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }
    
    private System.String PadRight(System.String s, System.Int32 totalWidth)
    {
      return StdFunctions.PadRight(s, totalWidth);
    }
    
    private System.String PadRight(System.String s, System.Int32 totalWidth, System.Char paddingChar)
    {
      return StdFunctions.PadRight(s, totalWidth, paddingChar);
    }

    private System.String Remove(System.String s, System.Int32 startIndex)
    {
      return StdFunctions.Remove(s, startIndex);
    }
    
    private System.String Remove(System.String s, System.Int32 startIndex, System.Int32 count)
    {
      return StdFunctions.Remove(s, startIndex, count);
    }
    
    private System.String Replace(System.String s, System.String oldValue, System.String newValue)
    {
      return StdFunctions.Replace(s, oldValue, newValue);
    }

    private System.String Substring(System.String s, System.Int32 startIndex)
    {
      return StdFunctions.Substring(s, startIndex);
    }
    
    private System.String Substring(System.String s, System.Int32 startIndex, System.Int32 length)
    {
      return StdFunctions.Substring(s, startIndex, length);
    }
    
    private System.String TitleCase(System.String s)
    {
      return StdFunctions.TitleCase(s);
    }
    
    private System.String Trim(System.String s)
    {
      return StdFunctions.Trim(s);
    }
    
    private System.String UpperCase(System.String s)
    {
      return StdFunctions.UpperCase(s);
    }
    
    /// <summary>
    /// The date helpers take a double for days, hours, minutes and seconds, so fractional amounts
    /// are allowed; months and years take whole numbers.
    /// </summary>
    private System.DateTime AddDays(System.DateTime date, System.Double value)
    {
      return StdFunctions.AddDays(date, value);
    }
    
    private System.DateTime AddHours(System.DateTime date, System.Double value)
    {
      return StdFunctions.AddHours(date, value);
    }
    
    private System.DateTime AddMinutes(System.DateTime date, System.Double value)
    {
      return StdFunctions.AddMinutes(date, value);
    }
    
    private System.DateTime AddMonths(System.DateTime date, System.Int32 value)
    {
      return StdFunctions.AddMonths(date, value);
    }
    
    private System.DateTime AddSeconds(System.DateTime date, System.Double value)
    {
      return StdFunctions.AddSeconds(date, value);
    }

    private System.DateTime AddYears(System.DateTime date, System.Int32 value)
    {
      return StdFunctions.AddYears(date, value);
    }
    
    private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
    {
      return StdFunctions.DateDiff(date1, date2);
    }
    
    private System.DateTime DateSerial(System.Int32 year, System.Int32 month, System.Int32 day)
    {
      return StdFunctions.DateSerial(year, month, day);
    }
    
    private System.Int32 Day(System.DateTime date)
    {
      return StdFunctions.Day(date);
    }
    
    private System.String DayOfWeek(System.DateTime date)
    {
      return StdFunctions.DayOfWeek(date);
    }

    private System.Int32 DayOfYear(System.DateTime date)
    {
      return StdFunctions.DayOfYear(date);
    }
    
    private System.Int32 DaysInMonth(System.Int32 year, System.Int32 month)
    {
      return StdFunctions.DaysInMonth(year, month);
    }
    
    private System.Int32 Hour(System.DateTime date)
    {
      return StdFunctions.Hour(date);
    }
    
    private System.Int32 Minute(System.DateTime date)
    {
      return StdFunctions.Minute(date);
    }
    
    private System.Int32 Month(System.DateTime date)
    {
      return StdFunctions.Month(date);
    }

    private System.String MonthName(System.Int32 month)
    {
      return StdFunctions.MonthName(month);
    }
    
    private System.Int32 Second(System.DateTime date)
    {
      return StdFunctions.Second(date);
    }
    
    private System.Int32 WeekOfYear(System.DateTime date)
    {
      return StdFunctions.WeekOfYear(date);
    }
    
    private System.Int32 Year(System.DateTime date)
    {
      return StdFunctions.Year(date);
    }
    
    /// <summary>
    /// Format takes its arguments as a params array, so an expression may pass any number of values
    /// after the format string.
    /// </summary>
    private System.String Format(System.String format, params System.Object[] args)
    {
      return StdFunctions.Format(format, args);
    }

    private System.String FormatCurrency(System.Object value)
    {
      return StdFunctions.FormatCurrency(value);
    }
    
    private System.String FormatCurrency(System.Object value, System.Int32 decimalDigits)
    {
      return StdFunctions.FormatCurrency(value, decimalDigits);
    }
    
    private System.String FormatDateTime(System.DateTime value)
    {
      return StdFunctions.FormatDateTime(value);
    }
    
    private System.String FormatDateTime(System.DateTime value, System.String format)
    {
      return StdFunctions.FormatDateTime(value, format);
    }
    
    private System.String FormatNumber(System.Object value)
    {
      return StdFunctions.FormatNumber(value);
    }
    
    private System.String FormatNumber(System.Object value, System.Int32 decimalDigits)
    {
      return StdFunctions.FormatNumber(value, decimalDigits);
    }

    private System.String FormatPercent(System.Object value)
    {
      return StdFunctions.FormatPercent(value);
    }
    
    private System.String FormatPercent(System.Object value, System.Int32 decimalDigits)
    {
      return StdFunctions.FormatPercent(value, decimalDigits);
    }
    
    /// <summary>
    /// The Convert wrappers follow Convert's rules: ToInt32(2.5) is 2 and ToInt32(3.5) is 4 because
    /// halves round to even, ToInt32(null) is 0, and ToDateTime on a string parses it with the
    /// current culture.
    /// </summary>
    private bool ToBoolean(System.Object value)
    {
      return Convert.ToBoolean(value);
    }
    
    private byte ToByte(System.Object value)
    {
      return Convert.ToByte(value);
    }
    
    private char ToChar(System.Object value)
    {
      return Convert.ToChar(value);
    }
    
    private System.DateTime ToDateTime(System.Object value)
    {
      return Convert.ToDateTime(value);
    }

    private decimal ToDecimal(System.Object value)
    {
      return Convert.ToDecimal(value);
    }
    
    private double ToDouble(System.Object value)
    {
      return Convert.ToDouble(value);
    }
    
    private int ToInt32(System.Object value)
    {
      return Convert.ToInt32(value);
    }
    
    private System.String ToRoman(System.Object value)
    {
      return StdFunctions.ToRoman(value);
    }
    
    private float ToSingle(System.Object value)
    {
      return Convert.ToSingle(value);
    }

    private System.String ToString(System.Object value)
    {
      return Convert.ToString(value);
    }
    
    /// <summary>
    /// Each ToWords family has up to three forms: the value alone, the value with a currency name,
    /// or the value with explicit singular and plural unit words. The Ru and Ukr variants instead
    /// take a gender flag and three word forms.
    /// </summary>
    private System.String ToWords(System.Object value)
    {
      return StdFunctions.ToWords(value);
    }
    
    private System.String ToWords(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWords(value, currencyName);
    }
    
    private System.String ToWords(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWords(value, one, many);
    }
    
    private System.String ToWordsIn(System.Object value)
    {
      return StdFunctions.ToWordsIn(value);
    }

    private System.String ToWordsIn(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsIn(value, currencyName);
    }
    
    private System.String ToWordsIn(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsIn(value, one, many);
    }
    
    private System.String ToWordsDe(System.Object value)
    {
      return StdFunctions.ToWordsDe(value);
    }
    
    private System.String ToWordsDe(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsDe(value, currencyName);
    }
    
    private System.String ToWordsDe(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsDe(value, one, many);
    }

    private System.String ToWordsEnGb(System.Object value)
    {
      return StdFunctions.ToWordsEnGb(value);
    }
    
    private System.String ToWordsEnGb(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsEnGb(value, currencyName);
    }
    
    private System.String ToWordsEnGb(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsEnGb(value, one, many);
    }
    
    private System.String ToWordsEs(System.Object value)
    {
      return StdFunctions.ToWordsEs(value);
    }

    private System.String ToWordsEs(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsEs(value, currencyName);
    }
    
    private System.String ToWordsEs(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsEs(value, one, many);
    }
    
    private System.String ToWordsFr(System.Object value)
    {
      return StdFunctions.ToWordsFr(value);
    }
    
    private System.String ToWordsFr(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsFr(value, currencyName);
    }
    
    private System.String ToWordsFr(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsFr(value, one, many);
    }
    
    private System.String ToWordsNl(System.Object value)
    {
      return StdFunctions.ToWordsNl(value);
    }

    private System.String ToWordsNl(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsNl(value, currencyName);
    }
    
    private System.String ToWordsNl(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsNl(value, one, many);
    }
    
    private System.String ToWordsRu(System.Object value)
    {
      return StdFunctions.ToWordsRu(value);
    }
    
    private System.String ToWordsRu(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsRu(value, currencyName);
    }
    
    private System.String ToWordsRu(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
    {
      return StdFunctions.ToWordsRu(value, male, one, two, many);
    }

    private System.String ToWordsUkr(System.Object value)
    {
      return StdFunctions.ToWordsUkr(value);
    }
    
    private System.String ToWordsUkr(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsUkr(value, currencyName);
    }
    
    private System.String ToWordsUkr(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
    {
      return StdFunctions.ToWordsUkr(value, male, one, two, many);
    }
    
    private System.String ToWordsSp(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsSp(value, currencyName);
    }

    private System.String ToWordsSp(System.Object value)
    {
      return StdFunctions.ToWordsSp(value);
    }
    
    private System.String ToWordsSp(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsSp(value, one, many);
    }
    
    private System.String ToWordsPersian(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsPersian(value, currencyName);
    }
    
    private System.String ToWordsPersian(System.Object value)
    {
      return StdFunctions.ToWordsPersian(value);
    }
    
    private System.String ToWordsPersian(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsPersian(value, one, many);
    }

    private System.String ToLetters(System.Object value)
    {
      return StdFunctions.ToLetters(value);
    }
    
    private System.String ToLetters(System.Object value, System.Boolean isUpper)
    {
      return StdFunctions.ToLetters(value, isUpper);
    }
    
    private System.String ToLettersRu(System.Object value)
    {
      return StdFunctions.ToLettersRu(value);
    }
    
    private System.String ToLettersRu(System.Object value, System.Boolean isUpper)
    {
      return StdFunctions.ToLettersRu(value, isUpper);
    }
    
    private System.String ToWordsPl(System.Object value, System.String currencyName)
    {
      return StdFunctions.ToWordsPl(value, currencyName);
    }

    private System.String ToWordsPl(System.Object value)
    {
      return StdFunctions.ToWordsPl(value);
    }
    
    private System.String ToWordsPl(System.Object value, System.String one, System.String many)
    {
      return StdFunctions.ToWordsPl(value, one, many);
    }
    
    /// <summary>
    /// IIf receives both parts as ordinary arguments, so both are evaluated before the choice is
    /// made, and an error in the unused branch still surfaces.
    /// </summary>
    private object Choose(double index, params object[] choice)
    {
      return StdFunctions.Choose(index, choice);
    }
    
    private System.Object IIf(System.Boolean expression, System.Object truePart, System.Object falsePart)
    {
      return StdFunctions.IIf(expression, truePart, falsePart);
    }

    private object Switch(params object[] expressions)
    {
      return StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// IsNull looks the name up through Report, so it depends on the same Report reference as
    /// CalcExpression.
    /// </summary>
    private bool IsNull(string name)
    {
      return StdFunctions.IsNull(Report, name);
    }

#endregion Report Expression Handling
    /// <summary>
    /// The XML sets up an ODBC connection with two queries. QuoteDetail joins a quote's lines to
    /// plant, picture, subcategory and locale rows, filtered by QuoteID through the ParamQuoteID
    /// parameter (default 1). Translation reads the label texts per LocaleID. The XML also declares
    /// calculated columns (ImageLink, FullColors, FullSun, FullSeasons and Common/Botanical Name),
    /// and their Expression texts are exactly the strings CalcExpression matches. The page footer
    /// prints the page number. The string is loaded first and InternalInit is called afterwards.
    /// </summary>
    private void InitializeComponent()
    {
      string messages = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"08/23/2024 10:33:39\" ReportInfo.CreatorVersion=\"2022.2.13.0\" PrintSettings.Duplex=\"Vertical\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgm" +
"uFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn0szNAhAb1QEOzw/hJxLdNA\">\r\n      <TableDataSource Name=\"QuoteDetail\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteDetail\" SelectCommand=\"SELECT Q.ID, Q.QuoteID, Q.IncludeInPlantList, Q.IncludeInSupplyForm, Q.ObjectID, Q.RowNumber, Q.GreenhouseItemID, O.ObjectID, O.SubcategoryID, O.CommonName, O.BotanicalName, O.MaximumHeight, O.ClimateZones, O.FlowerColor, O.FlowerSeason, O.Sun, O.Width, O.Color, O.Soil, O.Classification, O.Description, O.CareInformation, O.SpanishName, S.ImagePath, P.PictureFileName, P.Thumbnail, P.BigThumbnail, R.LocaleID&#13;&#10;FROM QuoteDetail Q INNER JOIN Objects O ON Q.ObjectID = O.ObjectID&#13;&#10";
      messages += ";INNER JOIN Pictures P ON O.ObjectID = P.ObjectID&#13;&#10;INNER JOIN Subcategories S ON O.SubcategoryID = S.SubcategoryID &#13;&#10;INNER JOIN CategoryTranslation C ON  S.CategoryID = C.CategoryID&#13;&#10;&#13;&#10;INNER JOIN ReportLocale R ON C.LocaleID = R.LocaleID&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"ID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n        <Column Name=\"IncludeInPlantList\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"IncludeInSupplyForm\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"ObjectID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"GreenhouseItemID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"ObjectID1\" DataType=\"" +
"System.Int32\"/>\r\n        <Column Name=\"SubcategoryID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CommonName\" DataType=\"System.String\"/>\r\n        <Column Name=\"BotanicalName\" DataType=\"System.String\"/>\r\n        <Column Name=\"MaximumHeight\" DataType=\"System.String\"/>\r\n        <Column Name=\"ClimateZones\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" DataType=\"System.String\"/>\r\n        <Column Name=\"CareInformation\" DataType=\"System.String\"/>\r\n        <Column Name=\"ImagePath\" DataType=\"System.String\"/>\r\n        <Column Name=\"PictureFileName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"ImageLink\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"&quot;file://&quot;+[QuoteDetail.ImagePath]+&quot;/&quot;+[QuoteDetail.PictureFileName]\"/>\r\n        <Co" +
"lumn Name=\"FullColors\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"Colors([QuoteDetail.LocaleID],[QuoteDetail.FlowerColor])\"/>\r\n        <Column Name=\"FullSun\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"Sun([QuoteDetail.LocaleID],[QuoteDetail.Sun])\"/>\r\n        <Column Name=\"FullSeasons\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"Season([QuoteDetail.LocaleID],[QuoteDetail.FlowerSeason])\"/>\r\n        <Column Name=\"Thumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"BigThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"FlowerColor\" DataType=\"System.String\"/>\r\n        <Column Name=\"FlowerSeason\" DataType=\"System.String\"/>\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n        <" +
"Column Name=\"SpanishName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common/Botanical Name\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"NameCalc([QuoteDetail.BotanicalName],[QuoteDetail.CommonName])\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number]" +
", R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13" +
";&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.Str" +
"ing\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name" +
"=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job D" +
"escription\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" DataType=\"System.S" +
"tring\"/>\r\n        <Column Name=\"Profit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last" +
" Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\"" +
" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" DataType=\"System.String\"/>\r\n    " +
"    <Column Name=\"Labor Detail\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Relation Name=\"QuoteHeader_QuoteDetail\" ParentDataSource=\"null\" ChildDataSource=\"QuoteDetail\" ParentColumns=\"QuoteID\" ChildColumns=\"QuoteID\" Enabled=\"true\"/>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" PaperWidth=\"216\" PaperHeight=\"279\" RawPaperSize=\"1\" LeftMargin=\"5\" TopMar" +
"gin=\"5\" RightMargin=\"5\" BottomMargin=\"5\" MirrorMargins=\"true\" FirstPageSource=\"15\" OtherPagesSource=\"15\" LastPageSource=\"15\" Guides=\"1.33,98.01,235.36,369.38,42.21,504.93,4,460.99,368.45,718.89,102.41,718.09,368.05,0,236.25,368.55,714.42,746.55,716.31,684.09,719.09\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"778.68\" Height=\"9.65\" Fill.Color=\"White\"/>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"49.65\" Width=\"778.68\" Height=\"9.75\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"79.4\" Width=\"778.68\" Height=\"434.55\" Fill.Color=\"White\" CanBreak=\"true\" Guides=\"331.93,346.67,262.03,276.77,237.9,252.64,217.56,232.3,197.02,211.76,166.62,181.36,144.62,159.36,122.62,137.36,100.48,115.22,78.80999,93.55,56.01,70.75001,32.6,54.67001,2.870003,36.41,256.8,119.38,141.52,236.46,57.01,75.91,333.26,433.61,261.95,327.78,97.70998,56.7,274.05,1" +
"44.77,163.67,166.7,196.94,215.84\" Condition=\"[QuoteDetail.ID]\">\r\n      <TextObject Name=\"Description1\" Left=\"1.33\" Top=\"331.93\" Width=\"96.68\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Description]\" HorzAlign=\"Right\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"CareInformation1\" Left=\"235.36\" Top=\"262.03\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Care Information]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"ClimateZones1\" Left=\"235.36\" Top=\"237.9\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Climate Zones]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Soil1\" Left=\"235.36\" Top=\"217.56\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Soil]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Sun1\" Left=\"235.36\" Top=\"197.02\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Sun]\" Font=\"Arial, " +
"9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"FlowerSeason1\" Left=\"235.36\" Top=\"166.62\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Flower Season]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"FlowerColor1\" Left=\"235.36\" Top=\"144.62\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Flower Color]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Color1\" Left=\"235.36\" Top=\"122.62\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Color]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Width1\" Left=\"235.36\" Top=\"100.48\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Width]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Height1\" Left=\"235.36\" Top=\"78.81\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Height]\" Font=\"Arial, 9.75pt" +
", style=Bold\"/>\r\n      <TextObject Name=\"Classification1\" Left=\"235.36\" Top=\"56.01\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Classification]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"BotanicalName1\" Left=\"42.21\" Top=\"32.6\" Width=\"462.72\" Height=\"22.07\" Fill.Color=\"White\" Text=\"[QuoteDetail.Common/Botanical Name]\" VertAlign=\"Center\" Font=\"Times New Roman, 12.75pt, style=Italic\"/>\r\n      <TextObject Name=\"CommonName1\" Left=\"4\" Top=\"2.87\" Width=\"456.99\" Height=\"33.54\" Fill.Color=\"White\" Text=\"[QuoteDetail.SpanishName]\" Font=\"Arial, 15.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Field5\" Left=\"368.45\" Top=\"237.9\" Width=\"350.44\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteDetail.ClimateZones]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Field9\" Left=\"368.45\" Top=\"100.48\" Width=\"350.44\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteDetail.Width]\" Font=\"Arial, " +
"9.75pt\"/>\r\n      <TextObject Name=\"Field10\" Left=\"368.45\" Top=\"122.62\" Width=\"350.44\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteDetail.Color]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Field11\" Left=\"368.45\" Top=\"217.56\" Width=\"350.44\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteDetail.Soil]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"368.45\" Top=\"57.01\" Width=\"350.44\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteDetail.Classification]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"102.41\" Top=\"333.26\" Width=\"615.68\" Height=\"100.35\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[QuoteDetail.Description]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field14\" Left=\"368.05\" Top=\"261.95\" Width=\"350.84\" Height=\"65.83\" Fill.Color=\"White\" Text=\"[QuoteDetail.CareInformation]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Field6\" Left=\"368.45" +
"\" Top=\"78.81\" Width=\"350.44\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteDetail.MaximumHeight]\" Font=\"Arial, 9.75pt\"/>\r\n      <PictureObject Name=\"Picture1\" Top=\"56.7\" Width=\"236.25\" Height=\"217.35\" DataColumn=\"QuoteDetail.ImageLink\"/>\r\n      <TextObject Name=\"Text1\" Left=\"368.55\" Top=\"144.77\" Width=\"345.87\" Height=\"18.9\" Text=\"[QuoteDetail.FullColors]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Text2\" Left=\"368.55\" Top=\"166.7\" Width=\"378\" Height=\"30.24\" Text=\"[QuoteDetail.FullSeasons]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Text3\" Left=\"368.55\" Top=\"196.94\" Width=\"347.76\" Height=\"18.9\" Text=\"[QuoteDetail.FullSun]\" Font=\"Arial, 10pt\"/>\r\n      <DataBand Name=\"Data5\" Top=\"533.95\" Width=\"778.68\" Height=\"30\" Fill.Color=\"White\" DataSource=\"QuoteDetail\" Filter=\"[QuoteDetail.IncludeInPlantList]\"/>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"5" +
"83.95\" Width=\"778.68\" Height=\"14\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"617.95\" Width=\"778.68\" Height=\"13.05\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"651\" Width=\"778.68\" Height=\"42\" Fill.Color=\"White\" Guides=\"13.40002,28.74005\">\r\n      <TextObject Name=\"Field17\" Left=\"684.09\" Top=\"13.4\" Width=\"35\" Height=\"15.34\" Fill.Color=\"White\" Text=\"[Page]\" Font=\"Arial, 9.75pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(messages);
      InternalInit();
    }

    /// <summary>
    /// All setup happens in InitializeComponent, and the report has no layout or data sources until
    /// it returns.
    /// </summary>
    public Prompt_PlantInformationwithSpanishName()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Replaces each two-digit colour code in value with its name in the language selected by
    /// Locale; separators and other text pass through unchanged, so Locale 1034 with "21, 24" gives
    /// "Rojo, Azul". Each Replace runs on the previous result, and none of the inserted names
    /// contain digits, so a later code cannot alter an earlier name. A null value throws at the
    /// first Replace. The fallback call always reaches the 1033 case, so it recurses only once.
    /// </summary>
    public static string Colors(int Locale, string value)
    {
      // Only the four locale numbers below have their own word lists; the branches differ only in
      // the words they insert.
      switch (Locale)
      {
        // The 1031 branch writes German names. Only codes 21 to 29 and 39 to 42 are replaced, so
        // any Sun or Season codes in the string pass through Colors untouched.
        case 1031:
          return value.Replace("21", "Rot").Replace("22", "Gelb").Replace("23", "Rosa").Replace("24", "Blau").Replace("25", "Weiß").Replace("26", "Orange").Replace("27", "Lavendel").Replace("28", "Violett").Replace("29", "Mehrfarbig").Replace("39", "Grün").Replace("40", "Gelbbraun").Replace("41", "Braun").Replace("42", "Silber");
        case 1033:
          return value.Replace("21", "Red").Replace("22", "Yellow").Replace("23", "Pink").Replace("24", "Blue").Replace("25", "White").Replace("26", "Orange").Replace("27", "Lavender").Replace("28", "Purple").Replace("29", "Multicolor").Replace("39", "Green").Replace("40", "Tan").Replace("41", "Brown").Replace("42", "Silver");
        case 1034:
          return value.Replace("21", "Rojo").Replace("22", "Amarillo").Replace("23", "Rosa").Replace("24", "Azul").Replace("25", "Blanco").Replace("26", "Naranja").Replace("27", "Lavanda").Replace("28", "Púrpura").Replace("29", "Multicolor").Replace("39", "Verde").Replace("40", "Marrón Claro").Replace("41", "Café").Replace("42", "Plata");
        case 1040:
          return value.Replace("21", "Rosso").Replace("22", "Giallo").Replace("23", "Rosa").Replace("24", "Blu").Replace("25", "Bianco").Replace("26", "Arancio").Replace("27", "Lavanda").Replace("28", "Viola").Replace("29", "Multicolore").Replace("39", "Verde").Replace("40", "Tan").Replace("41", "Marrone").Replace("42", "Argento");
      }
      // Any LocaleID outside the four cases gets the English colour names.
      return Colors(1033, value);
    }
    /// <summary>
    /// Same pattern as Colors for the codes 30 to 33, which describe light conditions: Locale 1033
    /// with "30,32" gives "Full Sun,Light Shade". A null value throws, and an unlisted locale
    /// recurses once into the 1033 case.
    /// </summary>
    public static string Sun(int Locale, string value)
    {
      switch (Locale)
      {
        case 1031:
          return value.Replace("30", "Vollsonne").Replace("31", "Vollschatten").Replace("32", "Wenig beschattet").Replace("33", "Mehr beschattet");
        case 1033:
          return value.Replace("30", "Full Sun").Replace("31", "Full Shade").Replace("32", "Light Shade").Replace("33", "Mostly Shade");
        case 1034:
          return value.Replace("30", "Sol Total").Replace("31", "Sombra Total").Replace("32", "Sombra Ligera").Replace("33", "Mayormente Sombra");
        case 1040:
          return value.Replace("30", "Pieno Sole").Replace("31", "Pienna Ombra").Replace("32", "Ombra leggera").Replace("33", "Ombra costante");
      }
      // Any other LocaleID gets the English words for the codes.
      return Sun(1033, value);
    }
    /// <summary>
    /// Maps codes 11 to 20 to season names in the same way: Locale 1040 with "11, 20" gives "Inizio
    /// Primavera, Inverno". Because "11" becomes words before "12" is searched for, a replaced name
    /// is never matched again.
    /// </summary>
    public static string Season(int Locale, string value)
    {
      switch (Locale)
      {
        case 1031:
          return value.Replace("11", "Frühlinganfang").Replace("12", "Frühling").Replace("13", "Spätfrühling").Replace("14", "Sommeranfang").Replace("15", "Sommer").Replace("16", "Spätsommer").Replace("17", "Herbstanfang").Replace("18", "Herbst").Replace("19", "Spätherbst").Replace("20", "Winter");
        case 1033:
          return value.Replace("11", "Early Spring").Replace("12", "Spring").Replace("13", "Late Spring").Replace("14", "Early Summer").Replace("15", "Summer").Replace("16", "Late Summer").Replace("17", "Early Fall").Replace("18", "Fall").Replace("19", "Late Fall").Replace("20", "Winter");
        case 1034:
          return value.Replace("11", "Comenzando la Primavera").Replace("12", "Primavera").Replace("13", "Terminando la Primavera").Replace("14", "Comenzando el Verano").Replace("15", "Verano").Replace("16", "Terminando el Verano").Replace("17", "Comenzando el Otoño").Replace("18", "Otoño").Replace("19", "Terminando en Otoño").Replace("20", "Invierno");
        case 1040:
          return value.Replace("11", "Inizio Primavera").Replace("12", "Primavera").Replace("13", "Fine Primivera").Replace("14", "Inizio Estate").Replace("15", "Estate").Replace("16", "Fine Estate").Replace("17", "Inizio Autunno").Replace("18", "Autunno").Replace("19", "Fine Autunno").Replace("20", "Inverno");
      }
      // As in Sun, any unlisted LocaleID gets the English season names.
      return Season(1033, value);
    }
    /// <summary>
    /// Builds the Common/Botanical Name column: the common name followed by the botanical name in
    /// parentheses. For example, "Dog Rose" and "Rosa canina" give "Dog Rose (Rosa canina)".
    /// </summary>
    public static string NameCalc(string botanicalName, string commonName)
    {
      // A null, empty or whitespace-only botanical name takes this branch, and commonName is
      // returned as is, even when it is null.
      if (string.IsNullOrWhiteSpace(botanicalName))
      {
        return commonName;
      }
      else
      {
        // C# concatenation treats a null commonName as empty, so a null common name with "Rosa
        // canina" yields " (Rosa canina)" with a leading space.
        return commonName + " (" + botanicalName + ")";
      }
    }
  }
}
