/*
 * Lets a property grid edit a quote's customer number through a modal customer selection dialog.
 * The dialog opens with the customer matching the current number already selected. On OK, a chosen
 * id other than -1 is looked up. On success, the whole customer record is assigned to the quote
 * before its number becomes the returned value; otherwise the original value comes back unchanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Models;

[SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
public class CustomerNumberTypeEditor : System.Drawing.Design.UITypeEditor
{
    public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext? context)
    {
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
            // The edited object is cast to QuoteProperties, and its CustomerNumber is looked up
            // only to preselect the dialog.
            var inst = (QuoteProperties)context.Instance;

            var customerList = new CustomerSelection
            { SelectionDialog = true };

            using (ICustomerService service = ServiceLocator.Current.Get<ICustomerService>())
            {
                var result = service.GetCustomer(inst.CustomerNumber);
                if (result.Success)
                {
                    customerList.SelectedCustomerId = result.Result.CustomerId;
                }
            }

            if (esvc.ShowDialog(customerList) == System.Windows.Forms.DialogResult.OK)
            {
                var id = customerList.SelectedCustomerId;
                if (id != -1)
                {
                    using (ICustomerService service = ServiceLocator.Current.Get<ICustomerService>())
                    {
                        var result = service.GetCustomer(id);

                        if (result.Success)
                        {
                            // AssignCustomer runs before the number is returned, so the quote gets
                            // the full customer record and not just the number the grid writes
                            // back.
                            inst.AssignCustomer(result.Result);

                            value = result.Result.CustomerNumber;
                        }
                    }
                }
            }
        }

        return value;
    }
}
