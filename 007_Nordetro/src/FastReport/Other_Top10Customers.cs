using System;

namespace FastReport
{
    ///<inheritdoc/>
    public class Other_Top10Customers : Report
    {
        public Report Report;
        public FastReport.Engine.ReportEngine Engine;
        public TextObject Customer1;
        public DataBand Data1;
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
        public TextObject Field4;
        public TextObject Field42;
        public TextObject Field58;
        public TextObject Field61;
        public TextObject Field7;
        public TextObject Field8;
        public TextObject GrandTotal1;
        public FastReport.MSChart.MSChartObject Graph1;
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
        public ReportSummaryBand ReportSummary1;
        public ReportTitleBand ReportTitle1;
        public FastReport.MSChart.MSChartSeries Series1;
        public TextObject Top10Customers1;
        public TextObject Total1;

        ///<inheritdoc/>
        protected override object CalcExpression(string expression, Variant Value)
        {
            // Each expression is matched as an exact string against what the report dictionary
            // declares for a calculated column. If the text differs in any character, including
            // spacing, matching falls through to the null at the end. Any edit to a column
            // expression in the layout must therefore be repeated here word for word.
            if (expression == "CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") return CompanyAndContactCalc((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
            if (expression == "FullNameCalc([QuoteHeader.FirstName],[QuoteHeader.LastName])") return FullNameCalc((string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"));
            // The casts unbox the raw column values. A value of a different type, or a DBNull from
            // the database, raises InvalidCastException instead of producing 0.
            if (expression == "DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])") return DeliveryExemptCalc((bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])") return DeliveryTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])") return MaterialExemptCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])") return MaterialTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])") return LaborExemptCalc((bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])") return LaborTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])") return GuaranteeExemptCalc((bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])") return GuaranteeTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            // All four tax flags and all four charges are passed so that the three Extended
            // columns are computed from the same inputs. This keeps exempt plus taxable equal to
            // the extended price.
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])") return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])") return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])") return ExtendedPriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            // The ExtendedTaxable calculated column is read first. TaxCalc then builds on the
            // output of ExtendedTaxablePriceCalc for the same row.
            if (expression == "TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") return TaxCalc((decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
            // The inputs here are themselves calculated columns: Tax and ExtendedPrice. TotalTax
            // therefore depends on the whole chain of charge methods above it.
            if (expression == "TotalTaxCalc([QuoteHeader.Tax],[QuoteHeader.ExtendedPrice])") return TotalTaxCalc((decimal)Report.GetColumnValue("QuoteHeader.Tax"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
            if (expression == "LoadedUnitPriceCalc([QuoteHeader.ExtendedPrice],[QuoteHeader.Quantity])") return LoadedUnitPriceCalc((decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            // The Counter column declared in the layout is matched by this text. The expression
            // yields 0 or 1 boxed as an object for each row.
            if (expression == "IIf(MyIsNull[QuoteHeader.QuoteDate],0,1)") return IIf(MyIsNull((System.DateTime)Report.GetColumnValue("QuoteHeader.QuoteDate")), 0, 1);
            // The QuoteCounter column yields 1 for a row that has a quote date. SumQuoteCounter
            // adds these values up in GroupFooter1 for each customer.
            if (expression == "NullQuoteDate([QuoteHeader.QuoteDate])") return NullQuoteDate((System.DateTime)Report.GetColumnValue("QuoteHeader.QuoteDate"));
            // A constant expression is returned as is.
            if (expression == "1") return 1;
            // Any expression not listed here yields null, which the engine shows as an empty
            // value.
            return null;
        }
        ///<summary>
        /// Returns the absolute value of a specified number.
        ///</summary>
        ///<param name="value">A signed number.</param>
        ///<returns>A number, x, such that 0 =< x =< MaxValue.</returns>
        ///<exception cref="OverflowException">value equals MinValue, the smallest possible value of a signed byte type.</exception>
        private sbyte Abs(sbyte value)
        {
            // Math.Abs throws OverflowException for sbyte.MinValue, because +128 does not fit in
            // the type.
            return Math.Abs(value);
        }

        ///<summary>
        /// Returns the absolute value of a specified number.
        ///</summary>
        ///<param name="value">A signed number.</param>
        ///<returns>A number, x, such that 0 =< x =< MaxValue.</returns>
        ///<exception cref="OverflowException">value equals MinValue, the smallest possible value of a signed short type.</exception>
        private short Abs(short value)
        {
            // Math.Abs throws OverflowException for short.MinValue, because +32768 does not fit in
            // the type.
            return Math.Abs(value);
        }

        ///<summary>
        /// Returns the absolute value of a specified number.
        ///</summary>
        ///<param name="value">A signed number.</param>
        ///<returns>A number, x, such that 0 =< x =< MaxValue.</returns>
        ///<exception cref="OverflowException">value equals MinValue, the smallest possible value of a signed int type.</exception>
        private int Abs(int value)
        {
            // Math.Abs throws OverflowException for int.MinValue, because its positive value does
            // not fit in int.
            return Math.Abs(value);
        }

        ///<summary>
        /// Returns the absolute value of a specified number.
        ///</summary>
        ///<param name="value">A signed number.</param>
        ///<returns>A number, x, such that 0 =< x =< MaxValue.</returns>
        ///<exception cref="OverflowException">value equals MinValue, the smallest possible value of a signed long type.</exception>
        private long Abs(long value)
        {
            // Math.Abs throws OverflowException for long.MinValue.
            return Math.Abs(value);
        }

        ///<summary>
        /// Returns the absolute value of a specified number.
        ///</summary>
        ///<param name="value">A signed number.</param>
        ///<returns>A number, x, such that 0 =< x =< MaxValue.</returns>
        private float Abs(float value)
        {
            return Math.Abs(value);
        }

        ///<summary>
        /// Returns the absolute value of a specified number.
        ///</summary>
        ///<param name="value">A signed number.</param>
        ///<returns>A number, x, such that 0 =< x =< MaxValue.</returns>
        private double Abs(double value)
        {
            return Math.Abs(value);
        }

        ///<summary>
        /// Returns the absolute value of a specified number.
        ///</summary>
        ///<param name="value">A signed number.</param>
        ///<returns>A number, x, such that 0 =< x =< MaxValue.</returns>
        private decimal Abs(decimal value)
        {
            return Math.Abs(value);
        }

        ///<summary>
        /// Returns the angle whose cosine is the specified number.
        ///</summary>
        ///<param name="d">A number representing a cosine, where d must be greater than or equal to -1, but less than or equal to 1.</param>
        ///<returns>The angle whose cosine is the specified number.</returns>
        private double Acos(double d)
        {
            // Inputs outside -1 to 1 return NaN rather than throwing.
            return Math.Acos(d);
        }

        ///<summary>
        /// Returns the angle whose sine is the specified number.
        ///</summary>
        ///<param name="d">A number representing a sine, where d must be greater than or equal to -1, but less than or equal to 1.</param>
        ///<returns>The angle whose sine is the specified number.</returns>
        private double Asin(double d)
        {
            // Inputs outside -1 to 1 return NaN rather than throwing.
            return Math.Asin(d);
        }

        ///<summary>
        /// Returns the angle whose tangent is the specified number.
        ///</summary>
        ///<remarks>
        /// <para>Use this method to return the Angle whose tangent is d.</para>
        ///</remarks>
        ///<param name="d">A number representing a tangent.</param>
        ///<returns>The angle whose tangent is the specified number.</returns>
        private double Atan(double d)
        {
            return Math.Atan(d);
        }

        ///<summary>
        /// Returns the smallest integer greater than or equal to the specified double-precision floating-point number.
        ///</summary>
        ///<param name="a">A double-precision floating-point number.</param>
        ///<returns>The smallest integer greater than or equal to a.</returns>
        private double Ceiling(double a)
        {
            return Math.Ceiling(a);
        }

        ///<summary>
        /// Returns the smallest integer greater than or equal to the specified decimal number.
        ///</summary>
        ///<param name="d">A decimal number.</param>
        ///<returns>The smallest integer greater than or equal to d.</returns>
        private decimal Ceiling(decimal d)
        {
            return Math.Ceiling(d);
        }

        ///<summary>
        /// Returns the cosine of the specified angle.
        ///</summary>
        ///<param name="d">An angle, measured in radians.</param>
        ///<returns>The cosine of d.</returns>
        private double Cos(double d)
        {
            return Math.Cos(d);
        }

        ///<summary>
        /// Returns e raised to the specified power.
        ///</summary>
        ///<param name="d">A number specifying a power.</param>
        ///<returns>The number e raised to the power d</returns>
        private double Exp(double d)
        {
            return Math.Exp(d);
        }

        ///<summary>
        /// Returns the largest integer less than or equal to the specified double-precision floating-point number.
        ///</summary>
        ///<param name="d">A double-precision floating-point number.</param>
        ///<returns>The largest integer less than or equal to d.</returns>
        private double Floor(double d)
        {
            return Math.Floor(d);
        }

        ///<summary>
        /// Returns the largest integer less than or equal to the specified decimal number.
        ///</summary>
        ///<param name="d">A decimal number.</param>
        ///<returns>The largest integer less than or equal to d.</returns>
        private decimal Floor(decimal d)
        {
            return Math.Floor(d);
        }

        ///<summary>
        /// Returns the natural (base e) logarithm of a specified number.
        ///</summary>
        ///<param name="d">The number whose logarithm is to be found.</param>
        ///<returns>The natural logarithm of d.</returns>
        private double Log(double d)
        {
            // Zero returns negative infinity and negative inputs return NaN. No exception is
            // thrown.
            return Math.Log(d);
        }

        ///<summary>
        /// Returns the largest of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is larger. If val1 equals val2, val1 is returned.</returns>
        private int Maximum(int val1, int val2)
        {
            return Functions.StdFunctions.Maximum(val1, val2);
        }

        ///<summary>
        /// Returns the largest of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is larger. If val1 equals val2, val1 is returned.</returns>
        private long Maximum(long val1, long val2)
        {
            return Functions.StdFunctions.Maximum(val1, val2);
        }

        ///<summary>
        /// Returns the largest of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is larger. If val1 equals val2, val1 is returned.</returns>
        private float Maximum(float val1, float val2)
        {
            return Functions.StdFunctions.Maximum(val1, val2);
        }

        ///<summary>
        /// Returns the largest of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is larger. If val1 equals val2, val1 is returned.</returns>
        private double Maximum(double val1, double val2)
        {
            return Functions.StdFunctions.Maximum(val1, val2);
        }

        ///<summary>
        /// Returns the largest of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is larger. If val1 equals val2, val1 is returned.</returns>
        private decimal Maximum(decimal val1, decimal val2)
        {
            return Functions.StdFunctions.Maximum(val1, val2);
        }

        ///<summary>
        /// Returns the smaller of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is smaller. If val1 equals val2, val1 is returned.</returns>
        private int Minimum(int val1, int val2)
        {
            return Functions.StdFunctions.Minimum(val1, val2);
        }

        ///<summary>
        /// Returns the smaller of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is smaller. If val1 equals val2, val1 is returned.</returns>
        private long Minimum(long val1, long val2)
        {
            return Functions.StdFunctions.Minimum(val1, val2);
        }

        ///<summary>
        /// Returns the smaller of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is smaller. If val1 equals val2, val1 is returned.</returns>
        private float Minimum(float val1, float val2)
        {
            return Functions.StdFunctions.Minimum(val1, val2);
        }

        ///<summary>
        /// Returns the smaller of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is smaller. If val1 equals val2, val1 is returned.</returns>
        private double Minimum(double val1, double val2)
        {
            return Functions.StdFunctions.Minimum(val1, val2);
        }

        ///<summary>
        /// Returns the smaller of two specified numbers.
        ///</summary>
        ///<param name="val1">The first of two numbers to compare.</param>
        ///<param name="val2">The second of two numbers to compare.</param>
        ///<returns>Parameter val1 or val2, whichever is smaller. If val1 equals val2, val1 is returned.</returns>
        private decimal Minimum(decimal val1, decimal val2)
        {
            return Functions.StdFunctions.Minimum(val1, val2);
        }

        ///<summary>
        /// Rounds a double-precision floating-point value to the nearest integral value
        ///</summary>
        ///<param name="a">A double-precision floating-point number to be rounded.</param>
        ///<returns>The integer nearest a.</returns>
        private double Round(double a)
        {
            // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
            return Math.Round(a);
        }

        ///<summary>
        /// Rounds a decimal value to the nearest integral value
        ///</summary>
        ///<param name="d">A decimal number to be rounded.</param>
        ///<returns>The integer nearest d.</returns>
        private decimal Round(decimal d)
        {
            // Midpoints round to even, so 2.5M becomes 2M.
            return Math.Round(d);
        }

        ///<summary>
        /// Rounds a double-precision floating-point value to a specified number of fractional digits
        ///</summary>
        ///<param name="value">A double-precision floating-point number to be rounded.</param>
        ///<param name="digits">The number of fractional digits in the return value.</param>
        private double Round(double value, int digits)
        {
            // Midpoints round to even, and the double input may not hold the midpoint exactly. For
            // example, 2.675 at 2 digits gives 2.67.
            return Math.Round(value, digits);
        }

        ///<summary>
        /// Rounds a decimal value to a specified number of fractional digits
        ///</summary>
        ///<param name="d">A decimal number to be rounded.</param>
        ///<param name="decimals">The number of fractional digits in the return value.</param>
        private decimal Round(decimal d, int decimals)
        {
            // Midpoints round to even, so 1.005M at 2 decimals gives 1.00M.
            return Math.Round(d, decimals);
        }

        ///<summary>
        /// Returns the sine of the specified angle.
        ///</summary>
        ///<param name="a">An angle, measured in radians.</param>
        ///<returns>The sine of a.</returns>
        private double Sin(double a)
        {
            return Math.Sin(a);
        }

        ///<summary>
        /// Returns the square root of the specified number.
        ///</summary>
        ///<param name="d">The number whose square root is to be found.</param>
        ///<returns>One of the following values:
        ///- The positive square root of d.
        ///- Zero if d evaluates to zero.
        ///</returns>
        private double Sqrt(double d)
        {
            // A negative input returns NaN.
            return Math.Sqrt(d);
        }

        ///<summary>
        /// Returns the tangent of an angle.
        ///</summary>
        ///<param name="a">An Angle, measured in radians.</param>
        ///<returns>The tangent of a. </returns>
        private double Tan(double a)
        {
            return Math.Tan(a);
        }

        ///<summary>
        /// Calculates the integral part of a specified double-precision floating-point number.
        ///</summary>
        ///<param name="d">The Double to be truncated.</param>
        ///<returns>The integral part of d.</returns>
        private double Truncate(double d)
        {
            return Math.Truncate(d);
        }

        ///<summary>
        /// Calculates the integral part of a specified decimal number.
        ///</summary>
        ///<param name="d">The Decimal to be truncated.</param>
        ///<returns>The integral part of d.</returns>
        private decimal Truncate(decimal d)
        {
            return Math.Truncate(d);
        }

        ///<summary>
        /// Returns the index of the character in the ANSI character table.
        ///</summary>
        ///<param name="c">Character for which index will be found.</param>
        ///<returns>Index of the character.</returns>
        private int Asc(char c)
        {
            return Functions.StdFunctions.Asc(c);
        }

        ///<summary>
        /// Returns the character from the ANSI character table with the specified index.
        ///</summary>
        ///<param name="i">Index for which symbol will be found.</param>
        ///<returns>Character with specified index.</returns>
        private char Chr(int i)
        {
            return Functions.StdFunctions.Chr(i);
        }

        ///<summary>
        /// Returns a new string in which a specified string is inserted at a specified index position in this instance.
        ///</summary>
        ///<remarks>
        /// <para>Use this method to start insertion on a specific character position; the method inserts value
        /// before the character in s that occupies that position.</para>
        ///</remarks>
        ///<param name="s">The string to insert in.</param>
        ///<param name="startIndex">The zero-based Integer index position of the insertion.</param>
        ///<param name="value">The string to insert.</param>
        ///<returns>A new string that is equivalent to this instance, but with value inserted at position startIndex.</returns>
        ///<exception cref="ArgumentNullException">s or value is a null reference.</exception>
        ///<exception cref="ArgumentOutOfRangeException">startIndex is less than zero or greater than the length of this instance.</exception>
        private string Insert(string s, int startIndex, string value)
        {
            return Functions.StdFunctions.Insert(s, startIndex, value);
        }

        ///<summary>
        /// Returns the number of characters in the specified string.
        ///</summary>
        ///<param name="s">A String.</param>
        ///<returns>The number of characters in s</returns>
        private int Length(string s)
        {
            return Functions.StdFunctions.Length(s);
        }

        ///<summary>
        /// Returns a copy of the specified string converted to lowercase.
        ///</summary>
        ///<param name="s">A String.</param>
        ///<returns>Converted string.</returns>
        private string LowerCase(string s)
        {
            return Functions.StdFunctions.LowerCase(s);
        }

        ///<summary>
        /// Returns a string that is equivalent to the current string left-padded 
        /// with spaces to a specified total length.
        ///</summary>
        ///<param name="s">A String.</param>
        ///<param name="totalWidth">The number of characters in s.</param>
        ///<returns>A new left-aligned string that is equivalent to the current String, but with spaces padded on the left.</returns>
        private string PadLeft(string s, int totalWidth)
        {
            return Functions.StdFunctions.PadLeft((s), totalWidth);
        }

        ///<summary>
        /// Returns a string that is equivalent to the current string left-padded with 
        /// a specified character to a specified total length.
        ///</summary>
        ///<remarks>
        /// <para>Use this method to justify the string by adding the specified padding character on the left.</para>
        ///</remarks>
        ///<param name="s">A String.</param>
        ///<param name="totalWidth">The number of characters in s.</param>
        ///<param name="paddingChar">A padding character.</param>
        ///<returns>A new left-aligned string that is equivalent to the current String, but with padding characters padded on the left.</returns>
        private string PadLeft(string s, int totalWidth, char paddingChar)
        {
            return Functions.StdFunctions.PadLeft((s), totalWidth, paddingChar);
        }

        ///<summary>
        /// Returns a string that is equivalent to the current string right-padded 
        /// with spaces to a specified total length.
        ///</summary>
        ///<param name="s">A String.</param>
        ///<param name="totalWidth">The number of characters in s.</param>
        ///<returns>A new right-aligned string that is equivalent to the current String, but with spaces padded on the right.</returns>
        private string PadRight(string s, int totalWidth)
        {
            return Functions.StdFunctions.PadRight((s), totalWidth);
        }

        ///<summary>
        /// Returns a string that is equivalent to the current string right-padded with 
        /// a specified character the specified total length.
        ///</summary>
        ///<remarks>
        /// <para>Use this method to justify the string by adding the specified padding character on the right.</para>
        ///</remarks>
        ///<param name="s">A String.</param>
        ///<param name="totalWidth">The number of characters in s.</param>
        ///<param name="paddingChar">A padding character.</param>
        ///<returns>A new right-aligned string that is equivalent to the current String, but with padding characters padded on the right.</returns>
        private string PadRight(string s, int totalWidth, char paddingChar)
        {
            return Functions.StdFunctions.PadRight((s), totalWidth, paddingChar);
        }

        ///<summary>
        /// Deletes a specified, from the string starting at the specified index.
        ///</summary>
        ///<remarks>
        /// <para>Use this method to start deletion on a specific character position; the method removes all characters in the string, beginning at startIndex and continuing to the end of the string.</para>
        /// <para>Specifying a length argument is a convenient way to delete a substring from the middle of a string without separately calculating the end position of the string to delete.</para>
        ///</remarks>
        ///<param name="s">The string to remove from.</param>
        ///<param name="startIndex">The zero-based Integer index position at which the deletion begins.</param>
        ///<returns>A new string that is equivalent to this instance except that it lacks the specified number of characters, beginning at startIndex.</returns>
        ///<exception cref="ArgumentOutOfRangeException">startIndex is less than zero or greater than the length of this instance.</exception>
        private string Remove(string s, int startIndex)
        {
            return Functions.StdFunctions.Remove(s, startIndex);
        }

        ///<summary>
        /// Deletes a specified number of characters from the s string starting at the specified index.
        ///</summary>
        ///<remarks>
        /// <para>Use this method to start deletion on a specific character position; the method removes count characters in the string, beginning at startIndex.</para>
        /// <para>Specifying a length argument is a convenient way to delete a substring from the middle of a string without separately calculating the end position of the string to delete.</para>
        ///</remarks>
        ///<param name="s">The string to remove from.</param>
        ///<param name="startIndex">The zero-based Integer index position at which the deletion begins.</param>
        ///<param name="count">The number of characters to delete.</param>
        ///<returns>A new string that is equivalent to this instance except that it lacks the specified number of characters, beginning at startIndex</returns>
        ///<exception cref="ArgumentOutOfRangeException">startIndex is less than zero or greater than the length of this instance. -or- startIndex plus count indicates a position not within this instance.</exception>
        private string Remove(string s, int startIndex, int count)
        {
            return Functions.StdFunctions.Remove(s, startIndex, count);
        }

        ///<summary>
        /// Returns a new string that replaces all occurrences of a specified string with another specified string.
        ///</summary>
        ///<param name="s">Specified string.</param>
        ///<param name="oldValue">The string to be replaced.</param>
        ///<param name="newValue">The string to replace all occurrences of oldValue. </param>
        ///<returns>A new string that this instance except that all instances of oldValue are replaced with newValue. </returns>
        private string Replace(string s, string oldValue, string newValue)
        {
            return Functions.StdFunctions.Replace(s, oldValue, newValue);
        }

        ///<summary>
        /// Retrieves a substring from this instance.
        /// The substring starts at a specified character position.
        ///</summary>
        ///<remarks>
        /// <para>The substring starts at startIndex and extends to the end of the string. To extract a substring of a specific length, use the Substring(Integer, Integer) method overload.</para>
        ///</remarks>
        ///<param name="s">The string to start at.</param>
        ///<param name="startIndex">The zero-based Integer index position at which the retrieval begins.</param>
        ///<returns>A new  string containing the substring that begins at startIndex and extends to the end of s.</returns>
        ///<exception cref="ArgumentOutOfRangeException">startIndex is less than zero or greater than the length of this instance.</exception>
        private string Substring(string s, int startIndex)
        {
            return Functions.StdFunctions.Substring((s), startIndex);
        }

        ///<summary>
        /// Retrieves a substring from this instance.
        /// The substring starts at a specified character position and has a specified length.
        ///</summary>
        ///<remarks>
        /// <para>You can use the length property and substring method to extract any substring from the middle of a string.</para>
        /// <para>The substring begins at the character position specified by startIndex and is length characters long.</para>
        ///</remarks>
        ///<param name="s">The string to start at.</param>
        ///<param name="startIndex">The zero-based Integer index position at which the retrieval begins.</param>
        ///<param name="length">The number of characters to retrieve.</param>
        ///<returns>A new string containing the substring that begins at startIndex and extends to the end of s.</returns>
        ///<exception cref="ArgumentOutOfRangeException">startIndex is less than zero or greater than the length of this instance.-or-length is less than zero.-or-startIndex plus length indicates a position not within s.</exception>
        private string Substring(string s, int startIndex, int length)
        {
            return Functions.StdFunctions.Substring((s), startIndex, length);
        }

        ///<summary>
        /// Converts all words in a specified string to title case.
        ///</summary>
        ///<remarks>
        /// <para>This method treats any sequence of non-white space characters as a word, including punctuation. For example, the word converter will convert the string "the little train chugged up the mountain." to "The Little Train Chugged Up The Mountain."</para>
        ///</remarks>
        ///<param name="s">Specified string.</param>
        ///<returns>Copy of the string converted to title case.</returns>
        private string TitleCase(string s)
        {
            return Functions.StdFunctions.TitleCase((s));
        }

        ///<summary>
        /// Removes all occurrences of white space characters from both the beginning and end of a specified string.
        ///</summary>
        ///<remarks>
        /// <para>You can also remove characters other than white space from the beginning or end of a string by using the TrimStart and TrimEnd methods, respectively.</para>
        ///</remarks>
        ///<param name="s">Specified string.</param>
        ///<returns>The string that remains after all white space characters are removed from the start and end of the current string.</returns>
        private string Trim(string s)
        {
            return Functions.StdFunctions.Trim(s);
        }

        ///<summary>
        /// Returns a copy of the specified string converted to uppercase.
        ///</summary>
        ///<param name="s">A String.</param>
        ///<returns>Converted string.</returns>
        private string UpperCase(string s)
        {
            return Functions.StdFunctions.UpperCase(s);
        }

        ///<summary>
        /// Returns a new date adding a number of days to the previous one.
        ///</summary>
        ///<remarks>
        /// <para>The sign of the value indicates whether the date is incremented or decremented.</para>
        ///</remarks>
        ///<param name="date">A date.</param>
        ///<param name="value">The number of whole and fractional days to add.</param>
        ///<returns>A new date adding a number of days to the previous one.</returns>
        ///<exception cref="ArgumentOutOfRangeException">The resulting date would occur more than 10,000 years before or after the earliest date supported by Calendar.</exception>
        private System.DateTime AddDays(System.DateTime date, double value)
        {
            return Functions.StdFunctions.AddDays(date, value);
        }

        ///<summary>
        /// Returns a new date adding a number of hours to the previous one.
        ///</summary>
        ///<remarks>
        /// <para>The sign of the value indicates whether the date is incremented or decremented.</para>
        ///</remarks>
        ///<param name="date">A date.</param>
        ///<param name="value">The number of whole and fractional hours to add.</param>
        ///<returns>A new date adding a number of hours to the previous one.</returns>
        ///<exception cref="ArgumentOutOfRangeException">The resulting date would occur more than 10,000 years before or after the earliest date supported by Calendar.</exception>
        private System.DateTime AddHours(System.DateTime date, double value)
        {
            return Functions.StdFunctions.AddHours(date, value);
        }

        ///<summary>
        /// Returns a new date adding a number of minutes to the previous one.
        ///</summary>
        ///<remarks>
        /// <para>The sign of the value indicates whether the date is incremented or decremented.</para>
        ///</remarks>
        ///<param name="date">A date.</param>
        ///<param name="value">The number of whole and fractional minutes to add.</param>
        ///<returns>A new date adding a number of minutes to the previous one.</returns>
        ///<exception cref="ArgumentOutOfRangeException">The resulting date would occur more than 10,000 years before or after the earliest date supported by Calendar.</exception>
        private System.DateTime AddMinutes(System.DateTime date, double value)
        {
            return Functions.StdFunctions.AddMinutes(date, value);
        }

        ///<summary>
        /// Returns a new date adding a number of months to the previous one.
        ///</summary>
        ///<remarks>
        /// <para>The sign of the value indicates whether the date is incremented or decremented.</para>
        ///</remarks>
        ///<param name="date">A date.</param>
        ///<param name="value">The number of whole months to add.</param>
        ///<returns>A new date adding a number of months to the previous one.</returns>
        ///<exception cref="ArgumentOutOfRangeException">The resulting date would occur more than 10,000 years before or after the earliest date supported by Calendar.</exception>
        private System.DateTime AddMonths(System.DateTime date, int value)
        {
            return Functions.StdFunctions.AddMonths(date, value);
        }

        ///<summary>
        /// Returns a new date adding a number of seconds to the previous one.
        ///</summary>
        ///<remarks>
        /// <para>The sign of the value indicates whether the date is incremented or decremented.</para>
        ///</remarks>
        ///<param name="date">A date.</param>
        ///<param name="value">The number of whole and fractional seconds to add.</param>
        ///<returns>A new date adding a number of seconds to the previous one.</returns>
        ///<exception cref="ArgumentOutOfRangeException">The resulting date would occur more than 10,000 years before or after the earliest date supported by Calendar.</exception>
        private System.DateTime AddSeconds(System.DateTime date, double value)
        {
            return Functions.StdFunctions.AddSeconds(date, value);
        }

        ///<summary>
        /// Returns a new date adding years to the previous one.
        ///</summary>
        ///<remarks>
        /// <para>The sign of the value indicates whether the date is incremented or decremented.</para>
        ///</remarks>
        ///<param name="date">A date value.</param>
        ///<param name="value">The number of whole years to add.</param>
        ///<returns>A new date adding years to the previous one.</returns>
        ///<exception cref="ArgumentOutOfRangeException">The resulting date would occur more than 10,000 years before or after the earliest date supported by Calendar.</exception>
        private System.DateTime AddYears(System.DateTime date, int value)
        {
            return Functions.StdFunctions.AddYears(date, value);
        }

        ///<summary>
        /// Returns the interval between two specified dates.
        ///</summary>
        ///<param name="date1">The first date and time</param>
        ///<param name="date2">The second date and time.</param>
        ///<returns>An interval between the two dates.</returns>
        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
        {
            return Functions.StdFunctions.DateDiff(date1, date2);
        }

        ///<summary>
        /// Returns a new System.DateTime value to by the specified year, month, and day.
        ///</summary>
        ///<param name="year">The year (1 through 9999).</param>
        ///<param name="month">The month (1 through 12).</param>
        ///<param name="day">The day (1 through the number of days in month).</param>
        ///<returns>A date and time value from year, month, day.</returns>
        ///<exception cref="ArgumentOutOfRangeException">year is less than 1 or greater than 9999.-or-month is less than 1 or greater than 12.-or-day is less than 1 or greater than the number of days in month.</exception>
        private System.DateTime DateSerial(int year, int month, int day)
        {
            return Functions.StdFunctions.DateSerial(year, month, day);
        }

        ///<summary>
        /// Returns the day of the month.
        ///</summary>
        ///<param name="date">A date.</param>
        ///<returns>An integer between 1 and 31.</returns>
        private int Day(System.DateTime date)
        {
            return Functions.StdFunctions.Day(date);
        }

        ///<summary>
        /// Returns the day of week.
        ///</summary>
        ///<remarks>
        /// <para>Day is expressed as one of the System.DayOfWeek constants: 0 indicates System.DayOfWeek.Sunday, 1 indicates System.DayOfWeek.Monday, and so on.</para>	
        ///</remarks>
        ///<param name="date">A date.</param>
        ///<returns>A constant.Sunday through Calendar.Saturday</returns>
        private string DayOfWeek(System.DateTime date)
        {
            return Functions.StdFunctions.DayOfWeek(date);
        }

        ///<summary>
        /// Returns the day of year.
        ///</summary>
        ///<param name="date">A date.</param>
        ///<returns>An integer between 1 and 366.</returns>
        private int DayOfYear(System.DateTime date)
        {
            return Functions.StdFunctions.DayOfYear(date);
        }

        ///<summary>
        /// Returns the number of days in the specified month and year.
        ///</summary>
        ///<param name="year">The year (1 through 9999).</param>
        ///<param name="month">The month (a number ranging from 1 to 12).</param>
        ///<returns>The number of days in month for the specified year.</returns>
        ///<exception cref="ArgumentOutOfRangeException">year is less than 1 or greater than 9999, or month is less than 1 or greater than 12.</exception>
        private int DaysInMonth(int year, int month)
        {
            return Functions.StdFunctions.DaysInMonth(year, month);
        }

        ///<summary>
        /// Returns the hour component of a date.
        ///</summary>
        ///<param name="date">A date.</param>
        ///<returns>An integer between 0 and 23.</returns>
        private int Hour(System.DateTime date)
        {
            return Functions.StdFunctions.Hour(date);
        }

        ///<summary>
        /// Returns the minute component of a date.
        ///</summary>
        ///<param name="date">A date.</param>
        ///<returns>An integer between 0 and 59.</returns>
        private int Minute(System.DateTime date)
        {
            return Functions.StdFunctions.Minute(date);
        }

        ///<summary>
        /// Returns the month component of a date.
        ///</summary>
        ///<param name="date">A date.</param>
        ///<returns>An integer between 1 and 12.</returns>
        private int Month(System.DateTime date)
        {
            return Functions.StdFunctions.Month(date);
        }

        ///<summary>
        /// Returns the name of the specified month.
        ///</summary>
        ///<param name="month">The number of a month, where 1 indicates January, 2 indicates February, and so on.</param>
        ///<returns>The name of the month.</returns>
        ///<exception cref="ArgumentOutOfRangeException">month is less than 1 or greater than 12.</exception>
        private string MonthName(int month)
        {
            return Functions.StdFunctions.MonthName(month);
        }

        ///<summary>
        /// Returns the second component of a date.
        ///</summary>
        ///<param name="date">A date.</param>
        ///<returns>An integer between 0 and 59.</returns>
        private int Second(System.DateTime date)
        {
            return Functions.StdFunctions.Second(date);
        }

        ///<summary>
        /// Returns the week of year.
        ///</summary>
        ///<param name="date">A date.</param>
        ///<returns>An integer between 1 and 53.</returns>
        private int WeekOfYear(System.DateTime date)
        {
            return Functions.StdFunctions.WeekOfYear(date);
        }

        ///<summary>
        /// Returns the year of the date (4 digits).
        ///</summary>
        ///<param name="date">A date.</param>
        ///<returns>An integer between 1 and 9999.</returns>
        private int Year(System.DateTime date)
        {
            return Functions.StdFunctions.Year(date);
        }

        ///<summary>
        /// Replaces the format item in a specified string with the string representation of a 
        /// corresponding object in a specified array.
        ///</summary>
        ///<remarks>
        /// <para>Use the Format method to convert the numeric value of an object to its string representation and to include that string representation in another string.</para>
        ///</remarks>
        ///<param name="format">String assigning a value.</param>
        ///<param name="args">Object to be formatted.</param>
        ///<returns>A copy of format in which the format items have been replaced by the string representation of the corresponding objects in args.</returns>
        ///<exception cref="ArgumentNullException">format is a null reference.</exception>
        ///<exception cref="FormatException">format is invalid.-or-The number indicating an argument to be formatted is less than zero, or greater than or equal to the length of the args array.</exception>
        private string Format(string format, params object[] args)
        {
            return Functions.StdFunctions.Format(format, args);
        }

        ///<summary>
        /// Converts the value of a specified object to its equivalent currency string representation.
        ///</summary>
        ///<remarks>
        /// <para>This method formats value with the default currency pattern ($n.dd for en-US) for the current culture.</para>
        ///</remarks>
        ///<param name="value">An object.</param>
        ///<returns>A currency string representation containing two decimal places.</returns>
        private string FormatCurrency(object value)
        {
            return Functions.StdFunctions.FormatCurrency(value);
        }

        ///<summary>
        /// Converts the value of a specified object to its equivalent currency string representation.
        ///</summary>
        ///<remarks>
        /// <para>This method formats value with the default currency pattern ($n.dd for en-US) for the current culture.</para>
        ///</remarks>
        ///<param name="value">An object.</param>
        ///<param name="decimalDigits">Digits after comma</param>
        ///<returns>A currency string representation containing a specified number of decimal places.</returns>
        private string FormatCurrency(object value, int decimalDigits)
        {
            return Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }

        ///<summary>
        /// Converts the value of a specified date to its equivalent short date string representation.
        ///</summary>
        ///<remarks>
        /// <para>The Format(DateTime, String) method formats a date and time value using a specified format and the formatting conventions of the current culture.</para>
        ///<para>The short date string representation is defined by the current culture's DateTimeFormatInfo.ShortDatePattern property.</para>
        ///</remarks>
        ///<param name="value">The date to format.</param>
        ///<returns>A copy of the short date string representation of value.</returns>
        ///<exception cref="FormatException">The length of format is 1, and it is not one of the format specifier characters defined for DateTimeFormatInfo</exception>
        private string FormatDateTime(System.DateTime value)
        {
            return Functions.StdFunctions.FormatDateTime(value);
        }

        ///<summary>
        /// Converts the value of a specified date to its equivalent string representation using the specified format.
        ///</summary>
        ///<remarks>
        /// <para>The format parameter must contain a valid custom or standard format specifier.</para>
        /// <para>Use the Format(DateTime, String) method to convert a date and time value to its string representation using a specified format.</para>
        ///</remarks>
        ///<param name="value">A date to format.</param>
        ///<param name="format">A datetime format string.</param>
        ///<returns>A copy of the string representation of value as specified by format.</returns>
        ///<exception cref="FormatException">The length of format is 1, and it is not one of the format specifier characters defined for DateTimeFormatInfo
        ///-or-format does not contain a valid custom date and time format specifier.</exception>
        private string FormatDateTime(System.DateTime value, string format)
        {
            return Functions.StdFunctions.FormatDateTime(value, format);
        }

        ///<summary>
        /// Converts the value of a specified object to its equivalent number string representation
        ///</summary>
        ///<remarks>
        /// <para>This method formats value with the default fixed-point number pattern (n.dd for en-US) for the current culture.</para>
        ///</remarks>
        ///<param name="value">An object.</param>
        ///<returns>A number string representation, formatted with the default fixed-point pattern for the current culture.</returns>
        private string FormatNumber(object value)
        {
            return Functions.StdFunctions.FormatNumber(value);
        }

        ///<summary>
        /// Converts the value of a specified object to its equivalent number string representation
        ///</summary>
        ///<remarks>
        /// <para>This method formats value with the default fixed-point number pattern (n.dd for en-US) for the current culture.</para>
        ///</remarks>
        ///<param name="value">An object.</param>
        ///<param name="decimalDigits">Digits after comma.</param>
        ///<returns>A number string representation, using the specified number of decimal places, and formatted with the default fixed-point pattern for the current culture.</returns>
        private string FormatNumber(object value, int decimalDigits)
        {
            return Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }

        ///<summary>
        /// Converts the value of a specified object to its equivalent percentage string representation.
        ///</summary>
        ///<remarks>
        /// <para>This method formats value with the default percent pattern ("n %" for en-US) for the current culture.</para>
        ///</remarks>
        ///<param name="value">An object.</param>
        ///<returns>A percentage string representation containing two decimal places.</returns>
        private string FormatPercent(object value)
        {
            return Functions.StdFunctions.FormatPercent(value);
        }

        ///<summary>
        /// Converts the value of a specified object to its equivalent percentage string representation.
        ///</summary>
        ///<remarks>
        /// <para>This method formats value with the default percent pattern ("n %" for en-US) for the current culture.</para>
        ///</remarks>
        ///<param name="value">An object.</param>
        ///<param name="decimalDigits">Digits after comma.</param>
        ///<returns>A percentage string representation containing a specified number of decimal places.</returns>
        private string FormatPercent(object value, int decimalDigits)
        {
            return Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }

        ///<summary>
        /// Converts the specified string representation of a logical value to its System.Boolean equivalent.
        ///</summary>
        ///<remarks>
        /// <para>value is parsed ignoring case.</para>
        ///</remarks>
        ///<param name="value">A string containing the value to convert.</param>
        ///<returns>true if value is equal to Boolean.TrueString; otherwise, false.</returns>
        ///<exception cref="ArgumentNullException">value is null.</exception>
        ///<exception cref="FormatException">value does not equal Boolean.TrueString or Boolean.FalseString, ignoring case.</exception>
        private bool ToBoolean(object value)
        {
            // Conversion follows System.Convert rules. A null argument returns false rather than
            // throwing.
            return System.Convert.ToBoolean(value);
        }

        ///<summary>
        /// Converts the specified string representation of a number to its byte equivalent.
        ///</summary>
        ///<param name="value">An object containing the value to convert.</param>
        ///<returns>A number that is equivalent to value.</returns>
        ///<exception cref="ArgumentNullException">value is null.</exception>
        ///<exception cref="FormatException">The value of value is not represented in a System.Globalization.NumberStyles.Integer format.</exception>
        ///<exception cref="OverflowException">Number is less than System.Byte.MinValue or greater than System.Byte.MaxValue</exception>
        private byte ToByte(object value)
        {
            return System.Convert.ToByte(value);
        }

        ///<summary>
        /// Converts the value of the specified string to its equivalent Unicode character.
        ///</summary>
        ///<param name="value">A string containing one character.</param>
        ///<returns>the one-character string.</returns>
        ///<exception cref="ArgumentNullException">value is null.</exception>
        ///<exception cref="OverflowException">The length of value is greater than one.</exception>
        private char ToChar(object value)
        {
            return System.Convert.ToChar(value);
        }

        ///<summary>
        /// Converts the specified string representation of a date and time to its System.DateTime equivalent.
        ///</summary>
        ///<remarks>
        /// <para>The method uses the formatting conventions of the current culture to parse the string representation of value.</para>
        ///<para>value must contain a date in the culture-specific short date format that is defined for the current culture. The date pattern in the culture-specific short date format must include full year information – that is, it must include all four digits of the year. If the date pattern includes only two digits of the year, the DateTime.Parse method instead uses its two-digit year handling rules to interpret the two-digit year.</para>
        ///<para>value can also contain a time in long time format defined by the culture -or- short time format. If the time is not specified, it is assumed to be 12:00:00 midnight.</para>
        ///</remarks>
        ///<param name="value">A string containing a date and time to convert.</param>
        ///<returns>A date and time that is equivalent to value.</returns>
        ///<exception cref="ArgumentNullException">value is null or an empty string ("").</exception>
        ///<exception cref="FormatException">value does not contain a valid string representation of a date and time</exception>
        private System.DateTime ToDateTime(object value)
        {
            return System.Convert.ToDateTime(value);
        }

        ///<summary>
        /// Converts the specified string representation of a number to its System.Decimal equivalent.
        ///</summary>
        ///<param name="value">An object containing the number to convert.</param>
        ///<returns>A number that is equivalent to value.</returns>
        ///<exception cref="ArgumentNullException">value is null.</exception>
        ///<exception cref="FormatException">value does not consist of an optional sign followed by a sequence of digits (0 through 9).</exception>
        ///<exception cref="OverflowException">value represents a number less than System.Decimal.MinValue or greater than System.Decimal.MaxValue.</exception>
        private decimal ToDecimal(object value)
        {
            return System.Convert.ToDecimal(value);
        }

        ///<summary>
        /// Converts the specified string representation of a number to its System.Double equivalent.
        ///</summary>
        ///<param name="value">string representation of a number</param>
        ///<returns>A System.Double number that is equivalent to value</returns>
        ///<exception cref="ArgumentNullException">value is null.</exception>
        ///<exception cref="FormatException">value does not consist of an optional sign followed by a sequence of digits (0 through 9).</exception>
        ///<exception cref="OverflowException">value represents a number less than System.Double.MinValue or greater than System.Double.MaxValue.</exception>
        private double ToDouble(object value)
        {
            return System.Convert.ToDouble(value);
        }

        ///<summary>
        /// Converts the specified string representation of a number to its System.Int32 equivalent.
        ///</summary>
        ///<param name="value">string representation of a number</param>
        ///<returns>A System.Int32 number that is equivalent to value.</returns>
        ///<exception cref="ArgumentNullException">value is null.</exception>
        ///<exception cref="FormatException">value does not consist of an optional sign followed by a sequence of digits (0 through 9).</exception>
        ///<exception cref="OverflowException">value represents a number less than System.Int32.MinValue or greater than System.Int32.MaxValue.</exception>
        private int ToInt32(object value)
        {
            // System.Convert rounds doubles to even, so 2.5 becomes 2.
            return System.Convert.ToInt32(value);
        }

        ///<summary>
        /// Converts a value to its roman representation.
        ///</summary>
        ///<param name="value">A value.</param>
        ///<returns>A roman representation of the value</returns>
        private string ToRoman(object value)
        {
            return Functions.StdFunctions.ToRoman(value);
        }

        ///<summary>
        /// Converts the specified string representation of a number to its System.Single equivalent.
        ///</summary>
        ///<param name="value">A string containing the number to convert.</param>
        ///<returns>A number that is equivalent to value.</returns>
        ///<exception cref="ArgumentNullException">value is null.</exception>
        ///<exception cref="FormatException">value does not consist of an optional sign followed by a sequence of digits (0 through 9).</exception>
        ///<exception cref="OverflowException">value represents a number less than System.Single.MinValue or greater than System.Single.MaxValue.</exception>
        private float ToSingle(object value)
        {
            return System.Convert.ToSingle(value);
        }

        ///<summary>
        /// Converts the value of a specified object to its equivalent string representation.
        ///</summary>
        ///<remarks>
        /// <para>If value has been formatted using a custom format string and a specified format provider, the Convert.ToString(Object, IFormatProvider) method provides an alternative to calling the value.Convert.ToString method, which does not let you specify a custom format or a format provider.</para>
        ///</remarks>
        ///<param name="value">An object that supplies the value to convert, or null.</param>
        ///<returns>A string representation of value.</returns>
        private string ToString(object value)
        {
            // A null argument returns an empty string.
            return System.Convert.ToString(value);
        }

        ///<summary>
        /// Converts the value of a specified number to its equivalent in words.
        ///</summary>
        ///<param name="value">An object.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWords(object value)
        {
            return Functions.StdFunctions.ToWords((value));
        }

        ///<summary>
        /// Converts the value of a specified number to its equivalent in words and currency.
        ///</summary>
        ///<param name="value">An object.</param>
        ///<param name="currencyName">Currency name.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWords(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWords((value), currencyName);
        }

        ///<summary>
        /// Converts the value of a specified number to its equivalent in words and currency.
        ///</summary>
        ///<param name="value">An object.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words with one or many name.</returns>
        private string ToWords(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWords((value), one, many);
        }

        ///<summary>
        /// Converts value of decimal to word representation in Indian No.System.
        ///</summary>
        ///<param name="value">Value to convert.</param>
        ///<returns>Number converted in words</returns>
        private string ToWordsIn(object value)
        {
            return Functions.StdFunctions.ToWordsIn((value));
        }

        ///<summary>
        /// Converts value of decimal to word representation in Indian No.System.
        ///</summary>
        ///<param name="value">Value to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsIn(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsIn((value), currencyName);
        }

        ///<summary>
        /// Converts value of decimal to word representation in Indian No.System.
        ///</summary>
        ///<param name="value">Value to convert.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsIn(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsIn((value), one, many);
        }

        ///<summary>
        /// Converts value to word representation in German language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsDe(object value)
        {
            return Functions.StdFunctions.ToWordsDe((value));
        }

        ///<summary>
        /// Converts value to word representation in German language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsDe(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsDe((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in German language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsDe(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsDe((value), one, many);
        }

        ///<summary>
        /// Converts value to word representation in British language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsEnGb(object value)
        {
            return Functions.StdFunctions.ToWordsEnGb((value));
        }

        ///<summary>
        /// Converts value to word representation in British language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsEnGb(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsEnGb((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in British language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsEnGb(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsEnGb((value), one, many);
        }

        ///<summary>
        /// Converts value to word representation in Spanish language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsEs(object value)
        {
            return Functions.StdFunctions.ToWordsEs((value));
        }

        ///<summary>
        /// Converts value to word representation in Spanish language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsEs(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsEs((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in Spanish language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsEs(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsEs((value), one, many);
        }

        ///<summary>
        /// Converts value to word representation in French language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsFr(object value)
        {
            return Functions.StdFunctions.ToWordsFr((value));
        }

        ///<summary>
        /// Converts value to word representation in French language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsFr(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsFr((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in French language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsFr(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsFr((value), one, many);
        }

        ///<summary>
        /// Converts value to word representation in Dutch language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsNl(object value)
        {
            return Functions.StdFunctions.ToWordsNl((value));
        }

        ///<summary>
        /// Converts value to word representation in Dutch language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsNl(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsNl((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in Dutch language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsNl(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsNl((value), one, many);
        }

        ///<summary>
        /// Converts value to word representation in Russian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsRu(object value)
        {
            return Functions.StdFunctions.ToWordsRu((value));
        }

        ///<summary>
        /// Converts value to word representation in Russian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsRu(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsRu((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in Russian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="male">Gender to use.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="two">Value to display if result is two.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsRu(object value, bool male, string one, string two, string many)
        {
            return Functions.StdFunctions.ToWordsRu((value), male, one, two, many);
        }

        ///<summary>
        /// Converts value to word representation in Ukrainian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsUkr(object value)
        {
            return Functions.StdFunctions.ToWordsUkr((value));
        }

        ///<summary>
        /// Converts value to word representation in Ukrainian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsUkr(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsUkr((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in Ukrainian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="male">Gender to use.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="two">Value to display if result is two.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsUkr(object value, bool male, string one, string two, string many)
        {
            return Functions.StdFunctions.ToWordsUkr((value), male, one, two, many);
        }

        ///<summary>
        /// Converts value to word representation in Swedish language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsSp(object value)
        {
            return Functions.StdFunctions.ToWordsSp((value));
        }

        ///<summary>
        /// Converts value to word representation in Swedish language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsSp(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsSp((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in Swedish language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsSp(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsSp((value), one, many);
        }

        ///<summary>
        /// Converts value to word representation in Persian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsPersian(object value)
        {
            return Functions.StdFunctions.ToWordsPersian((value));
        }

        ///<summary>
        /// Converts value to word representation in Persian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="currencyName">Value to display after converted value.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsPersian(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsPersian((value), currencyName);
        }

        ///<summary>
        /// Converts value to word representation in Persian language.
        ///</summary>
        ///<param name="value">Number to convert.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsPersian(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsPersian((value), one, many);
        }

        ///<summary>
        /// Converts the value of integer to its equivalent in letters.
        ///</summary>
        ///<param name="value">An object.</param>
        ///<returns>Number converted in letters.</returns>
        private string ToLetters(object value)
        {
            return Functions.StdFunctions.ToLetters(value);
        }

        ///<summary>
        /// Converts the value of integer to its equivalent in letters.
        ///</summary>
        ///<param name="value">An object.</param>
        ///<param name="isUpper">Upper or lowercase flag.</param>
        ///<returns>Number converted in letters.</returns>
        private string ToLetters(object value, bool isUpper)
        {
            return Functions.StdFunctions.ToLetters(value, isUpper);
        }

        ///<summary>
        /// Converts the value of integer to its equivalent in letters(Russian).
        ///</summary>
        ///<param name="value">An object.</param>
        ///<returns>Number converted in Russian letters(Upper).</returns>
        private string ToLettersRu(object value)
        {
            return Functions.StdFunctions.ToLettersRu(value);
        }

        ///<summary>
        /// Converts the value of integer to its equivalent in letters(Russian).
        ///</summary>
        ///<param name="value">An object.</param>
        ///<param name="isUpper">Upper or lowercase flag.</param>
        ///<returns>Number converted in Russian letters.</returns>
        private string ToLettersRu(object value, bool isUpper)
        {
            return Functions.StdFunctions.ToLettersRu(value, isUpper);
        }

        ///<summary>
        /// Converts the value of a specified number to its equivalent in words and currency.
        ///</summary>
        ///<param name="value">An object.</param>
        ///<param name="currencyName">Currency name.</param>
        ///<returns>Number converted in words with currency name.</returns>
        private string ToWordsPl(object value, string currencyName)
        {
            return Functions.StdFunctions.ToWordsPl((value), currencyName);
        }

        ///<summary>
        /// Converts the value of a specified number to its equivalent in words and currency.
        ///</summary>
        ///<param name="value">An object.</param>
        ///<returns>Number converted in words.</returns>
        private string ToWordsPl(object value)
        {
            return Functions.StdFunctions.ToWordsPl((value));
        }

        ///<summary>
        /// Converts the value of a specified number to its equivalent in words and currency.
        ///</summary>
        ///<param name="value">An object.</param>
        ///<param name="one">Value to display if result is one.</param>
        ///<param name="many">Value to display if result is many.</param>
        ///<returns>Number converted in words with one or many name.</returns>
        private string ToWordsPl(object value, string one, string many)
        {
            return Functions.StdFunctions.ToWordsPl((value), one, many);
        }

        ///<summary>
        /// Returns an object which specified in the index.
        ///</summary>
        ///<param name="index">Number of positions of objects.</param>
        ///<param name="choice">Objects which can be chosen.</param>
        ///<returns>Object number and index.</returns>
        private object Choose(double index, params object[] choice)
        {
            return Functions.StdFunctions.Choose(index, choice);
        }

        ///<summary>
        /// Returns an object depended on the result of condition.
        ///</summary>
        ///<param name="expression">Condition for evaluation.</param>
        ///<param name="truePart">Value to display if condition is true.</param>
        ///<param name="falsePart">Value to display if condition is false.</param>
        ///<returns>Evaluated condition value.</returns>
        private object IIf(bool expression, object truePart, object falsePart)
        {
            return Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }

        ///<summary>
        /// Returns a variant, which is associated with the first true expression.
        ///</summary>
        ///<param name="expressions">Array of boolean expression and variant value.</param>
        ///<returns>Object which is associated with the first true expression.</returns>
        private object Switch(params object[] expressions)
        {
            return Functions.StdFunctions.Switch(expressions);
        }

        /// <summary>
        /// Forwards to the library's own null test for the named data column of this report.
        /// </summary>
        private bool IsNull(string name)
        {
            return Functions.StdFunctions.IsNull(Report, name);
        }

        ///<summary>
        ///<inheritdoc/>
        ///</summary>
        private void InitializeComponent()
        {
            string GlobalsDotNetLibrary = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""05/23/2023 19:02:35"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqnF3fU0N525tw1Q2QN5ITv6XwiixWyXCYHvwFCZEKybldAK+mc6ezjGBTdtEuGgXcKK+1i6I0QLt76jirYDRb4B2HksvefkkwUqKJyAYHYwFYm7AmQBEE2CYwwMF0rFW3sb5ZX7s5KQ1TQ7aGl3dNgw=="">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteDate, Q.TaxRate, Q.QuoteAcceptance, Q.CompanyID, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, C.Company, C.FirstName, C.LastName, C.CustomerType&#13;&#10;FROM ((`QuoteHeader` Q INNER JOIN `QuoteDetail` Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;) INNER JOIN `Customers` C ON Q.CustomerID = C.CustomerID &#13;&#10;) INNER JOIN `Company` C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""QuoteAcceptance"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
        <Column Name=""NetPrice"" DataType=""System.Decimal""/>
        <Column Name=""TaxStatusMaterial"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""DeliveryCharge"" DataType=""System.Decimal""/>
        <Column Name=""DeliveryTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""GuaranteeCharge"" DataType=""System.Decimal""/>
        <Column Name=""GuaranteeTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""LaborCharge"" DataType=""System.Decimal""/>
        <Column Name=""LaborTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""FirstName"" DataType=""System.String""/>
        <Column Name=""LastName"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyandContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""FullName"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullNameCalc([QuoteHeader.FirstName],[QuoteHeader.LastName])""/>
        <Column Name=""DeliveryExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""DeliveryTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborExempt"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborTaxable"" DataType=""System.Decimal"" PropName=""Column3"" Calculated=""true"" Expression=""LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""TotalTax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalTaxCalc([QuoteHeader.Tax],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""LoadedUnitPriceCalc([QuoteHeader.ExtendedPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""Counter"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""IIf(MyIsNull[QuoteHeader.QuoteDate],0,1)""/>
        <Column Name=""SumTaxTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[SumTotalTax]""/>
        <Column Name=""Counter"" Alias=""QuoteCounter"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""NullQuoteDate([QuoteHeader.QuoteDate])""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParameterQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.`Customer Number`, R.`Expiration Date`, R.`Quote Date`, R.`Proposal Number`, R.`Size/Unit`, R.SKU, R.Description, R.Quantity, R.`Extended Price`, R.`Unit Price`, R.`Tax Exempt`, R.Taxable, R.Tax, R.`Sales Person`, R.Total, R.`Proposal Name`, R.Terms, R.`PO Number`, R.`Project Name`, R.`Plant Material`, R.`Version Number`, R.`Accepted By`, R.`Other Material`, R.Date, R.`Print Name`, R.Deposit, R.Subtotals, R.`Amount Due`, R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.`Job Description`, R.Height, R.Color, R.Width, R.`Flower Color`, R.`Flower Season`, R.Soil, R.Sun, R.`Care Information`, R.`Climate Zones`, R.`Botanical Name`, R.`Common Name`, R.Cost, R.`Material Price`, R.`Total Cost`, R.`Total Revenue`, R.Profit, R.`Total Material`, R.`Total Quantity`, R.`Total Delivery`, R.`Total Guarantee`, R.`Price Summary`, R.`Total Labor`, R.`Company/Contact`, R.`Profit Summary`, R.`Accepted Quotes`, R.`Customer Email List`, R.Email, R.`First Name`, R.`Address 1`, R.`Last Name`, R.`Address 2`, R.City, R.`State or Province`, R.Country, R.`Zip or Postal Code`, R.`Cell Phone`, R.Fax, R.Comments, R.`Web Site`, R.`Design Times`, R.`Expired Quotes`, R.`Total Design Time`, R.`Open Quotes`, R.`Inventory ID`, R.`Price List`, R.`List Price`, R.`Net Price`, R.`Grand Total`, R.`Top 10 Customers`, R.Layer, R.`Profit Report`, R.Install, R.`Total Install`, R.`Material List`, R.`Project Detail Report`, R.`Customer List`, R.Company, R.Phone, R.`Full Name`, R.`Labor Detail`, R.`Labor Rate`, R.`Flat Rate`, R.`Labor Hours`, R.`Hourly Rate`, R.`Total Hours`, R.`Labor Each Item`, R.Subtotal&#13;&#10;FROM `ReportLocale` R1 INNER JOIN `ReportHeaders` R ON R1.LocaleID = R.LocaleID"">
        <Column Name=""LocaleID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Quote Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" Enabled=""false"" DataType=""System.String""/>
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
        <Column Name=""Open Quotes"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Inventory ID"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Price List"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""List Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Net Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Grand Total"" DataType=""System.String""/>
        <Column Name=""Top 10 Customers"" DataType=""System.String""/>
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
    <Parameter Name=""ParameterQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumTotalTax"" Expression=""[QuoteHeader.TotalTax]"" Evaluator=""Data1""/>
    <Total Name=""SumCounter"" Expression=""[QuoteHeader.Counter]"" Evaluator=""Data1""/>
    <Total Name=""CountQuoteAcceptance"" TotalType=""CountDistinct"" Expression=""[QuoteHeader.Counter]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumQuoteCounter"" Expression=""[QuoteHeader.QuoteCounter]"" Evaluator=""Data1"" PrintOn=""GroupFooter1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""18,336,460,630,190,411,0,703.08,433,516.25,628.25,25,89,159.3,383.3,383,437,600,691,499,577,31,142,610.85,695.85,41,128,40.82,129.82,492.9,586.9,493,589,159,245,247,261.95,336.95,262,337,365.15,460.15,365,462,611,717,563.85,652.85,200,296,116,179,406,684.9,129,192,466,485,627.8,358.65,615.9,4,87"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""703.08"" Height=""92"" Fill.Color=""White"" Guides=""26,57"">
      <TextObject Name=""Top10Customers1"" Left=""18"" Top=""26"" Width=""318"" Height=""31"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Top 10 Customers]"" HorzAlign=""Center"" Font=""Arial, 20pt, style=Bold, Italic""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""132"" Width=""703.08"" Height=""46"" Fill.Color=""218, 218, 218"" Guides=""14,32.89999,44"">
      <TextObject Name=""Total1"" Left=""460"" Top=""14"" Width=""170"" Height=""18.9"" Text=""[Translation.Total]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""190"" Top=""14"" Width=""221"" Height=""18.9"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <LineObject Name=""Line1"" Top=""44"" Width=""703.08""/>
    </PageHeaderBand>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""198"" Width=""703.08"" Height=""26.9"" Fill.Color=""White"" Guides=""8,26.89999,7,22"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""Field8"" Left=""190"" Top=""8"" Width=""243"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FullName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""516.25"" Top=""7"" Width=""112"" Height=""15"" Fill.Color=""White"" Text=""[SumTotalTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""25"" Top=""7"" Width=""64"" Height=""15"" Fill.Color=""White"" Text=""[CountQuoteAcceptance]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""0"" Font=""Arial, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""244.9"" Width=""703.08"" Height=""18"" Fill.Color=""White"" Condition=""[QuoteHeader.QuoteID]"">
        <DataBand Name=""Data1"" Top=""282.9"" Width=""703.08"" Height=""95.45"" Fill.Color=""White"" Guides=""7.559998,26.45999,40.82001,54.82001,40.89999,54.89999,60.89999,74.89999,60.86002,74.86002"" DataSource=""QuoteHeader"" Filter=""[QuoteHeader.QuoteAcceptance]"">
          <TextObject Name=""Field15"" Left=""159.3"" Top=""7.56"" Width=""224"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
          <TextObject Name=""Field16"" Left=""383"" Top=""7.56"" Width=""54"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""0"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
          <TextObject Name=""Field42"" Left=""600"" Top=""7.56"" Width=""91"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
          <TextObject Name=""Field28"" Left=""499"" Top=""7.56"" Width=""78"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
          <TextObject Name=""Field1"" Left=""31"" Top=""7.56"" Width=""111"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt"" TextFill.Color=""Blue""/>
          <TextObject Name=""Field12"" Left=""610.85"" Top=""40.82"" Width=""85"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.Tax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field18"" Left=""41"" Top=""40.9"" Width=""87"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.DeliveryExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field19"" Left=""40.82"" Top=""60.9"" Width=""89"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.DeliveryTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field17"" Left=""492.9"" Top=""40.82"" Width=""94"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field14"" Left=""493"" Top=""60.86"" Width=""96"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field20"" Left=""159"" Top=""40.82"" Width=""86"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.MaterialExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field21"" Left=""159"" Top=""60.86"" Width=""88"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.MaterialTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field22"" Left=""261.95"" Top=""40.82"" Width=""75"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.LaborExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field23"" Left=""262"" Top=""60.86"" Width=""75"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.LaborTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field24"" Left=""365.15"" Top=""40.82"" Width=""95"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.GuaranteeExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field25"" Left=""365"" Top=""60.86"" Width=""97"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.GuaranteeTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field26"" Left=""611"" Top=""60.86"" Width=""106"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.TotalTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 10pt""/>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""398.35"" Width=""703.08"" Height=""24"" Fill.Color=""White"" Guides=""4,19,5"">
          <TextObject Name=""Field27"" Left=""563.85"" Top=""4"" Width=""89"" Height=""15"" Fill.Color=""White"" Text=""[SumTotalTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field7"" Left=""200"" Top=""4"" Width=""96"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MM/dd/yy"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field58"" Left=""116"" Top=""5"" Width=""63"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteCounter]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""0"" Font=""Arial, 10pt""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""442.35"" Width=""703.08"" Height=""54.1"" Fill.Color=""White"" Guides=""6,18,32"">
        <LineObject Name=""Line3"" Left=""406"" Top=""6"" Width=""278.9""/>
        <TextObject Name=""Field61"" Left=""129"" Top=""18"" Width=""63"" Height=""14"" Fill.Color=""White"" Text=""[SumQuoteCounter]"" Font=""Arial, 10pt""/>
      </GroupFooterBand>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""516.45"" Width=""703.08"" Height=""486"" Fill.Color=""White"" Guides=""24.95001,38.95001,25,42,12,101,486"">
      <TextObject Name=""GrandTotal1"" Left=""296"" Top=""24.95"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Grand Total]"" HorzAlign=""Right"" Font=""Arial, 11pt, style=Bold""/>
      <TextObject Name=""Field29"" Left=""485"" Top=""25"" Width=""142.8"" Height=""17"" Fill.Color=""White"" Text=""[SumTotalTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 11pt, style=Bold""/>
      <LineObject Name=""Line2"" Left=""358.65"" Top=""12"" Width=""257.25""/>
      <MSChartObject Name=""Graph1"" Left=""4"" Top=""101"" Width=""713"" Height=""385"" ChartData=""PENoYXJ0IEJvcmRlcmxpbmVDb2xvcj0iQmxhY2siPg0KICA8U2VyaWVzPg0KICAgIDxTZXJpZXMgTmFtZT0iU2VyaWVzMSIgTGVnZW5kPSJMZWdlbmQxIiBYVmFsdWVUeXBlPSJEb3VibGUiIFlWYWx1ZVR5cGU9IkRvdWJsZSIgQ2hhcnRBcmVhPSJEZWZhdWx0Ij4NCiAgICA8L1Nlcmllcz4NCiAgPC9TZXJpZXM+DQogIDxMZWdlbmRzPg0KICAgIDxMZWdlbmQgTmFtZT0iTGVnZW5kMSIgRW5hYmxlZD0iRmFsc2UiIEJhY2tDb2xvcj0iVHJhbnNwYXJlbnQiPg0KICAgIDwvTGVnZW5kPg0KICA8L0xlZ2VuZHM+DQogIDxUaXRsZXM+DQogICAgPFRpdGxlIE5hbWU9IlRpdGxlMSI+DQogICAgPC9UaXRsZT4NCiAgPC9UaXRsZXM+DQogIDxDaGFydEFyZWFzPg0KICAgIDxDaGFydEFyZWEgQmFja0NvbG9yPSJUcmFuc3BhcmVudCIgTmFtZT0iRGVmYXVsdCI+DQogICAgICA8QXhpc1kgSXNNYXJnaW5WaXNpYmxlPSJGYWxzZSI+DQogICAgICA8L0F4aXNZPg0KICAgICAgPEF4aXNYIElzTWFyZ2luVmlzaWJsZT0iRmFsc2UiPg0KICAgICAgPC9BeGlzWD4NCiAgICAgIDxBcmVhM0RTdHlsZSBMaWdodFN0eWxlPSJOb25lIiAvPg0KICAgIDwvQ2hhcnRBcmVhPg0KICA8L0NoYXJ0QXJlYXM+DQo8L0NoYXJ0Pg=="">
        <MSChartSeries Name=""Series1""/>
      </MSChartObject>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""1022.45"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""21.99994,40.89996"">
      <TextObject Name=""Field2"" Left=""4"" Top=""22"" Width=""83"" Height=""18.9"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            this.LoadFromString(GlobalsDotNetLibrary);
            this.InternalInit();
        }

        ///<summary>
        ///<inheritdoc/>
        ///</summary>
        public Other_Top10Customers()
        {
            // The layout and data dictionary are loaded as the report is built. The engine needs
            // them loaded before any expression above can be evaluated.
            InitializeComponent();
        }

        /// <summary>
        /// MyIsNull returns true if there is no value, otherwise false.
        /// </summary>
        public bool MyIsNull(object n)
        {
            // Returns true only for a null reference. A value-type argument such as a DateTime is
            // boxed first, so it never arrives as null.
            if (n == null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// NullQuoteDate returns 0 if there is no date, otherwise 1.
        /// </summary>
        public static int NullQuoteDate(object f)
        {
            // Returns 1 for any non-null value. Summing the results over rows therefore counts the
            // rows that carry a date.
            if (f == null) { return 0; } else { return 1; }
        }

        /// <summary>
        /// Concatenate FirstName and LastName fields
        /// </summary>
        public static string FullNameCalc(string firstName, string lastName)
        {
            // Each part is trimmed, then the joined text is trimmed again. This drops the
            // separating space when one part is empty: an empty first name with "Lee" gives "Lee",
            // not " Lee". A null part throws NullReferenceException at Trim.
            return (firstName.Trim() + " " + lastName.Trim()).Trim();
        }

        /// <summary>
        /// Combine Company and Contact based on Individual or Business Customer
        /// </summary>
        public static string CompanyAndContactCalc(bool customerType, string firtName, string lastName, string company)
        {
            // When the flag is true, or when there is no company text (empty or only white space),
            // only the person's name is shown.
            if (customerType || string.IsNullOrWhiteSpace(company))
            {
                return FullNameCalc(firtName, lastName);
            }
            else
            {
                // A business with no last name shows the company alone, such as "Acme".
                if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
                {
                    return company.Trim();
                }
                else
                {
                    // Otherwise the company and the person are joined with "/ ", as in "Acme/ Ann
                    // Lee". If the first name is also missing, the result is "Acme/ Lee".
                    return company.Trim() + "/ " + FullNameCalc(firtName, lastName).Trim();
                }
            }
        }

        /// <summary>
        /// Returns the delivery amount only when delivery is not taxed, which is when the flag is
        /// false. Otherwise it returns 0. For any row, this result plus DeliveryTaxableCalc's
        /// result equals deliveryCharge * quantity.
        /// </summary>
        public static decimal DeliveryExemptCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
        {
            if (deliveryTaxStatus)
            {
                return 0M;
            }
            else
            {
                // The quantity comes from ODBC as a double and is converted to decimal so the
                // money stays in decimal. A charge of 2.50 at quantity 4 gives 10.00.
                return deliveryCharge * Convert.ToDecimal(quantity);
            }
        }

        /// <summary>
        /// Mirror of DeliveryExemptCalc: the full amount goes here when the flag is true, otherwise
        /// 0. Exactly one of the pair is ever nonzero for a nonzero charge.
        /// </summary>
        public static decimal DeliveryTaxableCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
        {
            if (deliveryTaxStatus)
            {
                return deliveryCharge * Convert.ToDecimal(quantity);
            }
            else
            {
                return 0M;
            }
        }
        /// <summary>
        /// A true flag means material is taxed, so the exempt share is 0. When the flag is false,
        /// netPrice * quantity is returned.
        /// </summary>
        public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
        {
            if (taxStatusMaterial)
            {
                return 0M;
            }
            else
            {
                return netPrice * Convert.ToDecimal(quantity);
            }
        }

        /// <summary>
        /// Returns netPrice * quantity only when material is taxed. Together with
        /// MaterialExemptCalc, this covers the whole material amount exactly once.
        /// </summary>
        public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
        {
            if (taxStatusMaterial)
            {
                return netPrice * Convert.ToDecimal(quantity);
            }
            else
            {
                return 0M;
            }
        }

        /// <summary>
        /// A true labour flag means labour is taxed, so the exempt share is 0. Otherwise
        /// laborCharge * quantity is returned.
        /// </summary>
        public static decimal LaborExemptCalc(bool laborTaxStatus, decimal laborCharge, double quantity)
        {
            if (laborTaxStatus)
            {
                return 0M;
            }
            else
            {
                return laborCharge * Convert.ToDecimal(quantity);
            }
        }

        /// <summary>
        /// Returns laborCharge * quantity when labour is taxed, otherwise 0. This is the complement
        /// of LaborExemptCalc.
        /// </summary>
        public static decimal LaborTaxableCalc(bool laborTaxStatus, decimal laborCharge, double quantiy)
        {
            if (laborTaxStatus)
            {
                return laborCharge * Convert.ToDecimal(quantiy);
            }
            else
            {
                return 0M;
            }
        }

        /// <summary>
        /// A true guarantee flag means the guarantee is taxed, so the exempt share is 0. Otherwise
        /// guaranteeCharge * quantity is returned.
        /// </summary>
        public static decimal GuaranteeExemptCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
        {
            if (guaranteeTaxStatus)
            {
                return 0M;
            }
            else
            {
                return guaranteeCharge * Convert.ToDecimal(quantity);
            }
        }

        /// <summary>
        /// Returns guaranteeCharge * quantity when the guarantee is taxed, otherwise 0. This is the
        /// complement of GuaranteeExemptCalc.
        /// </summary>
        public static decimal GuaranteeTaxableCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
        {
            if (guaranteeTaxStatus)
            {
                return guaranteeCharge * Convert.ToDecimal(quantity);
            }
            else
            {
                return 0M;
            }
        }

        /// <summary>
        /// Sums the charges whose tax flag is false, then multiplies by the quantity. A charge with
        /// its flag true adds 0 here and its full amount in ExtendedTaxablePriceCalc. For every
        /// row, this result plus that one equals ExtendedPriceCalc.
        /// </summary>
        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal laborCharge, double quantity)
        {
            // The quantity multiplies the whole sum, not each charge separately. This gives the
            // same result as summing the four per-charge Exempt columns. Convert.ToDecimal on the
            // double quantity throws OverflowException for NaN, infinity or values beyond decimal
            // range.
            decimal total = ((taxStatusMaterial ? 0M : netPrice) + (deliveryTaxStatus ? 0M : deliveryCharge)
                        + (laborTaxStatus ? 0M : laborCharge) + (guaranteeTaxStatus ? 0M : guaranteeCharge)) * Convert.ToDecimal(quantity);
            return total;
        }

        /// <summary>
        /// Sums the charges whose tax flag is true, then multiplies by the quantity. The result
        /// feeds TaxCalc through the ExtendedTaxable column, so only these charges are taxed.
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal laborCharge, double quantity)
        {
            // Uses the same flag per charge as the matching per-charge Taxable method. The result
            // therefore equals MaterialTaxable + DeliveryTaxable + LaborTaxable + GuaranteeTaxable
            // for the row.
            decimal total = ((taxStatusMaterial ? netPrice : 0M) + (deliveryTaxStatus ? deliveryCharge : 0M)
                        + (laborTaxStatus ? laborCharge : 0M) + (guaranteeTaxStatus ? guaranteeCharge : 0M)) * Convert.ToDecimal(quantity);
            return total;
        }

        /// <summary>
        /// Returns the full pre-tax price of one quote line, counting both taxable and exempt
        /// charges. TotalTaxCalc adds tax to this value, and LoadedUnitPriceCalc divides it by the
        /// quantity.
        /// </summary>
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal laborCharge, double quantity)
        {
            // The taxable part comes first: each charge whose tax flag is true is added, and the
            // sum is multiplied by the quantity. This is the same sum ExtendedTaxablePriceCalc
            // returns.
            decimal total = ((taxStatusMaterial ? netPrice : 0M) + (deliveryTaxStatus ? deliveryCharge : 0M)
                        + (laborTaxStatus ? laborCharge : 0M) + (guaranteeTaxStatus ? guaranteeCharge : 0M)) * Convert.ToDecimal(quantity);

            // The exempt part is built from the charges whose flag is false, so every charge lands
            // in exactly one of the two parts. The result therefore always equals (netPrice +
            // deliveryCharge + laborCharge + guaranteeCharge) * quantity, whatever the flags are.
            // For example, net 10, delivery 2, labour 5 and guarantee 1 at quantity 3 give 54.
            // With material and labour taxable, that 54 splits as 45 taxable plus 9 exempt.
            decimal wtax = (taxStatusMaterial ? 0M : netPrice);
            wtax = wtax + (deliveryTaxStatus ? 0M : deliveryCharge);
            wtax = wtax + (laborTaxStatus ? 0M : laborCharge);
            wtax = wtax + (guaranteeTaxStatus ? 0M : guaranteeCharge);
            // The exempt sum is scaled by the same quantity as the taxable sum. The two parts
            // therefore add up to ExtendedTaxable + ExtendedExempt for the same row.
            total = total + (wtax * Convert.ToDecimal(quantity));
            return total;
        }

        /// <summary>
        /// Treats taxRate as a percentage, not a fraction. A taxable amount of 200 at rate 8.25
        /// gives 200 * 8.25 * 0.01 = 16.5. The result is not rounded; the report display rounds it
        /// to two decimals.
        /// </summary>
        public static decimal TaxCalc(decimal extendedTaxable, double taxRate)
        {
            // The double rate is converted to decimal before multiplying, so the arithmetic stays
            // in decimal. Convert.ToDecimal throws OverflowException for NaN or infinite rates.
            return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01M;
        }

        /// <summary>
        /// Gives the line total including tax. This is the value SumTotalTax accumulates per data
        /// row, and the group headers, group footers and grand total all print it. With extended
        /// price 54 and tax 3.71, the result is 57.71.
        /// </summary>
        public static decimal TotalTaxCalc(decimal tax, decimal extendedPrice)
        {
            return tax + extendedPrice;
        }

        /// <summary>
        /// Gives the price of one unit with all charges included but tax excluded. For example, 54
        /// over quantity 3 gives 18.
        /// </summary>
        public static decimal LoadedUnitPriceCalc(decimal extendedPrice, double quantity)
        {
            // A row with quantity 0 has no unit price and gives 0. A fractional quantity works: 54
            // / 1.5 = 36.
            if (quantity == 0)
            {
                return 0M;
            }
            return extendedPrice / Convert.ToDecimal(quantity);
        }
    }
}
