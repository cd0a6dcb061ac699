/*
 * Dialog that asks for a name. OK accepts only non-blank text, stores it in the form's own Name
 * property and closes with DialogResult.OK, while the designer's CancelButton handles Cancel.
 */
using System;
using System.Windows.Forms;
using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms
{
	public partial class AddAssembly : Form
	{
		public AddAssembly()
		{
			InitializeComponent();
		}

		#region Events

		private void OnOK(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(assemblyNameTB.Text))
			{
				MessageBox.Show(ErrorStrings.Error_MissingFolderName, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.Name = assemblyNameTB.Text;
			DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion
	}
}
