namespace FastReport {
  
  public class Prompt_PlantInformation: FastReport.Report {
    public FastReport.Report Report;
    
    public FastReport.Engine.ReportEngine Engine;
    
    // Fields
    public FastReport.TextObject BotanicalName1;
    public FastReport.TextObject CareInformation1;
    public FastReport.TextObject Classification1;
    public FastReport.TextObject ClimateZones1;
    public FastReport.TextObject Color1;
    public FastReport.TextObject CommonName1;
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
    public FastReport.GroupHeaderBand GroupHeader1;
    public FastReport.TextObject Height1;
    public FastReport.ReportPage Page1;
    public FastReport.PageFooterBand PageFooter1;
    public FastReport.PageHeaderBand PageHeader1;
    public FastReport.PictureObject Picture1;
    public FastReport.ReportSummaryBand ReportSummary1;
    public FastReport.ReportTitleBand ReportTitle1;
    public FastReport.TextObject Soil1;
    public FastReport.TextObject Sun1;
    public FastReport.TextObject Text1;
    public FastReport.TextObject Text2;
    public FastReport.TextObject Text4;
    public FastReport.TextObject Width1;

    
    /// <summary>
    /// Calculates the report's expressions
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      if (expression == "\"file://\"+[QuoteDetail.ImagePath]+\"/\"+[QuoteDetail.PictureFileName]") return "file://" + (string)this.Report.GetColumnValue("QuoteDetail.ImagePath") + "/" + (string)this.Report.GetColumnValue("QuoteDetail.PictureFileName");
      if (expression == "Colors([QuoteDetail.LocaleID],[QuoteDetail.FlowerColor])") return Colors((int)this.Report.GetColumnValue("QuoteDetail.LocaleID"), (string)this.Report.GetColumnValue("QuoteDetail.FlowerColor"));
      if (expression == "Sun([QuoteDetail.LocaleID],[QuoteDetail.Sun])") return Sun((int)this.Report.GetColumnValue("QuoteDetail.LocaleID"), (string)this.Report.GetColumnValue("QuoteDetail.Sun"));
      if (expression == "Season([QuoteDetail.LocaleID],[QuoteDetail.FlowerSeason])") return Season((int)this.Report.GetColumnValue("QuoteDetail.LocaleID"), (string)this.Report.GetColumnValue("QuoteDetail.FlowerSeason"));
      if (expression == "1") return 1;
      
      return null;
    } // CalcExpression
    
    #region Standard functions
    private System.SByte Abs(System.SByte value)
    {
      return System.Math.Abs(value);
    } // Abs
    
    private System.Int16 Abs(System.Int16 value)
    {
      return System.Math.Abs(value);
    } // Abs
    
    private System.Int32 Abs(System.Int32 value)
    {
      return System.Math.Abs(value);
    } // Abs
    
    private System.Int64 Abs(System.Int64 value)
    {
      return System.Math.Abs(value);
    } // Abs
    
    private System.Single Abs(System.Single value)
    {
      return System.Math.Abs(value);
    } // Abs
    
    private System.Double Abs(System.Double value)
    {
      return System.Math.Abs(value);
    } // Abs
    
    private System.Decimal Abs(System.Decimal value)
    {
      return System.Math.Abs(value);
    } // Abs
    
    private System.Double Acos(System.Double d)
    {
      return System.Math.Acos(d);
    } // Acos
    
    private System.Double Asin(System.Double d)
    {
      return System.Math.Asin(d);
    } // Asin
    
    private System.Double Atan(System.Double d)
    {
      return System.Math.Atan(d);
    } // Atan
    
    private System.Double Ceiling(System.Double a)
    {
      return System.Math.Ceiling(a);
    } // Ceiling
    
    private System.Decimal Ceiling(System.Decimal d)
    {
      return System.Math.Ceiling(d);
    } // Ceiling
    
    private System.Double Cos(System.Double d)
    {
      return System.Math.Cos(d);
    } // Cos
    
    private System.Double Exp(System.Double d)
    {
      return System.Math.Exp(d);
    } // Exp
    
    private System.Double Floor(System.Double d)
    {
      return System.Math.Floor(d);
    } // Floor
    
    private System.Decimal Floor(System.Decimal d)
    {
      return System.Math.Floor(d);
    } // Floor
    
    private System.Double Log(System.Double d)
    {
      return System.Math.Log(d);
    } // Log
    
    private System.Int32 Maximum(System.Int32 val1, System.Int32 val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    } // Maximum
    
    private System.Int64 Maximum(System.Int64 val1, System.Int64 val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    } // Maximum
    
    private System.Single Maximum(System.Single val1, System.Single val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    } // Maximum
    
    private System.Double Maximum(System.Double val1, System.Double val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    } // Maximum
    
    private System.Decimal Maximum(System.Decimal val1, System.Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    } // Maximum
    
    private System.Int32 Minimum(System.Int32 val1, System.Int32 val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    } // Minimum
    
    private System.Int64 Minimum(System.Int64 val1, System.Int64 val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    } // Minimum
    
    private System.Single Minimum(System.Single val1, System.Single val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    } // Minimum
    
    private System.Double Minimum(System.Double val1, System.Double val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    } // Minimum
    
    private System.Decimal Minimum(System.Decimal val1, System.Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    } // Minimum
    
    private System.Double Round(System.Double a)
    {
      return System.Math.Round(a);
    } // Round
    
    private System.Decimal Round(System.Decimal d)
    {
      return System.Math.Round(d);
    } // Round
    
    private System.Double Round(System.Double value, System.Int32 digits)
    {
      return System.Math.Round(value, digits);
    } // Round
    
    private System.Decimal Round(System.Decimal d, System.Int32 decimals)
    {
      return System.Math.Round(d, decimals);
    } // Round
    
    private System.Double Sin(System.Double a)
    {
      return System.Math.Sin(a);
    } // Sin
    
    private System.Double Sqrt(System.Double d)
    {
      return System.Math.Sqrt(d);
    } // Sqrt
    
    private System.Double Tan(System.Double a)
    {
      return System.Math.Tan(a);
    } // Tan
    
    private System.Double Truncate(System.Double d)
    {
      return System.Math.Truncate(d);
    } // Truncate
    
    private System.Decimal Truncate(System.Decimal d)
    {
      return System.Math.Truncate(d);
    } // Truncate
    
    private System.Int32 Asc(System.Char c)
    {
    return FastReport.Functions.StdFunctions.Asc(c);
    } // Asc
    
    private System.Char Chr(System.Int32 i)
    {
    return FastReport.Functions.StdFunctions.Chr(i);
    } // Chr
    
    private System.String Insert(System.String s, System.Int32 startIndex, System.String value)
    {
    return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    } // Insert
    
    private System.Int32 Length(System.String s)
    {
    return FastReport.Functions.StdFunctions.Length(s);
    } // Length
    
    private System.String LowerCase(System.String s)
    {
    return FastReport.Functions.StdFunctions.LowerCase(s);
    } // LowerCase
    
    private System.String PadLeft(System.String s, System.Int32 totalWidth)
    {
    return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    } // PadLeft
    
    private System.String PadLeft(System.String s, System.Int32 totalWidth, System.Char paddingChar)
    {
    return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    } // PadLeft
    
    private System.String PadRight(System.String s, System.Int32 totalWidth)
    {
    return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    } // PadRight
    
    private System.String PadRight(System.String s, System.Int32 totalWidth, System.Char paddingChar)
    {
    return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    } // PadRight
    
    private System.String Remove(System.String s, System.Int32 startIndex)
    {
    return FastReport.Functions.StdFunctions.Remove(s, startIndex);
    } // Remove
    
    private System.String Remove(System.String s, System.Int32 startIndex, System.Int32 count)
    {
    return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    } // Remove
    
    private System.String Replace(System.String s, System.String oldValue, System.String newValue)
    {
    return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    } // Replace
    
    private System.String Substring(System.String s, System.Int32 startIndex)
    {
    return FastReport.Functions.StdFunctions.Substring(s, startIndex);
    } // Substring
    
    private System.String Substring(System.String s, System.Int32 startIndex, System.Int32 length)
    {
    return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    } // Substring
    
    private System.String TitleCase(System.String s)
    {
    return FastReport.Functions.StdFunctions.TitleCase(s);
    } // TitleCase
    
    private System.String Trim(System.String s)
    {
    return FastReport.Functions.StdFunctions.Trim(s);
    } // Trim
    
    private System.String UpperCase(System.String s)
    {
    return FastReport.Functions.StdFunctions.UpperCase(s);
    } // UpperCase
    
    private System.DateTime AddDays(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    } // AddDays
    
    private System.DateTime AddHours(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    } // AddHours
    
    private System.DateTime AddMinutes(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    } // AddMinutes
    
    private System.DateTime AddMonths(System.DateTime date, System.Int32 value)
    {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    } // AddMonths
    
    private System.DateTime AddSeconds(System.DateTime date, System.Double value)
    {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    } // AddSeconds
    
    private System.DateTime AddYears(System.DateTime date, System.Int32 value)
    {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    } // AddYears
    
    private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
    {
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    } // DateDiff
    
    private System.DateTime DateSerial(System.Int32 year, System.Int32 month, System.Int32 day)
    {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    } // DateSerial
    
    private System.Int32 Day(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Day(date);
    } // Day
    
    private System.String DayOfWeek(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    } // DayOfWeek
    
    private System.Int32 DayOfYear(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    } // DayOfYear
    
    private System.Int32 DaysInMonth(System.Int32 year, System.Int32 month)
    {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    } // DaysInMonth
    
    private System.Int32 Hour(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Hour(date);
    } // Hour
    
    private System.Int32 Minute(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Minute(date);
    } // Minute
    
    private System.Int32 Month(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Month(date);
    } // Month
    
    private System.String MonthName(System.Int32 month)
    {
      return FastReport.Functions.StdFunctions.MonthName(month);
    } // MonthName
    
    private System.Int32 Second(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Second(date);
    } // Second
    
    private System.Int32 WeekOfYear(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    } // WeekOfYear
    
    private System.Int32 Year(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Year(date);
    } // Year
    
    private System.String Format(System.String format, params System.Object[] args)
    {
      return FastReport.Functions.StdFunctions.Format(format, args);
    } // Format
    
    private System.String FormatCurrency(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value);
    } // FormatCurrency
    
    private System.String FormatCurrency(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
    } // FormatCurrency
    
    private System.String FormatDateTime(System.DateTime value)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    } // FormatDateTime
    
    private System.String FormatDateTime(System.DateTime value, System.String format)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
    } // FormatDateTime
    
    private System.String FormatNumber(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value);
    } // FormatNumber
    
    private System.String FormatNumber(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
    } // FormatNumber
    
    private System.String FormatPercent(System.Object value)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value);
    } // FormatPercent
    
    private System.String FormatPercent(System.Object value, System.Int32 decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
    } // FormatPercent
    
    private System.Boolean ToBoolean(System.Object value)
    {
      return System.Convert.ToBoolean(value);
    } // ToBoolean
    
    private System.Byte ToByte(System.Object value)
    {
      return System.Convert.ToByte(value);
    } // ToByte
    
    private System.Char ToChar(System.Object value)
    {
      return System.Convert.ToChar(value);
    } // ToChar
    
    private System.DateTime ToDateTime(System.Object value)
    {
      return System.Convert.ToDateTime(value);
    } // ToDateTime
    
    private System.Decimal ToDecimal(System.Object value)
    {
      return System.Convert.ToDecimal(value);
    } // ToDecimal
    
    private System.Double ToDouble(System.Object value)
    {
      return System.Convert.ToDouble(value);
    } // ToDouble
    
    private System.Int32 ToInt32(System.Object value)
    {
      return System.Convert.ToInt32(value);
    } // ToInt32
    
    private System.String ToRoman(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    } // ToRoman
    
    private System.Single ToSingle(System.Object value)
    {
      return System.Convert.ToSingle(value);
    } // ToSingle
    
    private System.String ToString(System.Object value)
    {
      return System.Convert.ToString(value);
    } // ToString
    
    private System.String ToWords(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWords(value);
    } // ToWords
    
    private System.String ToWords(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
    } // ToWords
    
    private System.String ToWords(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWords(value, one, many);
    } // ToWords
    
    private System.String ToWordsIn(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value);
    } // ToWordsIn
    
    private System.String ToWordsIn(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
    } // ToWordsIn
    
    private System.String ToWordsIn(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
    } // ToWordsIn
    
    private System.String ToWordsDe(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value);
    } // ToWordsDe
    
    private System.String ToWordsDe(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
    } // ToWordsDe
    
    private System.String ToWordsDe(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
    } // ToWordsDe
    
    private System.String ToWordsEnGb(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
    } // ToWordsEnGb
    
    private System.String ToWordsEnGb(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
    } // ToWordsEnGb
    
    private System.String ToWordsEnGb(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
    } // ToWordsEnGb
    
    private System.String ToWordsEs(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value);
    } // ToWordsEs
    
    private System.String ToWordsEs(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
    } // ToWordsEs
    
    private System.String ToWordsEs(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
    } // ToWordsEs
    
    private System.String ToWordsFr(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value);
    } // ToWordsFr
    
    private System.String ToWordsFr(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
    } // ToWordsFr
    
    private System.String ToWordsFr(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
    } // ToWordsFr
    
    private System.String ToWordsNl(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value);
    } // ToWordsNl
    
    private System.String ToWordsNl(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
    } // ToWordsNl
    
    private System.String ToWordsNl(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
    } // ToWordsNl
    
    private System.String ToWordsRu(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value);
    } // ToWordsRu
    
    private System.String ToWordsRu(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
    } // ToWordsRu
    
    private System.String ToWordsRu(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
    } // ToWordsRu
    
    private System.String ToWordsUkr(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value);
    } // ToWordsUkr
    
    private System.String ToWordsUkr(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
    } // ToWordsUkr
    
    private System.String ToWordsUkr(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
    } // ToWordsUkr
    
    private System.String ToWordsSp(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
    } // ToWordsSp
    
    private System.String ToWordsSp(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value);
    } // ToWordsSp

    private System.String ToWordsSp(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
    } // ToWordsSp
    
    private System.String ToWordsPersian(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
    } // ToWordsPersian
    
    private System.String ToWordsPersian(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value);
    } // ToWordsPersian
    
    private System.String ToWordsPersian(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
    } // ToWordsPersian
    
    private System.String ToLetters(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value);
    } // ToLetters
    
    private System.String ToLetters(System.Object value, System.Boolean isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
    } // ToLetters
    
    private System.String ToLettersRu(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value);
    } // ToLettersRu
    
    private System.String ToLettersRu(System.Object value, System.Boolean isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
    } // ToLettersRu
    
    private System.String ToWordsPl(System.Object value, System.String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
    } // ToWordsPl
    
    private System.String ToWordsPl(System.Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value);
    } // ToWordsPl
    
    private System.String ToWordsPl(System.Object value, System.String one, System.String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
    } // ToWordsPl
    
    private System.Object Choose(System.Double index, params System.Object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    } // Choose
    
    private System.Object IIf(System.Boolean expression, System.Object truePart, System.Object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    } // IIf
    
    private System.Object Switch(params System.Object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    } // Switch
    
    private System.Boolean IsNull(System.String name)
    {
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    } // IsNull
    
    #endregion
    
    /// <summary>
    /// Initializes the object
    /// </summary>
    private void InitializeComponent()
    {
      string source = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""08/25/2024 16:46:11"" ReportInfo.CreatorVersion=""2022.2.13.0"" PrintSettings.Duplex=""Vertical"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3hmEgdSKkZnNTNis4PWu6V"">
      <TableDataSource Name=""QuoteDetail"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteDetail"" SelectCommand=""SELECT Q.ID, Q.QuoteID, Q.IncludeInPlantList, Q.IncludeInSupplyForm, Q.ObjectID, Q.RowNumber, Q.GreenhouseItemID, O.ObjectID, O.SubcategoryID, O.CommonName, O.BotanicalName, O.MaximumHeight, O.ClimateZones, O.FlowerColor, O.FlowerSeason, O.Sun, O.Width, O.Color, O.Soil, O.Classification, O.Description, O.CareInformation, S.ImagePath, P.PictureFileName, P.Thumbnail, P.BigThumbnail, R.LocaleID&#13;&#10;FROM QuoteDetail Q INNER JOIN Objects O ON Q.ObjectID = O.ObjectID&#13;&#10;INNER JOIN Pictures P ON O.ObjectID = P.ObjectID&#13;&#10;INNER JOIN Subcategories S ON O.SubcategoryID = S.SubcategoryID &#13;&#10;INNER JOIN CategoryTranslation C ON  S.CategoryID = C.CategoryID&#13;&#10;&#13;&#10;INNER JOIN ReportLocale R ON C.LocaleID = R.LocaleID&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
        <Column Name=""ID"" DataType=""System.Int32""/>
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""IncludeInPlantList"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""IncludeInSupplyForm"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""ObjectID"" DataType=""System.Int32""/>
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""GreenhouseItemID"" DataType=""System.Int32""/>
        <Column Name=""ObjectID1"" DataType=""System.Int32""/>
        <Column Name=""SubcategoryID"" DataType=""System.Int32""/>
        <Column Name=""CommonName"" DataType=""System.String""/>
        <Column Name=""BotanicalName"" DataType=""System.String""/>
        <Column Name=""MaximumHeight"" DataType=""System.String""/>
        <Column Name=""ClimateZones"" DataType=""System.String""/>
        <Column Name=""Width"" DataType=""System.String""/>
        <Column Name=""Color"" DataType=""System.String""/>
        <Column Name=""Soil"" DataType=""System.String""/>
        <Column Name=""CareInformation"" DataType=""System.String""/>
        <Column Name=""ImagePath"" DataType=""System.String""/>
        <Column Name=""PictureFileName"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""ImageLink"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""&quot;file://&quot;+[QuoteDetail.ImagePath]+&quot;/&quot;+[QuoteDetail.PictureFileName]""/>
        <Column Name=""FullColors"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""Colors([QuoteDetail.LocaleID],[QuoteDetail.FlowerColor])""/>
        <Column Name=""FullSun"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""Sun([QuoteDetail.LocaleID],[QuoteDetail.Sun])""/>
        <Column Name=""FullSeasons"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""Season([QuoteDetail.LocaleID],[QuoteDetail.FlowerSeason])""/>
        <Column Name=""Thumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""BigThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""FlowerColor"" DataType=""System.String""/>
        <Column Name=""FlowerSeason"" DataType=""System.String""/>
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <Column Name=""Sun"" DataType=""System.String""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID"">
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
      </TableDataSource>
    </OdbcDataConnection>
    <Relation Name=""QuoteHeader_QuoteDetail"" ParentDataSource=""null"" ChildDataSource=""QuoteDetail"" ParentColumns=""QuoteID"" ChildColumns=""QuoteID"" Enabled=""true""/>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" PaperWidth=""216"" PaperHeight=""279"" RawPaperSize=""1"" LeftMargin=""5"" TopMargin=""5"" RightMargin=""5"" BottomMargin=""5"" MirrorMargins=""true"" FirstPageSource=""15"" OtherPagesSource=""15"" LastPageSource=""15"" Guides=""1.33,98.01,235.36,369.38,42.21,504.93,4,460.99,368.45,718.89,102.41,718.09,368.05,0,236.25,368.55,714.42,746.55,716.31,684.09,719.09"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""778.68"" Height=""9.65"" Visible=""false"" Fill.Color=""White""/>
    <PageHeaderBand Name=""PageHeader1"" Top=""12.97"" Width=""778.68"" Height=""9.75"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""26.05"" Width=""778.68"" Height=""453.45"" Fill.Color=""White"" CanBreak=""true"" Guides=""331.93,346.67,262.03,276.77,237.9,252.64,217.56,232.3,197.02,211.76,166.62,181.36,144.62,159.36,122.62,137.36,100.48,115.22,78.80999,93.55,56.01,70.75001,32.6,54.67001,2.870003,36.41,256.8,119.38,141.52,236.46,57.01,75.91,333.26,433.61,261.95,327.78,97.70998,56.7,274.05,144.77,163.67,166.7,196.94,215.84"" Condition=""[QuoteDetail.ID]"" KeepTogether=""true"">
      <TextObject Name=""Description1"" Left=""1.33"" Top=""350.83"" Width=""96.68"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Description]"" HorzAlign=""Right"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""CareInformation1"" Left=""235.36"" Top=""280.93"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Care Information]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""ClimateZones1"" Left=""235.36"" Top=""259.26"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Climate Zones]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""Soil1"" Left=""235.36"" Top=""218.69"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Soil]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""Sun1"" Left=""235.36"" Top=""186.88"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Sun]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""FlowerSeason1"" Left=""235.36"" Top=""164.49"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Flower Season]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""FlowerColor1"" Left=""235.36"" Top=""142.1"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Flower Color]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""Color1"" Left=""235.36"" Top=""119.71"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Color]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""Width1"" Left=""235.36"" Top=""97.32"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Width]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""Height1"" Left=""235.36"" Top=""74.93"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Height]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""Classification1"" Left=""235.36"" Top=""52.54"" Width=""134.02"" Height=""14.74"" Fill.Color=""White"" Text=""[Translation.Classification]"" Font=""Arial, 9.75pt, style=Bold""/>
      <TextObject Name=""BotanicalName1"" Left=""42.21"" Top=""26.46"" Width=""462.72"" Height=""22.07"" Fill.Color=""White"" Text=""[QuoteDetail.BotanicalName]"" VertAlign=""Center"" Font=""Times New Roman, 12.75pt, style=Italic""/>
      <TextObject Name=""CommonName1"" Left=""4"" Top=""2.87"" Width=""740.49"" Height=""24.09"" Fill.Color=""White"" Text=""[QuoteDetail.CommonName]"" Font=""Arial, 15.75pt, style=Bold""/>
      <TextObject Name=""Field5"" Left=""368.45"" Top=""259.26"" Width=""350.44"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.ClimateZones]"" Font=""Arial, 9.75pt""/>
      <TextObject Name=""Field9"" Left=""368.45"" Top=""97.32"" Width=""397.69"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.Width]"" Font=""Arial, 9.75pt""/>
      <TextObject Name=""Field10"" Left=""368.45"" Top=""119.71"" Width=""407.14"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.Color]"" Font=""Arial, 9.75pt""/>
      <TextObject Name=""Field11"" Left=""368.45"" Top=""218.69"" Width=""407.14"" Height=""28.35"" Fill.Color=""White"" Text=""[QuoteDetail.Soil]"" Font=""Arial, 9.75pt""/>
      <TextObject Name=""Field12"" Left=""368.45"" Top=""52.54"" Width=""350.44"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.Classification]"" Font=""Arial, 9.75pt""/>
      <TextObject Name=""Field13"" Left=""102.41"" Top=""352.16"" Width=""615.68"" Height=""100.35"" Border.Lines=""Bottom"" Fill.Color=""White"" Text=""[QuoteDetail.Description]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field14"" Left=""368.45"" Top=""280.93"" Width=""407.54"" Height=""65.83"" Fill.Color=""White"" Text=""[QuoteDetail.CareInformation]"" Font=""Arial, 9.75pt""/>
      <TextObject Name=""Field6"" Left=""368.45"" Top=""74.93"" Width=""350.44"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.MaximumHeight]"" Font=""Arial, 9.75pt""/>
      <PictureObject Name=""Picture1"" Top=""56.7"" Width=""236.25"" Height=""217.35"" DataColumn=""QuoteDetail.ImageLink""/>
      <TextObject Name=""Text1"" Left=""368.55"" Top=""142.1"" Width=""412.02"" Height=""18.9"" Text=""[QuoteDetail.FullColors]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text2"" Left=""368.55"" Top=""164.49"" Width=""406.35"" Height=""30.24"" Text=""[QuoteDetail.FullSeasons]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text4"" Left=""368.55"" Top=""186.88"" Width=""415.8"" Height=""18.9"" Text=""[QuoteDetail.FullSun]"" Font=""Arial, 10pt""/>
      <DataBand Name=""Data5"" Top=""482.82"" Width=""778.68"" Height=""30"" Visible=""false"" Fill.Color=""White"" DataSource=""QuoteDetail"" Filter=""[QuoteDetail.IncludeInPlantList]""/>
      <GroupFooterBand Name=""GroupFooter1"" Top=""516.15"" Width=""778.68"" Height=""14"" Visible=""false"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""533.47"" Width=""778.68"" Height=""13.05"" Visible=""false"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""549.85"" Width=""778.68"" Height=""42"" Fill.Color=""White"" Guides=""13.40002,28.74005"">
      <TextObject Name=""Field17"" Left=""684.09"" Top=""13.4"" Width=""35"" Height=""15.34"" Fill.Color=""White"" Text=""[Page]"" Font=""Arial, 9.75pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
      this.LoadFromString(source);
      this.InternalInit();
    } // InitializeComponent
    
    public Prompt_PlantInformation()
    {
      InitializeComponent();
    }
    
    #region Custom Code
    
    public static string Colors(int Locale, string value)
    {
    switch (Locale)
    {
    case 1031 : {return value.Replace("21", "Rot").Replace("22","Gelb").Replace("23","Rosa").Replace("24","Blau").Replace("25","Weiß").Replace("26","Orange").Replace("27","Lavendel").Replace("28","Violett").Replace("29","Mehrfarbig").Replace("39","Grün").Replace("40","Gelbbraun").Replace("41","Braun").Replace("42","Silber");}
    case 1033 : {return value.Replace("21", "Red").Replace("22","Yellow").Replace("23","Pink").Replace("24","Blue").Replace("25","White").Replace("26","Orange").Replace("27","Lavender").Replace("28","Purple").Replace("29","Multicolor").Replace("39","Green").Replace("40","Tan").Replace("41","Brown").Replace("42","Silver");}
    case 1034 : {return value.Replace("21", "Rojo").Replace("22","Amarillo").Replace("23","Rosa").Replace("24","Azul").Replace("25","Blanco").Replace("26","Naranja").Replace("27","Lavanda").Replace("28","Púrpura").Replace("29","Multicolor").Replace("39","Verde").Replace("40","Marrón Claro").Replace("41","Café").Replace("42","Plata");}
    case 1040 : {return value.Replace("21", "Rosso").Replace("22","Giallo").Replace("23","Rosa").Replace("24","Blu").Replace("25","Bianco").Replace("26","Arancio").Replace("27","Lavanda").Replace("28","Viola").Replace("29","Multicolore").Replace("39","Verde").Replace("40","Tan").Replace("41","Marrone").Replace("42","Argento");}
     default : return Colors(1033, value);
    }
    }
    
    public static string Sun(int Locale, string value)
    {
    switch (Locale)
    {
    case 1031 : {return value.Replace("30", "Vollsonne").Replace("31","Vollschatten").Replace("32","Wenig beschattet").Replace("33","Mehr beschattet");}
    case 1033 : {return value.Replace("30", "Full Sun").Replace("31","Full Shade").Replace("32","Light Shade").Replace("33","Mostly Shade");}
    case 1034 : {return value.Replace("30", "Sol Total").Replace("31","Sombra Total").Replace("32","Sombra Ligera").Replace("33","Mayormente Sombra");}
    case 1040 : {return value.Replace("30", "Pieno Sole").Replace("31","Pienna Ombra").Replace("32","Ombra leggera").Replace("33","Ombra costante");}
    default : return Sun(1033, value);
    }
    }
    
    public static string Season(int Locale, string value)
    {
    switch (Locale)
    {
    case 1031 : {return value.Replace("11", "Frühlinganfang").Replace("12","Frühling").Replace("13","Spätfrühling").Replace("14","Sommeranfang").Replace("15","Sommer").Replace("16","Spätsommer").Replace("17","Herbstanfang").Replace("18","Herbst").Replace("19","Spätherbst").Replace("20","Winter");}
    case 1033 : {return value.Replace("11", "Early Spring").Replace("12","Spring").Replace("13","Late Spring").Replace("14","Early Summer").Replace("15","Summer").Replace("16","Late Summer").Replace("17","Early Fall").Replace("18","Fall").Replace("19","Late Fall").Replace("20","Winter");}
    case 1034 : {return value.Replace("11", "Comenzando la Primavera").Replace("12","Primavera").Replace("13","Terminando la Primavera").Replace("14","Comenzando el Verano").Replace("15","Verano").Replace("16","Terminando el Verano").Replace("17","Comenzando el Otoño").Replace("18","Otoño").Replace("19","Terminando en Otoño").Replace("20","Invierno");}
    case 1040 : {return value.Replace("11", "Inizio Primavera").Replace("12","Primavera").Replace("13","Fine Primivera").Replace("14","Inizio Estate").Replace("15","Estate").Replace("16","Fine Estate").Replace("17","Inizio Autunno").Replace("18","Autunno").Replace("19","Fine Autunno").Replace("20","Inverno");}
    default : return Season(1033, value);
    }
    }
    #endregion
  }
}
