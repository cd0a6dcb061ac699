using System;
using System.ComponentModel;
using System.Globalization;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Property-grid converter that shows the deposit as money and reads it back with or without the
/// currency symbol.
/// </summary>
public class DepositTypeConverter : DecimalConverter
{
    public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type destinationType)
    {
        if (destinationType == typeof(string) && value is decimal deposit)
        {
            return deposit.ToString("C", culture);
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }

    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
    {
        if (value is string text)
        {
            return decimal.Parse(text.Trim(), NumberStyles.Currency, culture);
        }
        return base.ConvertFrom(context, culture, value);
    }
}
