using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using FastReport.Functions;

namespace FastReport
{
  /// <summary>
  /// Quote report whose footer lists taxable and exempt subtotals, tax, total, deposit and amount
  /// due. The object fields below are bound by name to the layout.
  /// </summary>
  public class Quote_StandardwithDeposit : FastReport.Report
  {
    /// <summary>
    /// FastReport assigns these fields by matching their names to objects in the layout, so
    /// renaming a field breaks the binding.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    public TextObject Customer1;
    public TextObject CustomerNumber1;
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
    public TextObject Field17;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field28;
    public TextObject Field29;
    public TextObject Field3;
    public TextObject Field30;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field37;
    public TextObject Field38;
    public TextObject Field39;
    public TextObject Field4;
    public TextObject Field40;
    public TextObject Field41;
    public TextObject Field42;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field5;
    public TextObject Field6;
    public TextObject Field7;
    public TextObject Field8;
    public TextObject Field9;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line2;
    public LineObject Line3;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture1;
    public TextObject ProjectName1;
    public TextObject ProposalName1;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject SalesPerson1;
    public TextObject SizeUnit1;
    public TextObject SKU1;
    public TextObject Tax1;
    public TextObject Taxable1;
    public TextObject TaxExempt1;
    public TextObject Terms1;
    public TextObject Text1;
    public TextObject Text2;
    public TextObject Text3;
    public TextObject Text4;
    public TextObject Total1;
    public TextObject UnitPrice1;
    
    #region Report

    /// <summary>
    /// FastReport calls this with the exact expression text from the report XML. The strings must
    /// match character for character, or the branch is skipped and null is returned. Casts assume
    /// the column types declared in the dictionary. A DBNull value makes the cast throw
    /// InvalidCastException.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
        return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      else if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])")
        return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
      else if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
        return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
      else if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
        return FullAddress((string)Report.GetColumnValue("QuoteHeader.Address1"), (string)Report.GetColumnValue("QuoteHeader.Address2"));
      else if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
        return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.City"), (string)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      else if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      else if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      else if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedPriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      else if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
        return UnitPrice((double)Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      else if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
        return TaxCalc((bool)Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      else if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])")
        return TotalCalc((decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      else if (expression == "TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])")
        return TotalCalc((decimal)Report.GetTotalValue("SumExtendedTaxable"), (decimal)Report.GetTotalValue("SumExtendedExempt"), (double)Report.GetTotalValue("SumTax"));
      else if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
        return POCalc((string)Report.GetColumnValue("QuoteHeader.PONumber"), (string)Report.GetColumnValue("Translation.PO Number"));
      else if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
        return VersionCalc((string)Report.GetColumnValue("QuoteHeader.VersionNumber"), (string)Report.GetColumnValue("Translation.Version Number"));
      else if (expression == "[QuoteHeader.SumTotal]-[QuoteHeader.Deposit]")
        return (decimal)Report.GetColumnValue("QuoteHeader.SumTotal") - (decimal)Report.GetColumnValue("QuoteHeader.Deposit");
      else if (expression == "1140")
        return 1140;
      // Null is returned for any expression not listed above.
      return null;
    }

    // <summary>
    // Returns the absolute value of a decimal number.
    // </summary>
    // <param name="value">The decimal number.</param>
    // <returns>The absolute value of a decimal number.</returns>
    private sbyte Abs(sbyte value)
    {
      return Math.Abs(value);
    }
    
    // <summary>
    // Returns the absolute value of a decimal number.
    // </summary>
    // <param name="value">The decimal number.</param>
    // <returns>The absolute value of a decimal number.</returns>
    private short Abs(short value)
    {
      return Math.Abs(value);
    }
    
    // <summary>
    // Returns the absolute value of a decimal number.
    // </summary>
    // <param name="value">The decimal number.</param>
    // <returns>The absolute value of a decimal number.</returns>
    private int Abs(int value)
    {
      return Math.Abs(value);
    }
    
    // <summary>
    // Returns the absolute value of a decimal number.
    // </summary>
    // <param name="value">The decimal number.</param>
    // <returns>The absolute value of a decimal number.</returns>
    private long Abs(long value)
    {
      return Math.Abs(value);
    }
    
    // <summary>
    // Returns the absolute value of a decimal number.
    // </summary>
    // <param name="value">The decimal number.</param>
    // <returns>The absolute value of a decimal number.</returns>
    private float Abs(float value)
    {
      return Math.Abs(value);
    }
    
    // <summary>
    // Returns the absolute value of a decimal number.
    // </summary>
    // <param name="value">The decimal number.</param>
    // <returns>The absolute value of a decimal number.</returns>
    private double Abs(double value)
    {
      return Math.Abs(value);
    }
    
    // <summary>
    // Returns the absolute value of a decimal number.
    // </summary>
    // <param name="value">The decimal number.</param>
    // <returns>The absolute value of a decimal number.</returns>
    private decimal Abs(decimal value)
    {
      return Math.Abs(value);
    }

    // <summary>
    // Returns the angle whose cosine is the specified value.
    // </summary>
    // <param name="d">Cosine value.</param>
    // <returns>The angle whose cosine is the specified value.</returns>
    private double Acos(double d)
    {
      return Math.Acos(d);
    }

    // <summary>
    // Returns the angle whose sine is the specified value.
    // </summary>
    // <param name="d">Sine value.</param>
    // <returns>The angle whose sine is the specified value.</returns>
    private double Asin(double d)
    {
      return Math.Asin(d);
    }

    // <summary>
    // Returns the angle whose tangent is the specified value.
    // </summary>
    // <param name="d">Tangent value.</param>
    // <returns>The angle whose tangent is the specified value.</returns>
    private double Atan(double d)
    {
      return Math.Atan(d);
    }

    // <summary>
    // Returns the smallest integral value that is greater than or equal to the specified decimal number.
    // </summary>
    // <param name="a">A decimal number.</param>
    // <returns>The smallest integral value that is greater than or equal to the specified decimal number.</returns>
    private double Ceiling(double a)
    {
      return Math.Ceiling(a);
    }
    
    // <summary>
    // Returns the smallest integral value that is greater than or equal to the specified decimal number.
    // </summary>
    // <param name="d">A decimal number.</param>
    // <returns>The smallest integral value that is greater than or equal to the specified decimal number.</returns>
    private decimal Ceiling(decimal d)
    {
      return Math.Ceiling(d);
    }
    
    // <summary>
    // Returns the cosine of the specified angle.
    // </summary>
    // <param name="d">Angle, in radians.</param>
    // <returns>The cosine of the specified angle.</returns>
    private double Cos(double d)
    {
      return Math.Cos(d);
    }
    
    // <summary>
    // Returns e raised to the specified power.
    // </summary>
    // <param name="d">A number specifying a power.</param>
    // <returns>The number e raised to the power d.</returns>
    private double Exp(double d)
    {
      return Math.Exp(d);
    }
    
    // <summary>
    // Returns the largest integer less than or equal to the specified floating-point number.
    // </summary>
    // <param name="d">A floating-point number.</param>
    // <returns>The largest integer less than or equal to d.</returns>
    private double Floor(double d)
    {
      return Math.Floor(d);
    }
    
    // <summary>
    // Returns the largest integer less than or equal to the specified floating-point number.
    // </summary>
    // <param name="d">A floating-point number.</param>
    // <returns>The largest integer less than or equal to d.</returns>
    private decimal Floor(decimal d)
    {
      return Math.Floor(d);
    }
    
    // <summary>
    // Returns the natural (base e) logarithm of a specified number.
    // </summary>
    // <param name="d">The number whose logarithm is to be found.</param>
    // <returns>The natural (base e) logarithm of a specified number.</returns>
    private double Log(double d)
    {
      return Math.Log(d);
    }
    
    // <summary>
    // Returns the larger of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The larger of val1 or val2.</returns>
    private int Maximum(int val1, int val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    // <summary>
    // Returns the larger of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The larger of val1 or val2.</returns>
    private long Maximum(long val1, long val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    // <summary>
    // Returns the larger of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The larger of val1 or val2.</returns>
    private float Maximum(float val1, float val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    // <summary>
    // Returns the larger of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The larger of val1 or val2.</returns>
    private double Maximum(double val1, double val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }
    
    // <summary>
    // Returns the larger of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The larger of val1 or val2.</returns>
    private decimal Maximum(decimal val1, decimal val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }

    // <summary>
    // Returns the smaller of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The smaller of val1 or val2.</returns>
    private int Minimum(int val1, int val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    // <summary>
    // Returns the smaller of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The smaller of val1 or val2.</returns>
    private long Minimum(long val1, long val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    // <summary>
    // Returns the smaller of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The smaller of val1 or val2.</returns>
    private float Minimum(float val1, float val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    // <summary>
    // Returns the smaller of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The smaller of val1 or val2.</returns>
    private double Minimum(double val1, double val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    // <summary>
    // Returns the smaller of two values.
    // </summary>
    // <param name="val1">The first of two values to compare.</param>
    // <param name="val2">The second of two values to compare.</param>
    // <returns>The smaller of val1 or val2.</returns>
    private decimal Minimum(decimal val1, decimal val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }
    
    // <summary>
    // Rounds a decimal value to the nearest integer.
    // </summary>
    // <param name="a">A decimal number to be rounded.</param>
    // <returns>The integer nearest a.</returns>
    private double Round(double a)
    {
      return Math.Round(a);
    }
    
    // <summary>
    // Rounds a decimal value to the nearest integer.
    // </summary>
    // <param name="d">A decimal number to be rounded.</param>
    // <returns>The integer nearest a.</returns>
    private decimal Round(decimal d)
    {
      return Math.Round(d);
    }
    
    // <summary>
    // Rounds a double-precision floating-point value to a specified number of fractional digits.
    // </summary>
    // <param name="value">A double-precision floating-point number to be rounded.</param>
    // <param name="digits">The number of fractional digits in the return value. </param>
    // <returns>The number nearest to d that has a number of fractional digits equal to digits.</returns>
    private double Round(double value, int digits)
    {
      return Math.Round(value, digits);
    }
    
    // <summary>
    // Rounds a decimal value to a specified number of fractional digits. 
    // </summary>
    // <param name="d">A decimal number to be rounded.</param>
    // <param name="decimals">The number of decimal places in the return value. </param>
    // <returns>The number nearest to d that contains a number of fractional digits equal to decimals</returns>
    private decimal Round(decimal d, int decimals)
    {
      return Math.Round(d, decimals);
    }
    
    // <summary>
    // Returns the sine of the specified angle. 
    // </summary>
    // <param name="a">An angle, measured in radians.</param> 
    // <returns>The sine of a.</returns>
    private double Sin(double a)
    {
      return Math.Sin(a);
    }
    
    // <summary>
    // Returns the square root of a specified value.
    // </summary>
    // <param name="d">The number whose square root is to be found.</param>
    // <returns>The positive square root of d.</returns> 
    private double Sqrt(double d)
    {
      return Math.Sqrt(d);
    }
    
    // <summary>
    // Returns the tangent of the specified angle.
    // </summary>
    // <param name="a">An angle, measured in radians.</param> 
    // <returns>The tangent of d.</returns> 
    private double Tan(double a)
    {
      return Math.Tan(a);
    }
    
    // <summary>
    // Calculates the integral part of a specified double-precision floating-point number.
    // </summary>
    // <param name="d">A number to truncate.</param> 
    // <returns>The integral part of d; that is, the number that remains after any fractional digits have been discarded.</returns>
    private double Truncate(double d)
    {
      return Math.Truncate(d);
    }
    
    // <summary>
    // Calculates the integral part of a specified fixed-point number.
    // </summary>
    // <param name="d">A number to truncate.</param> 
    // <returns>The integral part of d; that is, the number that remains after any fractional digits have been discarded.</returns>
    private decimal Truncate(decimal d)
    {
      return Math.Truncate(d);
    }
    
    // <summary>
    // Returns an integer that represents the character code of the specified Unicode char.
    // </summary>
    // <param name="c">Unicode char.</param>
    // <returns>An integer that represents the character code.</returns>
    private int Asc(char c)
    {
      return StdFunctions.Asc(c);
    }
    
    // <summary>
    // Returns the character that corresponds to the specified character code.
    // </summary>
    // <param name="i">An integer that represents the character code.</param>
    // <returns>A character.</returns>
    private char Chr(int i)
    {
      return StdFunctions.Chr(i);
    }

    // <summary>
    // Inserts a specified string into a string at a specified index position.
    // </summary>
    // <param name="s">A base string.</param>
    // <param name="startIndex">A index position.</param>
    // <param name="value">A specified string to insert.</param>
    // <returns>A new string that is equivalent to this instance, but with the new string inserted.</returns>
    private string Insert(string s, int startIndex, string value)
    {
      return StdFunctions.Insert(s, startIndex, value);
    }
    
    // <summary>
    // Returns the number of characters in the specified string.
    // </summary>
    // <param name="s">The string whose length is to be found.</param>
    // <returns>The length in characters of s. If s is a null reference, the method returns 0.</returns>
    private int Length(string s)
    {
      return StdFunctions.Length(s);
    }
    
    // <summary>
    // Converts each uppercase letter in a string to the corresponding lowercase letter. 
    // </summary>
    // <param name="s">The string to convert. </param>
    // <returns>The string in lowercase.</returns>
    private string LowerCase(string s)
    {
      return StdFunctions.LowerCase(s);
    }
    
    // <summary>
    // Returns a new string that right-aligns the characters in this instance by padding them with spaces on the left, for a specified total length.
    // </summary>
    // <param name="s">A string.</param>
    // <param name="totalWidth">Total length.</param>
    // <returns>A new string that is equivalent to this instance, but right-aligned and padded on the left as necessary.</returns>
    private string PadLeft(string s, int totalWidth)
    {
      return StdFunctions.PadLeft(s, totalWidth);
    }
    
    // <summary>
    // Returns a new string that right-aligns the characters in this instance by padding them on the left with a specified character, for a specified total length.
    // </summary>
    // <param name="s">A string.</param>
    // <param name="totalWidth">Total length.</param>
    // <param name="paddingChar">Unicode padding char.</param>
    // <returns> A new string that is equivalent to this instance, but right-aligned and padded on the left as necessary.</returns>
    private string PadLeft(string s, int totalWidth, char paddingChar)
    {
      return StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }
    
    // <summary>
    // Returns a new string that left-aligns the characters in this instance by padding them with spaces on the right, for a specified total length.
    // </summary>
    // <param name="s">A string.</param>
    // <param name="totalWidth">Total length.</param>
    // <returns>A new string that is equivalent to this instance, but left-aligned and padded on the right as necessary.</returns>
    private string PadRight(string s, int totalWidth)
    {
      return StdFunctions.PadRight(s, totalWidth);
    }
    
    // <summary>
    // Returns a new string that left-aligns the characters in this instance by padding them on the right with a specified character, for a specified total length.
    // </summary>
    // <param name="s">A string.</param>
    // <param name="totalWidth">Total length.</param>
    // <param name="paddingChar">Unicode padding char.</param>
    // <returns>A new string that is equivalent to this instance, but left-aligned and padded on the right as necessary.</returns>
    private string PadRight(string s, int totalWidth, char paddingChar)
    {
      return StdFunctions.PadRight(s, totalWidth, paddingChar);
    }
        
    // <summary>
    // Returns a new string in which all characters in the current string are removed, starting at a specified zero-based position in the current string and continuing through the last position.
    // </summary>
    // <param name="s">A string.</param>
    // <param name="startIndex">Zero-based position, to start.</param>
    // <returns> A new string that is equivalent to this string except for the removed characters.</returns>
    private string Remove(string s, int startIndex)
    {
      return StdFunctions.Remove(s, startIndex);
    }
    
    // <summary>
    // Returns a new string in which a specified number of characters in the current string are deleted beginning at a specified position.
    // </summary>
    // <param name="s">A string.</param>
    // <param name="startIndex">Zero-based position, to start.</param>
    // <param name="count">The number of characters to delete.</param>
    // <returns>A new string that is equivalent to this string except for the removed characters.</returns>
    private string Remove(string s, int startIndex, int count)
    {
      return StdFunctions.Remove(s, startIndex, count);
    }
    
    // <summary>
    // Returns a new string in which all occurrences of a specified string in the current instance are replaced with another specified string.
    // </summary>
    // <param name="s">A string.</param>
    // <param name="oldValue">A string to be replaced.</param>
    // <param name="newValue">A string to replace all occurrences of old.</param>
    // <returns>A new string that is equivalent to the current string except that all instances of oldValue are replaced with newValue.</returns>
    private string Replace(string s, string oldValue, string newValue)
    {
      return StdFunctions.Replace(s, oldValue, newValue);
    }
    
    // <summary>
    // Retrieves a substring from this string. The substring starts at a specified character position.
    // </summary>
    // <param name="s">A string to retrieve the substring from.</param>
    // <param name="startIndex">The zero-based starting character position of substring in this string.</param>
    // <returns>A string that is equivalent to the substring that begins at startIndex in this string, or Empty if startIndex is equal to the length of this instance.</returns>
    private string Substring(string s, int startIndex)
    {
      return StdFunctions.Substring(s, startIndex);
    }
    
    // <summary>
    // Retrieves a substring from this string. The substring starts at a specified character position and has a specified length.
    // </summary>
    // <param name="s">A string to retrieve the substring from.</param>
    // <param name="startIndex">The zero-based starting character position of substring in this string.</param>
    // <param name="length">The length in characters of the substring.</param>
    // <returns>A string that is equivalent to the substring of length length that begins at startIndex in this string, or Empty if startIndex is equal to the length of this instance and length is zero.</returns>
    private string Substring(string s, int startIndex, int length)
    {
      return StdFunctions.Substring(s, startIndex, length);
    }
    
    // <summary>
    // Converts the first character of each word to uppercase.
    // </summary>
    // <param name="s">A string.</param>
    // <returns>A new string in which the first character of each word is uppercase.</returns>
    private string TitleCase(string s)
    {
      return StdFunctions.TitleCase(s);
    }
    
    // <summary>
    // Removes all leading and trailing white-space characters from the current string.
    // </summary>
    // <param name="s">A string.</param>
    // <returns>The new string that remains after all white-space characters are removed from the start and end of the current string.</returns>
    private string Trim(string s)
    {
      return StdFunctions.Trim(s);
    }
    
    // <summary>
    // Converts each lowercase letter in a string to a corresponding uppercase letter.
    // </summary>
    // <param name="s">A string to convert.</param>
    // <returns>A string in uppercase.</returns>
    private string UpperCase(string s)
    {
      return StdFunctions.UpperCase(s);
    }
    
    // <summary>
    // Returns new DateTime object that adds the specified number of days to the value of the specified DateTime.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <param name="value">An instance of Double.</param>
    // <returns>A DateTime whose value is the sum of the date and time represented by this instance and the number of days represented by value.</returns>
    private DateTime AddDays(DateTime date, double value)
    {
      return StdFunctions.AddDays(date, value);
    }

    // <summary>
    // Returns new DateTime object that adds the specified number of hours to the value of the specified DateTime.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <param name="value">An instance of Double.</param>
    // <returns>A DateTime whose value is the sum of the date and time represented by this instance and the number of hours represented by value.</returns>
    private DateTime AddHours(DateTime date, double value)
    {
      return StdFunctions.AddHours(date, value);
    }

    // <summary>
    // Returns new DateTime object that adds the specified number of minutes to the value of the specified DateTime.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <param name="value">An instance of Double.</param>
    // <returns>A DateTime whose value is the sum of the date and time represented by this instance and the number of minutes represented by value.</returns>
    private DateTime AddMinutes(DateTime date, double value)
    {
      return StdFunctions.AddMinutes(date, value);
    }
    

    // <summary>
    // Returns new DateTime object that adds the specified number of months to the value of the specified DateTime.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <param name="value">An instance of Int32.</param>
    // <returns>A DateTime whose value is the sum of the date and time represented by this instance and months.</returns> 
    private DateTime AddMonths(DateTime date, int value)
    {
      return StdFunctions.AddMonths(date, value);
    }

    // <summary>
    // Returns new DateTime object that adds the specified number of seconds to the value of the specified DateTime.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <param name="value">An instance of Double.</param>
    // <returns>A DateTime whose value is the sum of the date and time represented by this instance and the number of seconds represented by value.</returns>
    private DateTime AddSeconds(DateTime date, double value)
    {
      return StdFunctions.AddSeconds(date, value);
    }
    

    // <summary>
    // Returns new DateTime object that adds the specified number of years to the value of the specified DateTime.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <param name="value">An instance of Int32.</param>
    // <returns>A DateTime whose value is the sum of the date and time represented by this instance and years.</returns> 
    private DateTime AddYears(DateTime date, int value)
    {
      return StdFunctions.AddYears(date, value);
    }
    
    // <summary>
    // Returns a TimeSpan that is the time interval between date1 and date2; that is, date2 minus date1.
    // </summary>
    // <param name="date1">An instance of DateTime.</param>
    // <param name="date2">An instance of DateTime.</param>
    // <returns>An object that is the value of the DateTime object minus the value of the specified DateTime object.</returns>
    private TimeSpan DateDiff(DateTime date1, DateTime date2)
    {
      return StdFunctions.DateDiff(date1, date2);
    }
    
    // <summary>
    // Returns the DateTime representing a specified year, month, and day.
    // </summary>
    // <param name="year">The year (1 through 9999). </param>
    // <param name="month">The month (1 through 12). </param>
    // <param name="day">The day (1 through the number of days in month). </param>
    // <returns>An object that is set to the specified date.</returns>
    private DateTime DateSerial(int year, int month, int day)
    {
      return StdFunctions.DateSerial(year, month, day);
    }

    // <summary>
    // Returns the day component of a date.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>The day component of a date, a number from 1 to 31.</returns> 
    private int Day(DateTime date)
    {
      return StdFunctions.Day(date);
    }
    
    // <summary>
    // Returns the day of the week of a date.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>The name of the day of the week of a date.</returns>
    private string DayOfWeek(DateTime date)
    {
      return StdFunctions.DayOfWeek(date);
    }
    
    // <summary>
    // Returns the day of the year of a date.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>A number from 1 to 366 representing the day of the year.</returns>
    private int DayOfYear(DateTime date)
    {
      return StdFunctions.DayOfYear(date);
    }
    
    // <summary>
    // Returns the number of days in a month of a specified year.
    // </summary>
    // <param name="year">The year (1 through 9999).</param>
    // <param name="month">The month (1 through 12). </param> 
    // <returns>The number of days in month for the specified year.</returns>
    private int DaysInMonth(int year, int month)
    {
      return StdFunctions.DaysInMonth(year, month);
    }
    
    // <summary>
    // Returns the hour component of the specified DateTime object.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>The hour component of the value of the specified DateTime.</returns>
    private int Hour(DateTime date)
    {
      return StdFunctions.Hour(date);
    }
    
    // <summary>
    // Returns the minute component of the specified DateTime object.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>The minute component of the value of the specified DateTime.</returns>
    private int Minute(DateTime date)
    {
      return StdFunctions.Minute(date);
    }
    
    // <summary>
    // Returns the month component of a date.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>The month component of a date, a number from 1 to 12.</returns>
    private int Month(DateTime date)
    {
      return StdFunctions.Month(date);
    }
    
    // <summary>
    // Gets the name of a month.
    // </summary>
    // <param name="month">A number from 1 to 12.</param> 
    // <returns>The name of a month.</returns> 
    private string MonthName(int month)
    {
      return StdFunctions.MonthName(month);
    }
    
    // <summary>
    // Returns the second component of the specified DateTime object.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>The second component of the value of the specified DateTime.</returns>
    private int Second(DateTime date)
    {
      return StdFunctions.Second(date);
    }
    
    // <summary>
    // Returns a number that represents a week of a year.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>A number that represents the week of a year.</returns>
    private int WeekOfYear(DateTime date)
    {
      return StdFunctions.WeekOfYear(date);
    }
    
    // <summary>
    // Returns the year component of a date.
    // </summary>
    // <param name="date">An instance of DateTime.</param>
    // <returns>The year component of a date, a number from 1 to 9999.</returns>
    private int Year(DateTime date)
    {
      return StdFunctions.Year(date);
    }
    

    // <summary>
    // Replaces one or more format items in a specified string with the string representation of a specified object.
    // </summary>
    // <param name="format">A composite format string.</param>
    // <param name="args">The object to format.</param>
    // <returns> A copy of format in which the format items have been replaced by the string representation of the specified objects.</returns>
    private string Format(string format, params object[] args)
    {
      return StdFunctions.Format(format, args);
    }
    
    // <summary>
    // Converts the specified number to string with the "c" (currency) format specifier.
    // </summary>
    // <param name="value">A number.</param>
    // <returns>The string representation of the value of this instance, formatted with the "c" (currency) format specifier.</returns>
    private string FormatCurrency(object value)
    {
      return StdFunctions.FormatCurrency(value);
    }
    
    // <summary>
    // Converts the specified number to string with the "c" (currency) format specifier.
    // </summary>
    // <param name="value">A number.</param>
    // <param name="decimalDigits">A precision specifier.</param>
    // <returns>The string representation of the value of this instance, formatted with the "c" (currency) format specifier.</returns>
    private string FormatCurrency(object value, int decimalDigits)
    {
      return StdFunctions.FormatCurrency(value, decimalDigits);
    }
    
    // <summary>
    // Converts the value of the specified DateTime object to its equivalent long date string representation.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>The string representation of the value of this instance, formatted with the "D" (Long date pattern) format specifier.</returns>
    private string FormatDateTime(DateTime value)
    {
      return StdFunctions.FormatDateTime(value);
    }
    
    // <summary>
    // Converts the value of the specified DateTime object to its string representation using the specified format.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="format">A format specifier.</param>
    // <returns>The string representation of the value of this instance, formatted with the format specifier.</returns>
    private string FormatDateTime(DateTime value, string format)
    {
      return StdFunctions.FormatDateTime(value, format);
    }
    
    // <summary>
    // Converts the specified number to string with the "N" (number) format specifier.
    // </summary>
    // <param name="value">A number.</param>
    // <returns>The string representation of the value of this instance, formatted with the "N" (number) format specifier.</returns>
    private string FormatNumber(object value)
    {
      return StdFunctions.FormatNumber(value);
    }
       
    // <summary>
    // Converts the specified number to string with the format specifier "N" (number).
    // </summary>
    // <param name="value">A number.</param>
    // <param name="decimalDigits">A precision specifier.</param>
    // <returns>The string representation of the value of this instance, formatted with the "N" (number) format specifier.</returns>
    private string FormatNumber(object value, int decimalDigits)
    {
      return StdFunctions.FormatNumber(value, decimalDigits);
    }
    
    // <summary>
    // Converts the specified number to string with the "P" (percent) format specifier.
    // </summary>
    // <param name="value">A number.</param>
    // <returns>The string representation of the value of this instance, formatted with the "P" (percent) format specifier.</returns>
    private string FormatPercent(object value)
    {
      return StdFunctions.FormatPercent(value);
    }
    
    // <summary>
    // Converts the specified number to string with the "P" (percent) format specifier.
    // </summary>
    // <param name="value">A number.</param>
    // <param name="decimalDigits">A precision specifier.</param>
    // <returns>The string representation of the value of this instance, formatted with the "P" (percent) format specifier.</returns>
    private string FormatPercent(object value, int decimalDigits)
    {
      return StdFunctions.FormatPercent(value, decimalDigits);
    }
   
    // <summary>
    // Converts the specified value to a boolean.
    // </summary>
    // <param name="value">An object to convert.</param>
    // <returns>A boolean.</returns>
    private bool ToBoolean(object value)
    {
      return Convert.ToBoolean(value);
    }

    // <summary>
    // Converts the specified value to a byte.
    // </summary>
    // <param name="value">An object to convert.</param>
    // <returns>A byte.</returns>
    private byte ToByte(object value)
    {
      return Convert.ToByte(value);
    }

    // <summary>
    // Converts the specified value to a char.
    // </summary>
    // <param name="value">An object to convert.</param>
    // <returns>A char.</returns> 
    private char ToChar(object value)
    {
      return Convert.ToChar(value);
    }
    
    // <summary>
    // Converts the specified value to a DateTime.
    // </summary>
    // <param name="value">An object to convert.</param>
    // <returns>A DateTime.</returns>
    private DateTime ToDateTime(object value)
    {
      return Convert.ToDateTime(value);
    }
    
    // <summary>
    // Converts the specified value to a decimal.
    // </summary>
    // <param name="value">An object to convert.</param>
    // <returns>A Decimal.</returns>
    private decimal ToDecimal(object value)
    {
      return Convert.ToDecimal(value);
    }
    
    // <summary>
    // Converts the specified value to a double.
    // </summary>
    // <param name="value">An object to convert.</param>
    // <returns>A Double.</returns>
    private double ToDouble(object value)
    {
      return Convert.ToDouble(value);
    }
    
    // <summary>
    // Converts the specified value to an int.
    // </summary>
    // <param name="value">An object to convert.</param>
    // <returns>An int.</returns>
    private int ToInt32(object value)
    {
      return Convert.ToInt32(value);
    }
    
    // <summary>
    // Converts the specified number to its equivalent string representation that is encoded with roman digits.
    // </summary> 
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToRoman(object value)
    {
      return StdFunctions.ToRoman(value);
    }
    
    // <summary>
    // Converts the specified value to a single.
    // </summary>
    // <param name="value">An object to convert.</param>
    // <returns>A single.</returns>
    private float ToSingle(object value)
    {
      return Convert.ToSingle(value);
    }
    
    // <summary>
    // Converts the specified value to a string.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToString(object value)
    {
      return Convert.ToString(value);
    }
    
    // <summary>
    // Converts the specified value to a English written cardinal or a ordinal number string.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWords(object value)
    {
      return StdFunctions.ToWords(value);
    }
    
    // <summary>
    // Converts the specified value to a English written cardinal or a ordinal number string.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWords(object value, string currencyName)
    {
      return StdFunctions.ToWords(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a English written cardinal or a ordinal number string.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWords(object value, string one, string many)
    {
      return StdFunctions.ToWords(value, one, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "hi-IN" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsIn(object value)
    {
      return StdFunctions.ToWordsIn(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "hi-IN" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsIn(object value, string currencyName)
    {
      return StdFunctions.ToWordsIn(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "hi-IN" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsIn(object value, string one, string many)
    {
      return StdFunctions.ToWordsIn(value, one, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "de-DE" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsDe(object value)
    {
      return StdFunctions.ToWordsDe(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "de-DE" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsDe(object value, string currencyName)
    {
      return StdFunctions.ToWordsDe(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "de-DE" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsDe(object value, string one, string many)
    {
      return StdFunctions.ToWordsDe(value, one, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "en-GB" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsEnGb(object value)
    {
      return StdFunctions.ToWordsEnGb(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "en-GB" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsEnGb(object value, string currencyName)
    {
      return StdFunctions.ToWordsEnGb(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "en-GB" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsEnGb(object value, string one, string many)
    {
      return StdFunctions.ToWordsEnGb(value, one, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "es-ES" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsEs(object value)
    {
      return StdFunctions.ToWordsEs(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "es-ES" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsEs(object value, string currencyName)
    {
      return StdFunctions.ToWordsEs(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "es-ES" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsEs(object value, string one, string many)
    {
      return StdFunctions.ToWordsEs(value, one, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "fr-FR" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsFr(object value)
    {
      return StdFunctions.ToWordsFr(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "fr-FR" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsFr(object value, string currencyName)
    {
      return StdFunctions.ToWordsFr(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "fr-FR" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsFr(object value, string one, string many)
    {
      return StdFunctions.ToWordsFr(value, one, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "nl-NL" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsNl(object value)
    {
      return StdFunctions.ToWordsNl(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "nl-NL" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsNl(object value, string currencyName)
    {
      return StdFunctions.ToWordsNl(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "nl-NL" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsNl(object value, string one, string many)
    {
      return StdFunctions.ToWordsNl(value, one, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "ru-RU" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsRu(object value)
    {
      return StdFunctions.ToWordsRu(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "ru-RU" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsRu(object value, string currencyName)
    {
      return StdFunctions.ToWordsRu(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "ru-RU" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="male">A boolean.</param>
    // <param name="one">A string.</param>
    // <param name="two">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsRu(object value, bool male, string one, string two, string many)
    {
      return StdFunctions.ToWordsRu(value, male, one, two, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "uk-UA" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsUkr(object value)
    {
      return StdFunctions.ToWordsUkr(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "uk-UA" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsUkr(object value, string currencyName)
    {
      return StdFunctions.ToWordsUkr(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "uk-UA" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="male">A boolean.</param>
    // <param name="one">A string.</param>
    // <param name="two">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsUkr(object value, bool male, string one, string two, string many)
    {
      return StdFunctions.ToWordsUkr(value, male, one, two, many);
    }

    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "es-ES" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsSp(object value, string currencyName)
    {
      return StdFunctions.ToWordsSp(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "es-ES" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsSp(object value)
    {
      return StdFunctions.ToWordsSp(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "es-ES" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsSp(object value, string one, string many)
    {
      return StdFunctions.ToWordsSp(value, one, many);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "fa-IR" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsPersian(object value, string currencyName)
    {
      return StdFunctions.ToWordsPersian(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "fa-IR" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsPersian(object value)
    {
      return StdFunctions.ToWordsPersian(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "fa-IR" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsPersian(object value, string one, string many)
    {
      return StdFunctions.ToWordsPersian(value, one, many);
    }
    
    // <summary>
    // Converts the specified string to a letter appropriate to the "la-LA" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToLetters(object value)
    {
      return StdFunctions.ToLetters(value);
    }
    
    // <summary>
    // Converts the specified string to a letter appropriate to the "la-LA" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="isUpper">A boolean.</param>
    // <returns>A string.</returns>
    private string ToLetters(object value, bool isUpper)
    {
      return StdFunctions.ToLetters(value, isUpper);
    }
    
    // <summary>
    // Converts the specified string to a letter appropriate to the "ru-RU" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToLettersRu(object value)
    {
      return StdFunctions.ToLettersRu(value);
    }
    
    // <summary>
    // Converts the specified string to a letter appropriate to the "ru-RU" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="isUpper">A boolean.</param>
    // <returns>A string.</returns>
    private string ToLettersRu(object value, bool isUpper)
    {
      return StdFunctions.ToLettersRu(value, isUpper);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "pl-PL" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="currencyName">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsPl(object value, string currencyName)
    {
      return StdFunctions.ToWordsPl(value, currencyName);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "pl-PL" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <returns>A string.</returns>
    private string ToWordsPl(object value)
    {
      return StdFunctions.ToWordsPl(value);
    }
    
    // <summary>
    // Converts the specified value to a cardinal or a ordinal number string appropriate to the "pl-PL" culture.
    // </summary>
    // <param name="value">An object to format.</param>
    // <param name="one">A string.</param>
    // <param name="many">A string.</param>
    // <returns>A string.</returns>
    private string ToWordsPl(object value, string one, string many)
    {
      return StdFunctions.ToWordsPl(value, one, many);
    }

    // <summary>
    // Returns an object, which represents one of the specified options by index.
    // </summary>
    // <param name="index">Index of option..</param>
    // <param name="choice">An array which contains options.</param>
    // <returns>An element of the choice array, which index is specified.</returns>
    private object Choose(double index, params object[] choice)
    {
      return StdFunctions.Choose(index, choice);
    }

    // <summary>
    // Returns an object, which represents one of the specified options
    // depending on the specified condition.
    // </summary>
    // <param name="expression">The condition.</param>
    // <param name="truePart">An object, which represents the result
    // if the condition is True.</param>
    // <param name="falsePart">An object, which represents the result
    // if the condition is False.</param>
    // <returns>truePart object, if expression is true, otherwise falsePart.</returns>
    private object IIf(bool expression, object truePart, object falsePart)
    {
      return StdFunctions.IIf(expression, truePart, falsePart);
    }
    
    //  <summary>
    // Evaluates a list of conditions and returns an object, which represents the 
    // result corresponding to the first condition that evaluates to True.
    // </summary>
    // <param name="expressions">A set of conditions. </param>
    // <returns>An object.</returns>  
    private object Switch(params object[] expressions)
    {
      return StdFunctions.Switch(expressions);   
    }
    
    // <summary>
    // Determines whether the specified column is marked as null value.
    // </summary>
    // <param name="name">The column name.</param>
    // <returns>true if the specified column is null; otherwise, false.</returns>
    private bool IsNull(string name)
    {
      return StdFunctions.IsNull(Report, name);
    }

    /// <summary>
    /// Builds the layout and data dictionary from the embedded XML. Detail rows join quote, line,
    /// customer and company, filtered by the QuoteID command parameter. This must run before any
    /// band or object field is used.
    /// </summary>
    private void InitializeComponent()
    {
      string reportString = "\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:30"" ReportInfo.Modified=""02/25/2025 13:49:12"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2MVAHIpXc7tvBBGwQ7t2aL"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.Deposit&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""PONumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""VersionNumber"" DataType=""System.String""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""CompanyID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""SKU"" DataType=""System.String""/>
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
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""Hours"" DataType=""System.Single""/>
        <Column Name=""HourlyRate"" DataType=""System.Decimal""/>
        <Column Name=""LaborType"" DataType=""System.Int32""/>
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
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""TaxExempt"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhone"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column1"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column2"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""CustomerAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""Total"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])""/>
        <Column Name=""SumTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])""/>
        <Column Name=""IfPONumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""POCalc([QuoteHeader.PONumber],[Translation.PO Number])""/>
        <Column Name=""IfVersionNumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])""/>
        <Column Name=""Deposit"" DataType=""System.Decimal""/>
        <Column Name=""AmountDue"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.SumTotal]-[QuoteHeader.Deposit]""/>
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
        <Column Name=""Plant Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Version Number"" DataType=""System.String""/>
        <Column Name=""Accepted By"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Other Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Print Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Deposit"" DataType=""System.String""/>
        <Column Name=""Subtotals"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Amount Due"" DataType=""System.String""/>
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
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1140""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12.67,285.67,12.85,287.85,286.85,288.85,527.05,702.74,0,703.08,278.43,518.46,379,528,529,530,531,22,158,285,714,719,708,707,718,18,188,544.55,619.55,620.55,705.55,87.65,172.55,-5.45,90.55,172.65,342.65,475.55,611.1,692.1,535.1,610.1,466.1,159.65,479.65,1,156.65,499,621,630,600,711,599.89,711.02,485,498.96,630.13,704,626,684"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""130"" Fill.Color=""White"" Guides=""18,36.9,37,55.9,55.94,74.84,75.01,93.91,92.34,111.24,7.6,119.88,129,9.6,105.61"">
      <TextObject Name=""Field35"" Left=""12.67"" Top=""18"" Width=""273"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12.85"" Top=""36.9"" Width=""275"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12.85"" Top=""55.8"" Width=""274"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""12.85"" Top=""74.7"" Width=""274"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""12.85"" Top=""93.6"" Width=""276"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""527.05"" Top=""7.6"" Width=""175.69"" Height=""112.28"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line3"" Top=""129"" Width=""703.08"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture1"" Left=""278.43"" Top=""9.6"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""133.32"" Width=""703.08"" Height=""10.1"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""146.75"" Width=""703.08"" Height=""204"" Fill.Color=""White"" Guides=""149,163,129,143,109,123,90,104,70,84,50,64,31,45,11,26.12,103,121.9,65,83.89999,102.9,46,64.89999,68.89999,49.89999,69,87.89999,88,106.9,29.89999,165,183.9,184,202.9,107,125.9,167.9,147.9"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""379"" Top=""145.54"" Width=""149"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""379"" Top=""126.32"" Width=""150"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""379"" Top=""107.1"" Width=""151"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Terms1"" Left=""379"" Top=""87.88"" Width=""152"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Terms]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""379"" Top=""68.66"" Width=""150"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""379"" Top=""49.44"" Width=""149"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""379"" Top=""30.22"" Width=""149"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""379"" Top=""11"" Width=""150"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""136"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""530"" Top=""49.44"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""530"" Top=""30.22"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field20"" Left=""530"" Top=""68.66"" Width=""189"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field21"" Left=""530"" Top=""87.88"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.Terms]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""530"" Top=""11"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field6"" Left=""379"" Top=""164.76"" Width=""329"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.IfPONumber]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field7"" Left=""379"" Top=""184"" Width=""328"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.IfVersionNumber]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field8"" Left=""530"" Top=""107.1"" Width=""188"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""530"" Top=""145.54"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field9"" Left=""530"" Top=""126.32"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Customer1"" Left=""18"" Top=""11"" Width=""170"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""354.07"" Width=""703.08"" Height=""54.45"" Fill.Color=""218, 218, 218"" Guides=""13,42,45,40,52.92001,27"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""UnitPrice1"" Left=""544.55"" Top=""13"" Width=""75"" Height=""29"" CanGrow=""true"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""ExtendedPrice1"" Left=""620.55"" Top=""13"" Width=""85"" Height=""32"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""87.65"" Top=""13"" Width=""84.9"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Top=""52.92"" Width=""703.08""/>
        <TextObject Name=""SKU1"" Left=""-5.45"" Top=""13"" Width=""96"" Height=""14"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""172.65"" Top=""13"" Width=""170"" Height=""14"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Quantity1"" Left=""475.55"" Top=""13"" Width=""69"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <DataBand Name=""Data1"" Top=""411.85"" Width=""703.08"" Height=""23.9"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""5,20,35.23999,19"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field42"" Left=""611.1"" Top=""5"" Width=""81"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field28"" Left=""535.1"" Top=""5"" Width=""75"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field16"" Left=""466.1"" Top=""5"" Width=""69"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field15"" Left=""159.65"" Top=""5"" Width=""320"" Height=""18.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 9.5pt""/>
          <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""86.65"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""87.65"" Top=""5"" Width=""69"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""439.07"" Width=""703.08"" Height=""156.87"" Fill.Color=""White"" Guides=""85.88,99.88,62.53998,76.53998,39.94,53.94,15.88,29.88,77.53998,100.88,16,31,54.94,4,114.01,132.91,137.75,156.65"">
          <TextObject Name=""Total1"" Left=""480.1"" Top=""85.88"" Width=""122"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Tax1"" Left=""480.1"" Top=""62.54"" Width=""131"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TaxExempt1"" Left=""480.1"" Top=""39.21"" Width=""131"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax Exempt]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Taxable1"" Left=""480.1"" Top=""15.88"" Width=""131"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""581.1"" Top=""61.54"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9.5pt, style=Bold""/>
          <TextObject Name=""Field45"" Left=""580.99"" Top=""84.88"" Width=""111.13"" Height=""15"" Border.Lines=""Top"" Fill.Color=""White"" Text=""[QuoteHeader.SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9.5pt, style=Bold, Italic""/>
          <TextObject Name=""Field29"" Left=""581.1"" Top=""14.88"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9.5pt, style=Bold""/>
          <TextObject Name=""Field30"" Left=""581.1"" Top=""38.21"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9.5pt, style=Bold""/>
          <LineObject Name=""Line2"" Left=""485"" Top=""4"" Width=""229"" Border.Width=""2""/>
          <TextObject Name=""Text1"" Left=""580.99"" Top=""114.01"" Width=""111.13"" Height=""18.9"" Border.Lines=""Bottom"" Text=""[QuoteHeader.Deposit]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" WordWrap=""false"" Font=""Arial, 9.5pt, style=Bold, Italic"" Trimming=""EllipsisCharacter""/>
          <TextObject Name=""Text2"" Left=""480.06"" Top=""114.01"" Width=""131.17"" Height=""18.9"" Text=""[Translation.Deposit]"" Font=""Arial, 9.75pt, style=Bold""/>
          <TextObject Name=""Text3"" Left=""580.99"" Top=""137.75"" Width=""111.13"" Height=""18.9"" Text=""[QuoteHeader.AmountDue]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" WordWrap=""false"" Font=""Arial, 9.5pt, style=Bold, Italic"" Trimming=""EllipsisCharacter""/>
          <TextObject Name=""Text4"" Left=""480.06"" Top=""137.75"" Width=""131.17"" Height=""18.9"" Text=""[Translation.Amount Due]"" Font=""Arial, 9.75pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""599.27"" Width=""703.08"" Height=""65"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""667.59"" Width=""703.08"" Height=""105"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""12,92"">
      <TextObject Name=""Field17"" Left=""18"" Top=""12"" Width=""686"" Height=""80"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Note]"" Font=""Arial, 10pt""/>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""775.92"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
      LoadFromString(reportString);
      InternalInit();
    }

    /// <summary>
    /// The constructor loads the layout immediately, so a new instance is ready for data binding
    /// and preparation.
    /// </summary>
    public Quote_StandardwithDeposit()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Trims each part and then the joined result, so a missing first or last name leaves no stray
    /// space. A null argument throws NullReferenceException.
    /// </summary>
    public static string FullName(string firstName, string lastName) {
        return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }
    
    /// <summary>
    /// Address2 is appended after a comma only when it has visible characters. Address1 is returned
    /// untrimmed and may itself be null.
    /// </summary>
    public static string FullAddress(string address1, string address2) {
        if(String.IsNullOrWhiteSpace(address2)) {
            return address1;
        }
    
        return address1 + ", " + address2;
    }
    
    /// <summary>
    /// An empty or whitespace city blanks the whole line even if state and zip are set. If the city
    /// is present, a null state or zip throws on Trim.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip) {
        if (String.IsNullOrWhiteSpace(city)) {
            return "";
        }
        
        return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// When customerType is true or there is no company, only the person's name is printed. A
    /// company with no last name prints only the company. Otherwise the format is "Company/ First
    /// Last".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company) {
        if (customerType || String.IsNullOrWhiteSpace(company)) {
            return FullName(firtName, lastName);
        }

        // The company test is always true here, because the first branch already returned when the
        // company was blank.
        if (String.IsNullOrWhiteSpace(lastName) && !String.IsNullOrWhiteSpace(company)) {
            return company.Trim();
        }
        return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }

    /// <summary>
    /// Derives the displayed unit price back from the extended price, so it includes delivery,
    /// install, guarantee and labor. Example: extended 150 over quantity 4 gives 37.50.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
        // A zero quantity would throw DivideByZeroException, so 0 is shown instead.
        if (quantity == 0)
        {
            return 0;
        }

        // A fractional quantity gives a non-terminating decimal. The display rounds it to 2
        // digits.
        return extendedPrice / Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Computes the tax for one row. The result is summed into SumTax and later passed to TotalCalc
    /// as the tax amount.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate) {
        if (taxExempt) {
            return 0;
        }

        // TaxRate is a percentage, hence the 0.01 factor. Example: 200 taxable at rate 8.25 gives
        // 16.50. A tax-exempt customer gets 0 whatever the rate.
        return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01m;
    }
    
    /// <summary>
    /// Adds the third argument as an amount, not a rate. The SumTotal column passes the summed tax
    /// here. The per-row Total column passes TaxRate instead, so there a rate of 8.25 adds 8.25 to
    /// the row.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax) {
        // Convert.ToDecimal(double) rounds to about 15 significant digits and throws on NaN or
        // infinity.
        return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }
    
    /// <summary>
    /// A blank PO number yields an empty string, so the labelled line drops out of the header. The
    /// spaces set a visual gap between the label and the value in the proportional font.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO) {
        if (String.IsNullOrWhiteSpace(poNumber)) {
            return "";
        }

        return translationPO + "                   " + poNumber;
    }
    
    /// <summary>
    /// Same layout rule as POCalc: the line shows only when a version number exists.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion) {
        if (String.IsNullOrWhiteSpace(version)) {
            return "";
        }

        return translationVersion + "                 " + version;
    }

    public static decimal ExtendedPriceCalc(
        bool taxStatusMaterial, 
        bool deliveryTaxStatus, 
        bool guaranteeTaxStatus, 
        bool installTaxStatus, 
        bool laborTaxStatus, 
        int laborType,
        decimal netPrice,
        decimal deliveryCharge,
        decimal guaranteeCharge,
        decimal installCharge,
        decimal laborCharge,
        decimal hourlyRate,
        float laborHours,
        double quantity) {

        // Sums only the components whose tax flag is set; the exempt part below is the exact
        // complement, so for any row taxable + exempt covers every charge once. Example: net 10,
        // delivery 5 taxable, install 3 exempt, quantity 2 gives taxable 30 and exempt 6, so the
        // line total is 36.
        decimal extendedTaxable = (taxStatusMaterial ? netPrice : 0) +
            (deliveryTaxStatus ? deliveryCharge : 0) +
            (guaranteeTaxStatus ? guaranteeCharge : 0) +
            (installTaxStatus ? installCharge : 0) +
            (laborType == 0 ? (laborTaxStatus ? laborCharge : 0) : (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0));

        // Every per-unit component, labor included, is multiplied by the row quantity, so a flat
        // labor charge is also charged once per unit.
        decimal sumTaxable = extendedTaxable * Convert.ToDecimal(quantity);
        
        // Mirror of the taxable sum with every flag negated. Keep both sums in step, or a
        // component is dropped or counted twice.
        decimal extendedExempt = (!taxStatusMaterial ? netPrice : 0) +
            (!deliveryTaxStatus ? deliveryCharge : 0) +
            (!guaranteeTaxStatus ? guaranteeCharge : 0) +
            (!installTaxStatus ? installCharge : 0) +
            (laborType == 0 ? (!laborTaxStatus ? laborCharge : 0) : (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0));
            
        // Equals ExtendedTaxablePriceCalc plus ExtendedNonTaxablePriceCalc for the same row, which
        // keeps the printed line price consistent with the two subtotals.
        return sumTaxable + extendedExempt * Convert.ToDecimal(quantity);    
    }
    
    public static decimal ExtendedTaxablePriceCalc(
        bool taxStatusMaterial, 
        bool deliveryTaxStatus, 
        bool guaranteeTaxStatus, 
        bool installTaxStatus, 
        bool laborTaxStatus, 
        int laborType,
        decimal netPrice,
        decimal deliveryCharge,
        decimal guaranteeCharge,
        decimal installCharge,
        decimal laborCharge,
        decimal hourlyRate,
        float laborHours,
        double quantity) {

        // Must match the taxable half of ExtendedPriceCalc exactly, since the taxable subtotal and
        // the line prices are computed separately.
        decimal extendedTaxable = (taxStatusMaterial ? netPrice : 0) +
            (deliveryTaxStatus ? deliveryCharge : 0) +
            (guaranteeTaxStatus ? guaranteeCharge : 0) +
            (installTaxStatus ? installCharge : 0) +
            (laborType == 0 ? (laborTaxStatus ? laborCharge : 0) : (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0));

        // Convert.ToDecimal on a double throws OverflowException for values outside the decimal
        // range and rounds to about 15 significant digits.
        return extendedTaxable * Convert.ToDecimal(quantity);
    }
    
    public static decimal ExtendedNonTaxablePriceCalc(
        bool taxStatusMaterial, 
        bool deliveryTaxStatus, 
        bool guaranteeTaxStatus, 
        bool installTaxStatus, 
        bool laborTaxStatus, 
        int laborType,
        decimal netPrice,
        decimal deliveryCharge,
        decimal guaranteeCharge,
        decimal installCharge,
        decimal laborCharge,
        decimal hourlyRate,
        float laborHours,
        double quantity) {

        // Must match the exempt half of ExtendedPriceCalc. A component counts as exempt when its
        // flag is false.
        decimal extendedExempt = (!taxStatusMaterial ? netPrice : 0) +
            (!deliveryTaxStatus ? deliveryCharge : 0) +
            (!guaranteeTaxStatus ? guaranteeCharge : 0) +
            (!installTaxStatus ? installCharge : 0) +
            (laborType == 0 ? (!laborTaxStatus ? laborCharge : 0) : (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0));
            
        // The result feeds the SumExtendedExempt total and is added to the total with no tax
        // applied.
        return extendedExempt * Convert.ToDecimal(quantity);    
    }
    #endregion Report
  }
}
