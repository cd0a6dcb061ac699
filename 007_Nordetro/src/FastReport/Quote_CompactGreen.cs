/*
 * Defines the quote report. InitializeComponent loads the layout and data dictionary from markup
 * text, and CalcExpression answers the bracketed expression texts that the markup's calculated
 * columns and parameter use. The dictionary reads one row per quote line from a join of quote
 * header, quote detail, customer and company tables for a single quote id. A second source
 * supplies the caption wording. Calculated columns route to the static helpers in the other part
 * of this class, and per-row values feed totals printed in a group footer. The public fields name
 * the layout's bands and objects, and the private methods expose math, text, date, conversion and
 * formatting functions to expressions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using FastReport.Functions;

namespace FastReport
{
  public partial class Quote_CompactGreen : FastReport.Report
  {

    /// <summary>
    /// CalcExpression and IsNull read the current row's column values through this reference, so it
    /// must be set before any expression is evaluated.
    /// </summary>
    public Report Report;

        public FastReport.Engine.ReportEngine Engine;

        /// <summary>
        /// Frame drawn around the taxable, tax and total figures in GroupFooter2. It has a shadow
        /// in the same border colour the page uses.
        /// </summary>
        public FastReport.ShapeObject Box1;

        /// <summary>
        /// Caption in GroupHeader1. Its text comes from the Translation source's Customer column
        /// rather than a fixed string, as with the other column captions.
        /// </summary>
        public FastReport.TextObject Customer1;

        public FastReport.TextObject CustomerNumber1;

        /// <summary>
        /// Prints one row per QuoteHeader record, that is, per joined quote detail line, sorted by
        /// RowNumber. It can grow and break across pages when descriptions are long. The four
        /// dictionary totals name this band as their evaluator, so each printed row adds its
        /// ExtendedTaxable, Total, Tax and NewTotal values to them.
        /// </summary>
        public FastReport.DataBand Data1;

        public FastReport.TextObject Description1;

        public FastReport.TextObject ExpirationDate1;

        public FastReport.TextObject ExtendedPrice1;

        /// <summary>
        /// Data1 cell for the line's SizeOrUnit, placed under the SizeUnit1 caption.
        /// </summary>
        public FastReport.TextObject Field1;

        /// <summary>
        /// Data1 cell for the line's SKU.
        /// </summary>
        public FastReport.TextObject Field10;

        /// <summary>
        /// Customer phone in the customer block of GroupHeader1.
        /// </summary>
        public FastReport.TextObject Field11;

        /// <summary>
        /// QuoteNumber is a string column but is shown with a locale number format and zero decimal
        /// digits.
        /// </summary>
        public FastReport.TextObject Field13;

        /// <summary>
        /// Line description. It can grow, so long text wraps and makes the Data1 row taller.
        /// </summary>
        public FastReport.TextObject Field15;

        /// <summary>
        /// Line quantity. HideZeros makes a zero quantity print as blank.
        /// </summary>
        public FastReport.TextObject Field16;

        /// <summary>
        /// Quote note, shown in a silver-bordered box in GroupFooter2. It can grow with long notes.
        /// </summary>
        public FastReport.TextObject Field17;

        /// <summary>
        /// Quote date in the "MMMM dd, yyyy" pattern: full month name, two-digit day and four-digit
        /// year.
        /// </summary>
        public FastReport.TextObject Field19;

        /// <summary>
        /// CustomerAddress calculated column, built by FullAddress from the customer's two address
        /// lines.
        /// </summary>
        public FastReport.TextObject Field2;

        /// <summary>
        /// Expiration date, in the same date pattern as Field19.
        /// </summary>
        public FastReport.TextObject Field20;

        /// <summary>
        /// LoadedUnitPrice as currency with two decimals. This is ExtendedPrice divided by Quantity
        /// through UnitPrice, and it is 0 when the quantity is 0.
        /// </summary>
        public FastReport.TextObject Field28;

        /// <summary>
        /// SumExtendedTaxable as currency, beside the Taxable caption.
        /// </summary>
        public FastReport.TextObject Field29;

        /// <summary>
        /// CustomerNumber, shown with a locale number format and no decimal digits.
        /// </summary>
        public FastReport.TextObject Field3;

        /// <summary>
        /// Company name, first line of the italic company block in the report title.
        /// </summary>
        public FastReport.TextObject Field35;

        /// <summary>
        /// CompanyAddress calculated column, from FullAddress over the company's address lines.
        /// </summary>
        public FastReport.TextObject Field36;

        /// <summary>
        /// Page number in the page footer.
        /// </summary>
        public FastReport.TextObject Field37;

        /// <summary>
        /// CompanyCityStateZip calculated column. It is blank when the company city is blank.
        /// </summary>
        public FastReport.TextObject Field38;

        /// <summary>
        /// Company phone in the title block.
        /// </summary>
        public FastReport.TextObject Field39;

        /// <summary>
        /// CustomerCityStateZip calculated column. It is blank when the customer city is blank.
        /// </summary>
        public FastReport.TextObject Field4;

        /// <summary>
        /// Company web site, last line of the title block.
        /// </summary>
        public FastReport.TextObject Field40;

        /// <summary>
        /// Proposal title, centred in bold 14pt on the right of the title band.
        /// </summary>
        public FastReport.TextObject Field41;

        /// <summary>
        /// ExtendedPrice as currency with two decimals, right-aligned in each Data1 row.
        /// </summary>
        public FastReport.TextObject Field42;

        /// <summary>
        /// SumTax as currency, with a bottom border line under it in the totals box.
        /// </summary>
        public FastReport.TextObject Field44;

        /// <summary>
        /// SumNewTotal as currency, beside the Total caption.
        /// </summary>
        public FastReport.TextObject Field45;

        /// <summary>
        /// CompanyandContact calculated column, which shows the company, the contact or both,
        /// depending on CustomerType.
        /// </summary>
        public FastReport.TextObject Field5;

        /// <summary>
        /// Outer group footer. It is marked not visible, so it prints nothing.
        /// </summary>
        public FastReport.GroupFooterBand GroupFooter1;

        /// <summary>
        /// Footer closing each QuoteID group. It holds a separator line, the note box and the
        /// framed taxable, tax and total figures.
        /// </summary>
        public FastReport.GroupFooterBand GroupFooter2;

        /// <summary>
        /// Outer group keyed on CustomerID. It prints the customer block and the quote's number and
        /// dates, and it holds the QuoteID group inside it.
        /// </summary>
        public FastReport.GroupHeaderBand GroupHeader1;

        /// <summary>
        /// Inner group keyed on QuoteID. It prints the filled row of column captions above the
        /// Data1 lines.
        /// </summary>
        public FastReport.GroupHeaderBand GroupHeader2;

        public FastReport.LineObject Line1;

        /// <summary>
        /// Gray line drawn at the top of every Data1 row to separate the lines.
        /// </summary>
        public FastReport.LineObject Line4;

        /// <summary>
        /// Thick rule across the bottom of the report title band, in the page's border colour.
        /// </summary>
        public FastReport.LineObject Line5;

        /// <summary>
        /// The single page, with 12-unit margins on every side.
        /// </summary>
        public FastReport.ReportPage Page1;

        public FastReport.PageFooterBand PageFooter1;

        /// <summary>
        /// Page header only 5.75 high with no objects, so it adds a small gap at the top of each
        /// page.
        /// </summary>
        public FastReport.PageHeaderBand PageHeader1;

        /// <summary>
        /// Shows the company logo from the CompanyLogo byte-array column, between the company block
        /// and the proposal title.
        /// </summary>
        public FastReport.PictureObject Picture1;

        public FastReport.TextObject ProposalNumber1;

        public FastReport.TextObject Quantity1;

        public FastReport.TextObject QuoteDate1;

        /// <summary>
        /// Report summary marked not visible, so it prints nothing.
        /// </summary>
        public FastReport.ReportSummaryBand ReportSummary1;

        /// <summary>
        /// Title band holding the company block, logo and proposal title at the start of the
        /// report.
        /// </summary>
        public FastReport.ReportTitleBand ReportTitle1;

        public FastReport.TextObject SizeUnit1;

        public FastReport.TextObject SKU1;

        public FastReport.TextObject Tax1;

        public FastReport.TextObject Taxable1;

        public FastReport.TextObject Total1;

        public FastReport.TextObject UnitPrice1;

    /// <summary>
    /// Compares the expression text it receives with each exact text below, in order. On the first
    /// match it reads the needed columns of the current QuoteHeader row and returns the helper's
    /// result. Any text not listed returns null, so an expression edited in the markup must be
    /// changed here character for character. The casts unbox, so each column value must already
    /// have exactly the cast type.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
             // Company block lines use the same helpers as the customer lines, but with the
             // Company-prefixed aliases the query gives to the company table's columns.
             if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
                {
                    return FullAddress((System.String)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (System.String)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
                }
             if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.CompanyZip])")
                {
                    return FullCityStateZip((System.String)this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (System.String)this.Report.GetColumnValue("QuoteHeader.CompanyState"), (System.String)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
                }
             // CustomerType is unboxed as Boolean. A true value makes CompanyAndContact drop the
             // company name.
             if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
                {
                    return CompanyAndContact((System.Boolean)this.Report.GetColumnValue("QuoteHeader.CustomerType"), (System.String)this.Report.GetColumnValue("QuoteHeader.FirstName"), (System.String)this.Report.GetColumnValue("QuoteHeader.LastName"), (System.String)this.Report.GetColumnValue("QuoteHeader.Company"));
                }
             // Customer address lines come from the Customers table columns the query selects
             // without aliases.
             if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
                {
                    return FullAddress((System.String)this.Report.GetColumnValue("QuoteHeader.Address1"), (System.String)this.Report.GetColumnValue("QuoteHeader.Address2"));
                }
             if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
                {
                    return FullCityStateZip((System.String)this.Report.GetColumnValue("QuoteHeader.City"), (System.String)this.Report.GetColumnValue("QuoteHeader.StateOrProvince"), (System.String)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
                }
             // ExtendedTaxable column. The fourteen values are read in the order
             // ExtendedTaxablePriceCalc takes them. Hours is unboxed as Single and Quantity as
             // Double to match the float and double parameters.
             if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
                {
                    return ExtendedTaxablePriceCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
                }
             // ExtendedExempt column, built from the same inputs. For one row it holds the
             // non-taxable half, and with ExtendedTaxable it adds up to the ExtendedPrice branch
             // below.
             if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
                {
                    return ExtendedNonTaxablePriceCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
                }
             // ExtendedPrice column: the full line price over every component. For the worked line
             // with quantity 3 this gives 165.
             if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
                {
                    return ExtendedPriceCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
                }
             // LoadedUnitPrice divides the calculated ExtendedPrice column by Quantity, so a line
             // at 165 for quantity 3 shows 55 per unit.
             if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
                {
                    return UnitPrice((System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
                }
             // Tax column: applies the TaxRate percentage to the calculated ExtendedTaxable unless
             // the customer is TaxExempt. For example, 150 at rate 8 gives 12.
             if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
                {
                    return TaxCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxExempt"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
                }
             // Total column: the values are handed to TotalCalc, which adds the two decimal parts
             // and the converted third argument.
             if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])")
                {
                    return TotalCalc((System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"), (System.Double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
                }
             // NewTotal adds the three calculated decimal columns directly. With the figures
             // above, 150 + 15 + 12 = 177. Its per-row values feed SumNewTotal, which the footer
             // prints beside the Total caption.
             if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
                {
                    return (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (decimal)this.Report.GetColumnValue("QuoteHeader.Tax");
                }
             // "3" is the expression of the ParamQuoteID parameter. The boxed int becomes the
             // QuoteID command parameter that fills the query's placeholder, so with this markup
             // the query selects the lines of quote 3.
             if (expression == "3")
                {
                    return 3;
                }
        return null;}

    /// <summary>
    /// Abs overloads for each numeric type an expression may use, each forwarding to Math.Abs. The
    /// integer versions throw OverflowException on their type's minimum value, for example Abs of
    /// Int32.MinValue.
    /// </summary>
    private System.SByte Abs(System.SByte value)
        {
            return System.Math.Abs(value);
        }

        private System.Int16 Abs(System.Int16 value)
        {
            return System.Math.Abs(value);
        }

        private System.Int32 Abs(System.Int32 value)
        {
            return System.Math.Abs(value);
        }

        private System.Int64 Abs(System.Int64 value)
        {
            return System.Math.Abs(value);
        }

        private System.Single Abs(System.Single value)
        {
            return System.Math.Abs(value);
        }

        private System.Double Abs(System.Double value)
        {
            return System.Math.Abs(value);
        }

        private System.Decimal Abs(System.Decimal value)
        {
            return System.Math.Abs(value);
        }

        /// <summary>
        /// The trigonometric helpers work in radians, so Cos(Math.PI) is -1. Acos and Asin return
        /// NaN outside the range -1 to 1 instead of throwing.
        /// </summary>
        private System.Double Acos(System.Double d)
        {
            return System.Math.Acos(d);
        }

        private System.Double Asin(System.Double d)
        {
            return System.Math.Asin(d);
        }

        private System.Double Atan(System.Double d)
        {
            return System.Math.Atan(d);
        }

        /// <summary>
        /// Ceiling rounds toward positive infinity: 2.1 gives 3 and -2.1 gives -2.
        /// </summary>
        private System.Double Ceiling(System.Double a)
        {
            return System.Math.Ceiling(a);
        }

        private System.Decimal Ceiling(System.Decimal d)
        {
            return System.Math.Ceiling(d);
        }

        private System.Double Cos(System.Double d)
        {
            return System.Math.Cos(d);
        }

        private System.Double Exp(System.Double d)
        {
            return System.Math.Exp(d);
        }

        /// <summary>
        /// Floor rounds toward negative infinity, so -2.7 gives -3. Truncate below gives -2 for the
        /// same value.
        /// </summary>
        private System.Double Floor(System.Double d)
        {
            return System.Math.Floor(d);
        }

        private System.Decimal Floor(System.Decimal d)
        {
            return System.Math.Floor(d);
        }

        /// <summary>
        /// Natural logarithm. Log(0) is negative infinity and a negative input gives NaN, with no
        /// exception.
        /// </summary>
        private System.Double Log(System.Double d)
        {
            return System.Math.Log(d);
        }

        /// <summary>
        /// Maximum and Minimum overloads pass two values of one type to StdFunctions. Mixed int and
        /// double arguments resolve to the Double overload by implicit conversion.
        /// </summary>
        private System.Int32 Maximum(System.Int32 val1, System.Int32 val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private System.Int64 Maximum(System.Int64 val1, System.Int64 val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private System.Single Maximum(System.Single val1, System.Single val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private System.Double Maximum(System.Double val1, System.Double val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private System.Decimal Maximum(System.Decimal val1, System.Decimal val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private System.Int32 Minimum(System.Int32 val1, System.Int32 val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private System.Int64 Minimum(System.Int64 val1, System.Int64 val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private System.Single Minimum(System.Single val1, System.Single val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private System.Double Minimum(System.Double val1, System.Double val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private System.Decimal Minimum(System.Decimal val1, System.Decimal val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        /// <summary>
        /// Math.Round without a MidpointRounding argument rounds halves to the even neighbour, so
        /// 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private System.Double Round(System.Double a)
        {
            return System.Math.Round(a);
        }

        private System.Decimal Round(System.Decimal d)
        {
            return System.Math.Round(d);
        }

        private System.Double Round(System.Double value, System.Int32 digits)
        {
            return System.Math.Round(value, digits);
        }

        /// <summary>
        /// decimals sets the number of decimal places, with the same half-to-even rule: 2.345m
        /// rounded to 2 places gives 2.34.
        /// </summary>
        private System.Decimal Round(System.Decimal d, System.Int32 decimals)
        {
            return System.Math.Round(d, decimals);
        }

        private System.Double Sin(System.Double a)
        {
            return System.Math.Sin(a);
        }

        /// <summary>
        /// Square root of a negative number gives NaN rather than an exception.
        /// </summary>
        private System.Double Sqrt(System.Double d)
        {
            return System.Math.Sqrt(d);
        }

        private System.Double Tan(System.Double a)
        {
            return System.Math.Tan(a);
        }

        /// <summary>
        /// Truncate drops the fraction toward zero: 2.7 gives 2 and -2.7 gives -2.
        /// </summary>
        private System.Double Truncate(System.Double d)
        {
            return System.Math.Truncate(d);
        }

        private System.Decimal Truncate(System.Decimal d)
        {
            return System.Math.Truncate(d);
        }

        /// <summary>
        /// The character and string helpers forward their arguments unchanged to StdFunctions,
        /// which decides how null or out-of-range arguments are handled.
        /// </summary>
        private System.Int32 Asc(System.Char c)
        {
            return FastReport.Functions.StdFunctions.Asc(c);
        }

        private System.Char Chr(System.Int32 i)
        {
            return FastReport.Functions.StdFunctions.Chr(i);
        }

        private System.String Insert(System.String s, System.Int32 startIndex, System.String value)
        {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }

        private System.Int32 Length(System.String s)
        {
            return FastReport.Functions.StdFunctions.Length(s);
        }

        private System.String LowerCase(System.String s)
        {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }

        private System.String PadLeft(System.String s, System.Int32 totalWidth)
        {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }

        private System.String PadLeft(System.String s, System.Int32 totalWidth, System.Char paddingChar)
        {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }

        private System.String PadRight(System.String s, System.Int32 totalWidth)
        {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }

        private System.String PadRight(System.String s, System.Int32 totalWidth, System.Char paddingChar)
        {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }

        private System.String Remove(System.String s, System.Int32 startIndex)
        {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }

        private System.String Remove(System.String s, System.Int32 startIndex, System.Int32 count)
        {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }

        private System.String Replace(System.String s, System.String oldValue, System.String newValue)
        {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }

        private System.String Substring(System.String s, System.Int32 startIndex)
        {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }

        private System.String Substring(System.String s, System.Int32 startIndex, System.Int32 length)
        {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }

        private System.String TitleCase(System.String s)
        {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }

        private System.String Trim(System.String s)
        {
            return FastReport.Functions.StdFunctions.Trim(s);
        }

        private System.String UpperCase(System.String s)
        {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }

        /// <summary>
        /// The date helpers forward to StdFunctions. Day, hour, minute and second offsets are
        /// passed as doubles, while month and year offsets are passed as ints.
        /// </summary>
        private System.DateTime AddDays(System.DateTime date, System.Double value)
        {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }

        private System.DateTime AddHours(System.DateTime date, System.Double value)
        {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }

        private System.DateTime AddMinutes(System.DateTime date, System.Double value)
        {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }

        private System.DateTime AddMonths(System.DateTime date, System.Int32 value)
        {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }

        private System.DateTime AddSeconds(System.DateTime date, System.Double value)
        {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }

        private System.DateTime AddYears(System.DateTime date, System.Int32 value)
        {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }

        /// <summary>
        /// Returns the interval as a TimeSpan rather than a count of days.
        /// </summary>
        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
        {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }

        private System.DateTime DateSerial(System.Int32 year, System.Int32 month, System.Int32 day)
        {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }

        private System.Int32 Day(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Day(date);
        }

        private System.String DayOfWeek(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }

        private System.Int32 DayOfYear(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }

        private System.Int32 DaysInMonth(System.Int32 year, System.Int32 month)
        {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }

        private System.Int32 Hour(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Hour(date);
        }

        private System.Int32 Minute(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Minute(date);
        }

        private System.Int32 Month(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Month(date);
        }

        private System.String MonthName(System.Int32 month)
        {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }

        private System.Int32 Second(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Second(date);
        }

        private System.Int32 WeekOfYear(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }

        private System.Int32 Year(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Year(date);
        }

        /// <summary>
        /// Format takes a composite format string followed by any number of arguments and forwards
        /// both to StdFunctions.
        /// </summary>
        private System.String Format(System.String format, params System.Object[] args)
        {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }

        /// <summary>
        /// The currency, number and percent formatters take an object, so any boxed numeric column
        /// value can be passed; the overloads with decimalDigits also set the number of digits.
        /// </summary>
        private System.String FormatCurrency(System.Object value)
        {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }

        private System.String FormatCurrency(System.Object value, System.Int32 decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }

        private System.String FormatDateTime(System.DateTime value)
        {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }

        private System.String FormatDateTime(System.DateTime value, System.String format)
        {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }

        private System.String FormatNumber(System.Object value)
        {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }

        private System.String FormatNumber(System.Object value, System.Int32 decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }

        private System.String FormatPercent(System.Object value)
        {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }

        private System.String FormatPercent(System.Object value, System.Int32 decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }

        /// <summary>
        /// These conversions use System.Convert. ToInt32 of 2.5 gives 2 and of 3.5 gives 4, because
        /// halves go to even. A null argument gives the type's default, so ToInt32(null) is 0.
        /// </summary>
        private System.Boolean ToBoolean(System.Object value)
        {
            return System.Convert.ToBoolean(value);
        }

        private System.Byte ToByte(System.Object value)
        {
            return System.Convert.ToByte(value);
        }

        private System.Char ToChar(System.Object value)
        {
            return System.Convert.ToChar(value);
        }

        private System.DateTime ToDateTime(System.Object value)
        {
            return System.Convert.ToDateTime(value);
        }

        private System.Decimal ToDecimal(System.Object value)
        {
            return System.Convert.ToDecimal(value);
        }

        private System.Double ToDouble(System.Object value)
        {
            return System.Convert.ToDouble(value);
        }

        private System.Int32 ToInt32(System.Object value)
        {
            return System.Convert.ToInt32(value);
        }

        private System.String ToRoman(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }

        private System.Single ToSingle(System.Object value)
        {
            return System.Convert.ToSingle(value);
        }

        /// <summary>
        /// Convert.ToString of null gives an empty string. This private overload takes an argument,
        /// so it sits beside the parameterless object.ToString rather than replacing it.
        /// </summary>
        private System.String ToString(System.Object value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The number-to-words helpers forward to StdFunctions. The one and many overloads pass
        /// singular and plural unit names, and the Ru and Ukr forms also take a gender flag and a
        /// separate form for two.
        /// </summary>
        private System.String ToWords(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWords(value);
        }

        private System.String ToWords(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
        }

        private System.String ToWords(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }

        private System.String ToWordsIn(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }

        private System.String ToWordsIn(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }

        private System.String ToWordsIn(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }

        private System.String ToWordsDe(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }

        private System.String ToWordsDe(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }

        private System.String ToWordsDe(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }

        private System.String ToWordsEnGb(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }

        private System.String ToWordsEnGb(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }

        private System.String ToWordsEnGb(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }

        private System.String ToWordsEs(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }

        private System.String ToWordsEs(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }

        private System.String ToWordsEs(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }

        private System.String ToWordsFr(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }

        private System.String ToWordsFr(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }

        private System.String ToWordsFr(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }

        private System.String ToWordsNl(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }

        private System.String ToWordsNl(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }

        private System.String ToWordsNl(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }

        private System.String ToWordsRu(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }

        private System.String ToWordsRu(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }

        private System.String ToWordsRu(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }

        private System.String ToWordsUkr(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }

        private System.String ToWordsUkr(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }

        private System.String ToWordsUkr(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }

        private System.String ToWordsSp(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }

        private System.String ToWordsSp(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }

        private System.String ToWordsSp(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }

        private System.String ToWordsPersian(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }

        private System.String ToWordsPersian(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }

        private System.String ToWordsPersian(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }

        /// <summary>
        /// ToLetters forwards to StdFunctions; the isUpper overload passes the choice of letter
        /// case.
        /// </summary>
        private System.String ToLetters(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }

        private System.String ToLetters(System.Object value, System.Boolean isUpper)
        {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }

        private System.String ToLettersRu(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }

        private System.String ToLettersRu(System.Object value, System.Boolean isUpper)
        {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }

        private System.String ToWordsPl(System.Object value, System.String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }

        private System.String ToWordsPl(System.Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }

        private System.String ToWordsPl(System.Object value, System.String one, System.String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }

        /// <summary>
        /// Choose picks from choice by index and Switch takes its expressions as a params array;
        /// both forward to StdFunctions.
        /// </summary>
        private System.Object Choose(System.Double index, params System.Object[] choice)
        {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }

        /// <summary>
        /// IIf is an ordinary method, so both parts are evaluated before the call. IIf(x != 0, 10 /
        /// x, 0) therefore still divides by zero when the int x is 0.
        /// </summary>
        private System.Object IIf(System.Boolean expression, System.Object truePart, System.Object falsePart)
        {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }

        private System.Object Switch(params System.Object[] expressions)
        {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }

        /// <summary>
        /// Passes this.Report so that StdFunctions looks the name up in this running report.
        /// </summary>
        private System.Boolean IsNull(System.String name)
        {
            return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }

    /// <summary>
    /// Concatenates the markup pieces into one XML string, loads it with LoadFromString, and then
    /// runs InternalInit. The dictionary defines an ODBC connection with two table sources, the
    /// calculated QuoteHeader columns whose Expression texts must match CalcExpression exactly, the
    /// ParamQuoteID parameter, and four totals evaluated on Data1. The page holds the bands and
    /// objects that the public fields name. The Translation query joins locale and caption tables
    /// without a filter, and most of its columns are disabled, leaving those this layout prints.
    /// </summary>
    private void InitializeComponent()
        {
            string reportSource = "\ufeff<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"02/25/2025 14:46:10\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1pEWLTXOHo6SFc2BQeS1vl\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company,";
            reportSource += " C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyState, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=";
            reportSource += "\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        ";
            reportSource += "<Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"S";
            reportSource += "ystem.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyState\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLo";
            reportSource += "go\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.Stat";
            reportSource += "eOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteH";
            reportSource += "eader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"t";
            reportSource += "rue\" Expression=\"TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"NewTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.De";
            reportSource += "livery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer ";
            reportSource += "List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column";
            reportSource += " Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C";
            reportSource += "olumn Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" Data";
            reportSource += "Type=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n ";
            reportSource += "       <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"";
            reportSource += "System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N";
            reportSource += "ame=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Prof";
            reportSource += "it Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Ena";
            reportSource += "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"3\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTotal\" Expression=\"[QuoteHeader.Total]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumNewTotal\" Expression=\"[QuoteHeader.NewTotal]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,3";
            reportSource += "02,499,711,0,718,278.43,518.46,361,496,498,4,174,22,158,285,683,688,630,713,577,486,571,194,364,116,184.04,100,620.55,703.55,554,629,485,188,508,1,185,703.08,505,590,701,591,700,443,2,705.08,481,649,707\" Border.ShadowColor=\"196, 216, 194\" Border.Color=\"196, 216, 194\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,100,104,4.27,100.28\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt,";
            reportSource += " style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Top=\"104\" Width=\"718\" Border.ShadowColor=\"196, 216, 194\" Border.Color=\"196, 216, 194\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"111.32\" Width=\"703.08\" Height=\"5.75\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"G";
            reportSource += "roupHeader1\" Top=\"120.4\" Width=\"703.08\" Height=\"133\" Fill.Color=\"White\" Guides=\"103,121.9,85,103.9,66,84.89999,46,64.89999,18,33.12,65,83.89999,84,102.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"361\" Top=\"103\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"361\" Top=\"84\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"361\" Top=\"65\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"361\" Top=\"46\" Width=\"137\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170\" Hei";
            reportSource += "ght=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"499\" Top=\"65\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"499\" Top=\"84";
            reportSource += "\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"499\" Top=\"46\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"0\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"499\" Top=\"103\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"0\" Font=\"Arial, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"256.72\" Width=\"703.08\" Height=\"41\" Fill.Color=\"196, 216, 194\" Guides=\"9,41,38,23,36\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"630\" Top=\"9\" Width=\"83\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Unit";
            reportSource += "Price1\" Left=\"577\" Top=\"9\" Width=\"53\" Height=\"29\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"486\" Top=\"9\" Width=\"85\" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Left=\"194\" Top=\"9\" Width=\"170\" Height=\"14\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"116\" Top=\"9\" Width=\"68.04\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"9\" Width=\"96\" Height=\"14\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <DataBand Name=\"Data1\" Top=\"301.05\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,23.89999,35.23999,0\" DataSource=\"QuoteHeader\">\r\n     ";
            reportSource += "     <TextObject Name=\"Field42\" Left=\"620.55\" Top=\"5\" Width=\"83\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\" Width=\"75\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Left=\"500.46\" Top=\"5\" Width=\"53.54\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"188\" Top=\"5\" Width=\"308\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteH";
            reportSource += "eader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"116\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" Border.Color=\"Gray\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"328.27\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"86,100,63,77,38,52,62,101,53,25,111,1,24,114\">\r\n          <ShapeObject Name=\"Box1\" Left=\"481\" Top=\"24\" Width=\"232\" Height=\"90\" Border.Shadow=\"true\" Border.ShadowColor=\"196, 216, 194\" Border.Color=\"196, 216, 194\"/>\r\n          <TextObject Name=\"Total1\" Left=\"505\" Top=\"86\" Width=\"124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"505\" Top=\"63\" Wid";
            reportSource += "th=\"124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Taxable1\" Left=\"505\" Top=\"38\" Width=\"124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"590\" Top=\"62\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591\" Top=\"86\" Width=\"109\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumNewTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field29\" Left=\"590\" Top=\"38\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"";
            reportSource += "2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1\" Width=\"703.08\" Border.Color=\"Gray\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"451.6\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"519.92\" Width=\"703.08\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"584.25\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,29.12\">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n<";
            reportSource += "/Report>\r\n";
            this.LoadFromString(reportSource);

            this.InternalInit();
        }

    /// <summary>
    /// Constructing an instance runs InitializeComponent, so the layout, data dictionary and
    /// calculated columns are loaded as soon as the object exists.
    /// </summary>
    public Quote_CompactGreen()
        {
            InitializeComponent();
        }
    }
}
