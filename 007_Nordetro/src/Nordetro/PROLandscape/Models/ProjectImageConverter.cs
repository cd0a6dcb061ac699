/*
 * Reports no standard values, so the property grid offers no drop-down list.
 */
using System.ComponentModel;

namespace Nordetro.PROLandscape.Models;

internal class ProjectImageConverter : TypeConverter
{
    public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
    {
        return false;
    }
}
