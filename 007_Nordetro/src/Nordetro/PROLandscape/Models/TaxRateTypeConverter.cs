using System;
using System.ComponentModel;
using System.Globalization;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Property-grid converter that shows the tax rate as a percentage ("8.25 %") and reads it back
/// with or without the percent sign.
/// </summary>
public class TaxRateTypeConverter : DoubleConverter
{
    public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type destinationType)
    {
        if (destinationType == typeof(string) && value is double rate)
        {
            return rate.ToString("0.####", culture) + " %";
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }

    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
    {
        if (value is string text)
        {
            return double.Parse(text.Replace("%", string.Empty).Trim(), NumberStyles.Float, culture);
        }
        return base.ConvertFrom(context, culture, value);
    }
}
