/*
 * Lets a property grid edit a quote's company name through a modal company selection dialog. The
 * dialog opens with the company found for the current name already selected. On OK, the chosen id
 * is looked up again so that the name, not the id, is written back. On cancel, an id of -1 or a
 * failed lookup, the original value is returned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Models;

[SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
internal class CompanyNameTypeEditor : System.Drawing.Design.UITypeEditor
{
    public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext? context)
    {
        // Modal makes the grid show an ellipsis button, and clicking it calls EditValue.
        return System.Drawing.Design.UITypeEditorEditStyle.Modal;
    }

    public override object? EditValue(ITypeDescriptorContext? context, IServiceProvider? provider, object value)
    {
        System.Windows.Forms.Design.IWindowsFormsEditorService? esvc = null;
        if (provider != null)
        {
            esvc = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
        }

        if (esvc != null)
        {
            // The edited object is cast to QuoteProperties, and its Company value is used only to
            // preselect the dialog.
            var inst = (QuoteProperties)context.Instance;

            var companyList = new CompanySelection
            { SelectionDialog = true };

            using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
            {
                var result = service.GetCompany(inst.Company);
                if (result.Success)
                {
                    companyList.SelectedCompanyId = result.Result.CompanyId;
                }
            }

            if (esvc.ShowDialog(companyList) == System.Windows.Forms.DialogResult.OK)
            {
                var id = companyList.SelectedCompanyId;
                // A selected id of -1 is skipped, so the value passed in is returned unchanged.
                if (id != -1)
                {
                    using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
                    {
                        var result = service.GetCompany(id);
                        if (result.Success)
                        {
                            value = result.Result.CompanyName;
                        }
                    }
                }
            }
        }

        return value;
    }
}
