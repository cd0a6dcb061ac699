using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Property-grid editor that drops down a multi-line text box for long text such as the job
/// description.
/// </summary>
public class MultiLineTypeEditor : UITypeEditor
{
    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext? context)
    {
        return UITypeEditorEditStyle.DropDown;
    }

    public override object? EditValue(ITypeDescriptorContext? context, IServiceProvider? provider, object? value)
    {
        var esvc = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
        if (esvc == null)
        {
            return value;
        }

        using (var text = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Height = 120, Text = value as string ?? string.Empty })
        {
            esvc.DropDownControl(text);
            return text.Text;
        }
    }
}
