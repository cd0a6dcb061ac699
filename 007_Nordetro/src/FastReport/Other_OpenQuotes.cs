using FastReport;
using FastReport.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace FastReport
{
public class Other_OpenQuotes : Report
{
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    public TextObject Customer1;
    public DataBand Data1;
    public TextObject ExpirationDate1;
    public TextObject Field1;
    public TextObject Field12;
    public TextObject Field14;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field17;
    public TextObject Field18;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field22;
    public TextObject Field23;
    public TextObject Field24;
    public TextObject Field25;
    public TextObject Field26;
    public TextObject Field27;
    public TextObject Field28;
    public TextObject Field29;
    public TextObject Field3;
    public TextObject Field31;
    public TextObject Field37;
    public TextObject Field4;
    public TextObject Field42;
    public TextObject Field5;
    public TextObject Field8;
    public TextObject Field9;
    public GroupFooterBand GroupFooter1;
    public GroupHeaderBand GroupHeader1;
    public LineObject Line1;
    public LineObject Line2;
    public TextObject OpenQuotes1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public TextObject ProposalNumber1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject Text1;
    public TextObject Total1;
    public TextObject Total2;

    protected override object CalcExpression(string expression, Variant Value)
    {
        if (expression == "[QuoteHeader.ExpirationDate] >= DateTime.Now &&![QuoteHeader.QuoteAcceptance]")
        {
            return ((DateTime)Report.GetColumnValue("QuoteHeader.ExpirationDate")) >= DateTime.Now && !(((bool)Report.GetColumnValue("QuoteHeader.QuoteAcceptance")));
        }
        else if (expression == "DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])")
        {
            return DeliveryExemptCalc((bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])")
        {
            return DeliveryTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
        {
            return MaterialExemptCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
        {
            return MaterialTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
        {
            return LaborExemptCalc((bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
        {
            return LaborTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])")
        {
            return GuaranteeExemptCalc((bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])")
        {
            return GuaranteeTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
        {
            return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
        {
            return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
        {
            return ExtendedPriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
        {
            return TaxCalc((decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
        }
        else if (expression == "TotalTaxCalc([QuoteHeader.Tax],[QuoteHeader.ExtendedPrice])")
        {
            return TotalTaxCalc((decimal)Report.GetColumnValue("QuoteHeader.Tax"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
        }
        else if (expression == "LoadedUnitPriceCalc([QuoteHeader.ExtendedPrice],[QuoteHeader.Quantity])")
        {
            return LoadedUnitPriceCalc((decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])")
        {
            return InstallExemptCalc((bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])")
        {
            return InstallTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }
        else if (expression == "CompanyAndContactCalc([QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
        {
            return CompanyAndContactCalc((string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
        }

        return null;
    }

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

    private DateTime ToDateTime(object value)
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

    private object IIf(bool expression, object truePart, object falsePart)
    {
        return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    private object Switch(params object[] expressions)
    {
        return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    private bool IsNull(string name)
    {
        return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }

    private void InitializeComponent()
    {
		string xmlText = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""08/23/2024 10:15:11"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3LtjPAVZxQVkA9/DPQx4Cu"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.Deposit, Q.QuoteAcceptance, Q.VersionNumber, Q.QuoteName, Q.Comments, Q.ProjectName, Q.Note, Q.ReportTemplate, Q.ProposalTitle, Q.ProjectThumbnail, Q.JobDescription, Q.CoverPageTitle, Q.GreenhouseID, Q.CompanyID, Q.HST, Q.GST, Q.PST, Q.ActiveTaxCode, Q.QuoteTotal, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, C.Company, C.FirstName, C.LastName&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""PONumber"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" Enabled=""false"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Terms"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Deposit"" Enabled=""false"" DataType=""System.Decimal""/>
        <Column Name=""QuoteAcceptance"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""VersionNumber"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""QuoteName"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Comments"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""ProjectName"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Note"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""ReportTemplate"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" Enabled=""false"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""JobDescription"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""CoverPageTitle"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""GreenhouseID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""CompanyID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""HST"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""GST"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""PST"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""ActiveTaxCode"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""QuoteTotal"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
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
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""FirstName"" DataType=""System.String""/>
        <Column Name=""LastName"" DataType=""System.String""/>
        <Column Name=""DeliveryExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""DeliveryTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialExempt"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialTaxable"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborExempt"" DataType=""System.Decimal"" PropName=""Column3"" Calculated=""true"" Expression=""LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborTaxable"" DataType=""System.Decimal"" PropName=""Column4"" Calculated=""true"" Expression=""LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column3"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""TotalWithTax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalTaxCalc([QuoteHeader.Tax],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""LoadedUnitPriceCalc([QuoteHeader.ExtendedPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""InstallExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""InstallTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContactCalc([QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID"">
        <Column Name=""LocaleID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" DataType=""System.String""/>
        <Column Name=""Quote Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""SKU"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Description"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Quantity"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Extended Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Unit Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Taxable"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Sales Person"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Terms"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""PO Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Project Name"" Enabled=""false"" DataType=""System.String""/>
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
        <Column Name=""Total Quantity"" Enabled=""false"" DataType=""System.String""/>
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
        <Column Name=""Open Quotes"" DataType=""System.String""/>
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
        <Column Name=""Material List"" Enabled=""false"" DataType=""System.String""/>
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
        <Column Name=""Subtotal"" Enabled=""false"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Total Name=""SumTotalWithTax"" Expression=""[QuoteHeader.TotalWithTax]"" Evaluator=""Data1"" PrintOn=""GroupFooter1""/>
    <Total Name=""SumTotal"" Expression=""[QuoteHeader.TotalWithTax]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""17,252,592.1,688.1,414.55,578.55,1,96,0,703.08,116,315,269,493,475.55,529.55,616,707,535.1,613.1,31,142,701,22.1,109.1,21.92,110.92,529.2,623.2,625.2,130.95,216.95,130.79,218.79,239.95,314.95,240.03,315.03,414,509,413.91,510.91,633.15,739.15,152,231,328.75,404.75,328.86,402.86,727.65,420,584,362,611.1,700.1,81.9,485,710,487,587,585,698.4,626,684,4,87"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""703.08"" Height=""86"" Fill.Color=""White"" Guides=""17,49"">
      <TextObject Name=""OpenQuotes1"" Left=""17"" Top=""17"" Width=""235"" Height=""32"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Open Quotes]"" HorzAlign=""Center"" Font=""Arial, 20pt, style=Bold, Italic""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""126"" Width=""703.08"" Height=""48"" Fill.Color=""218, 218, 218"" Guides=""7,21,25,42,47.25,24"">
      <TextObject Name=""Total1"" Left=""592.1"" Top=""7"" Width=""96"" Height=""14"" Text=""[Translation.Total]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalNumber1"" Left=""414.55"" Top=""7"" Width=""164"" Height=""18"" CanGrow=""true"" Text=""[Translation.Proposal Number]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""1"" Top=""7"" Width=""95"" Height=""35"" CanGrow=""true"" Text=""[Translation.Expiration Date]"" Font=""Arial, 10pt, style=Bold""/>
      <LineObject Name=""Line1"" Top=""47.25"" Width=""703.08""/>
      <TextObject Name=""Customer1"" Left=""116"" Top=""7"" Width=""199"" Height=""17"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
    </PageHeaderBand>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""194"" Width=""703.08"" Height=""29"" Fill.Color=""White"" Condition=""[QuoteHeader.QuoteID]"">
      <DataBand Name=""Data1"" Top=""243"" Width=""703.08"" Height=""81"" Fill.Color=""White"" Guides=""0,18.89999,15,14,32,46,37,52.12,62,77.12,37.04001,52.16,51.04001,57,71,51,61,75,60,74,61.98999,77.10999,11,25,57.79999,72.79999,52.04001,55.94"" DataSource=""QuoteHeader"" Filter=""[QuoteHeader.ExpirationDate] &gt;= DateTime.Now &amp;&amp;![QuoteHeader.QuoteAcceptance]"">
        <TextObject Name=""Field15"" Left=""269"" Width=""224"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
        <TextObject Name=""Field16"" Left=""475.55"" Width=""54"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""0"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
        <TextObject Name=""Field42"" Left=""616"" Width=""91"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
        <TextObject Name=""Field28"" Left=""535.1"" Width=""78"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
        <TextObject Name=""Field1"" Left=""31"" Width=""111"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
        <TextObject Name=""Field12"" Left=""616"" Top=""32"" Width=""85"" Height=""14"" Fill.Color=""White"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field18"" Left=""22.1"" Top=""37"" Width=""87"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.DeliveryExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field19"" Left=""21.92"" Top=""62"" Width=""89"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.DeliveryTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field17"" Left=""529.2"" Top=""37.04"" Width=""94"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field14"" Left=""529.2"" Top=""62"" Width=""96"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field20"" Left=""130.95"" Top=""37.04"" Width=""86"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.MaterialExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field21"" Left=""130.79"" Top=""57"" Width=""88"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.MaterialTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field22"" Left=""239.95"" Top=""37"" Width=""75"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.LaborExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field23"" Left=""240.03"" Top=""61"" Width=""75"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.LaborTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field24"" Left=""414"" Top=""37.04"" Width=""95"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.GuaranteeExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field25"" Left=""413.91"" Top=""60"" Width=""97"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.GuaranteeTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field26"" Left=""633.15"" Top=""61.99"" Width=""106"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.TotalWithTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field4"" Left=""152"" Top=""11"" Width=""79"" Height=""14"" Fill.Color=""White"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field5"" Left=""328.75"" Top=""57.8"" Width=""76"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.InstallTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field3"" Left=""328.86"" Top=""37.04"" Width=""74"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.InstallExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        <TextObject Name=""Text1"" Left=""633.15"" Top=""37.04"" Width=""94.5"" Height=""18.9"" Text=""[QuoteHeader.Tax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" WordWrap=""false"" Font=""Arial, 10pt"" Trimming=""EllipsisCharacter""/>
      </DataBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""344"" Width=""703.08"" Height=""27"" Fill.Color=""White"" Guides=""10,24,25.12,25"">
        <TextObject Name=""Field9"" Left=""420"" Top=""10"" Width=""164"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field8"" Left=""116"" Top=""10"" Width=""246"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field27"" Left=""611.1"" Top=""10"" Width=""89"" Height=""15"" Fill.Color=""White"" Text=""[SumTotalWithTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field31"" Top=""10"" Width=""81.9"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Font=""Arial, 10pt""/>
      </GroupFooterBand>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""391"" Width=""703.08"" Height=""44"" Fill.Color=""White"" Guides=""10,22,36,21.92001,38.92001"">
      <LineObject Name=""Line2"" Left=""485"" Top=""10"" Width=""225""/>
      <TextObject Name=""Total2"" Left=""487"" Top=""22"" Width=""100"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" HorzAlign=""Right"" Font=""Arial, 11pt, style=Bold""/>
      <TextObject Name=""Field29"" Left=""585"" Top=""21.92"" Width=""113.4"" Height=""17"" Fill.Color=""White"" Text=""[SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 11pt, style=Bold""/>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""455"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,29"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""13"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field2"" Left=""4"" Top=""16"" Width=""83"" Height=""13"" Fill.Color=""White"" Text=""[Date]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
		this.LoadFromString(xmlText);
        InternalInit();
    }

    public Other_OpenQuotes()
    {
        InitializeComponent();
    }

    public static decimal DeliveryExemptCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
    {
        if (deliveryTaxStatus)
        {
            return decimal.Zero;
        }
        else
        {
            return (deliveryCharge * Convert.ToDecimal(quantity));
        }
    }

    public static decimal DeliveryTaxableCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
    {
        if (deliveryTaxStatus)
        {
            return (deliveryCharge * Convert.ToDecimal(quantity));
        }
        else
        {
            return decimal.Zero;
        }
    }

    public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
    {
        if (taxStatusMaterial)
        {
            return decimal.Zero;
        }
        else
        {
            return (netPrice * Convert.ToDecimal(quantity));
        }
    }

    public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
    {
        if (taxStatusMaterial)
        {
            return (netPrice * Convert.ToDecimal(quantity));
        }
        else
        {
            return decimal.Zero;
        }
    }

    public static decimal LaborExemptCalc(bool laborTaxStatus, decimal laborCharge, double quantity)
    {
        if (laborTaxStatus)
        {
            return decimal.Zero;
        }
        else
        {
            return (laborCharge * Convert.ToDecimal(quantity));
        }
    }

    public static decimal LaborTaxableCalc(bool laborTaxStatus, decimal laborCharge, double quantiy)
    {
        if (laborTaxStatus)
        {
            return (laborCharge * Convert.ToDecimal(quantiy));
        }
        else
        {
            return decimal.Zero;
        }
    }

    public static decimal InstallExemptCalc(bool installTaxStatus, decimal installCharge, double quantity)
    {
        if (installTaxStatus)
        {
            return decimal.Zero;
        }
        else
        {
            return (installCharge * Convert.ToDecimal(quantity));
        }  
    }

    public static decimal InstallTaxableCalc(bool installTaxStatus, decimal installCharge, double quantity)
    {
        if (installTaxStatus)
        {
            return (installCharge * Convert.ToDecimal(quantity));
        }
        else
        {
            return decimal.Zero;
        }
    }

    public static decimal GuaranteeExemptCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
    {
        if (guaranteeTaxStatus)
        {
            return decimal.Zero;
        }
        else
        {
            return (guaranteeCharge * Convert.ToDecimal(quantity));
        }
    }

    public static decimal GuaranteeTaxableCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
    {
        if (guaranteeTaxStatus)
        {
            return (guaranteeCharge * Convert.ToDecimal(quantity));
        }
        else
        {
            return decimal.Zero;
        }
    }

    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {

        return ((!taxStatusMaterial ? netPrice : decimal.Zero) + (!deliveryTaxStatus ? deliveryCharge : decimal.Zero) + (!laborTaxStatus ? laborCharge : decimal.Zero) + (!guaranteeTaxStatus ? guaranteeCharge : decimal.Zero) + (!installTaxStatus ? installCharge : decimal.Zero)) * Convert.ToDecimal(quantity);
    }

    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {
        return ((taxStatusMaterial ? netPrice : decimal.Zero) + (deliveryTaxStatus ? deliveryCharge : decimal.Zero) + (laborTaxStatus ? laborCharge : decimal.Zero) + (guaranteeTaxStatus ? guaranteeCharge : decimal.Zero) + (installTaxStatus ? installCharge : decimal.Zero)) * Convert.ToDecimal(quantity);
    }

    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {
        var taxable = ((taxStatusMaterial ? netPrice : decimal.Zero) + (deliveryTaxStatus ? deliveryCharge : decimal.Zero) + (laborTaxStatus ? laborCharge : decimal.Zero) + (guaranteeTaxStatus ? guaranteeCharge : decimal.Zero) + (installTaxStatus ? installCharge : decimal.Zero)) * Convert.ToDecimal(quantity);

        var nonTaxable = ((!taxStatusMaterial ? netPrice : decimal.Zero) + (!deliveryTaxStatus ? deliveryCharge : decimal.Zero) + (!laborTaxStatus ? laborCharge : decimal.Zero) + (!guaranteeTaxStatus ? guaranteeCharge : decimal.Zero) + (!installTaxStatus ? installCharge : decimal.Zero)) * Convert.ToDecimal(quantity);

        return taxable + nonTaxable;
    }

    public static decimal TaxCalc(decimal extendedTaxable,double taxRate)
    {
        return (extendedTaxable * Convert.ToDecimal(taxRate) * 0.01M);
    }

    public static decimal TotalTaxCalc(decimal tax,decimal extendedPrice)
    {
        return tax + extendedPrice;
    }

    public static decimal LoadedUnitPriceCalc(decimal extendedPrice, double quantity)
    {
        return Convert.ToDecimal(quantity) == decimal.Zero ? decimal.Zero : extendedPrice / Convert.ToDecimal(quantity);
    }

    public static string CompanyAndContactCalc(string firtName, string lastName, string company)
    {
        if (string.IsNullOrWhiteSpace(company))
        {
            return FullNameCalc(firtName, lastName);
        }
        else if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
        {
            return company.Trim();
        }
        else
        {
            return company.Trim() + " / " + FullNameCalc(firtName, lastName).Trim();
        }
    }

    public static string FullNameCalc(string firstName, string lastName)
    {
        return firstName + " " + lastName;
    }

    public static string QuoteNameVersionCalc(string versionNumber, string quoteName)
    {
        if (string.IsNullOrWhiteSpace(versionNumber))
        {
            return quoteName;
        }
        else
        {
            return quoteName + " / " + versionNumber;
        }
    }
}
}
