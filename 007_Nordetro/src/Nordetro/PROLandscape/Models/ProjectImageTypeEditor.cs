using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Property-grid editor that picks the project picture from an image file.
/// </summary>
public class ProjectImageTypeEditor : UITypeEditor
{
    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext? context)
    {
        return UITypeEditorEditStyle.Modal;
    }

    public override object? EditValue(ITypeDescriptorContext? context, IServiceProvider? provider, object? value)
    {
        using (var dialog = new OpenFileDialog { Filter = "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files (*.*)|*.*" })
        {
            // Cancel leaves the current picture in place.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return Image.FromFile(dialog.FileName);
            }
        }
        return value;
    }
}
