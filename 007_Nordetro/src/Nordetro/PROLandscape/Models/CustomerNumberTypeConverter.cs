/*
 * Tells the property grid that the customer number has no standard values, so it shows no
 * drop-down list of choices.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Nordetro.PROLandscape.Models;

[SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
public class CustomerNumberTypeConverter : TypeConverter
{
    public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
    {
        return false;
    }
}
