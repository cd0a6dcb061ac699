/*
 * Dialog that lists the sizes or units of one subcategory and deletes the chosen one. The caller
 * sets Subcategory before showing it. OnLoad fills the combo from the product service. OnOK
 * deletes by the combo's text and closes with OK only when the service reports success.
 */
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms;

public partial class DeleteGlobalSize : Form
{
    public int Subcategory { get; set; }

	public DeleteGlobalSize()
	{
		InitializeComponent();
	}

	private void OnLoad(object sender, EventArgs e)
	{
		using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
		{
			IServiceResult<List<ISizeOrUnitItem>> sizeResult = productService.GetSizes(Subcategory);
            if (sizeResult.Success)
            {
				foreach (ISizeOrUnitItem sizeItem in sizeResult.Result)
				{
					// Items keep the service's order. If several are flagged Default, the last one
					// stays selected; if none is, nothing is preselected.
					int index = _sizeCombo.Items.Add(sizeItem.SizeOrUnit);
					if (sizeItem.Default)
						_sizeCombo.SelectedIndex = index;
				}
			}
		}
	}

    private void OnOK(object sender, EventArgs e)
    {
		Cursor = Cursors.WaitCursor;
		using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
		{
			// The combo's text is the delete key, so text the user typed goes to the service as
			// is.
			IServiceResult removeResult = productService.DeleteSize(Subcategory, _sizeCombo.Text);
			if (!removeResult.Success)
			{
				string message = $"{ErrorStrings.Error_DatabaseWriteError}\r\n";
				foreach (string reason in removeResult.Reasons)
					message += $"\r\n{reason}";
				// The cursor is reset before the error box, and the dialog stays open for another
				// try.
				Cursor = Cursors.Arrow;
				MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}
		Cursor = Cursors.Arrow;
		DialogResult = DialogResult.OK;
		Close();
	}
}
