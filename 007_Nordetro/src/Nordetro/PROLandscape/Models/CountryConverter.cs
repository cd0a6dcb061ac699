using System.ComponentModel;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Property-grid converter that offers the country list; other text may still be typed.
/// </summary>
public class CountryConverter : StringConverter
{
    public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
    {
        return true;
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext? context)
    {
        return false;
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext? context)
    {
        return new StandardValuesCollection(CountryTranslator.CountryList);
    }
}
