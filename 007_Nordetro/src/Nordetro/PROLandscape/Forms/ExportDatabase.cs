using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Exports the catalogue database and/or the quote database as backup files into a folder,
	/// from which ImportDatabase restores them.
	/// </summary>
	public class ExportDatabase : Form
	{
		private Label folderLabel;
		private TextBox folderText;
		private Button browseButton;
		private CheckBox primaryCheck;
		private CheckBox quotesCheck;
		private Button okButton;
		private Button cancelButton;

		public ExportDatabase()
		{
			InitializeComponent();
			// Opens at the saved backup path; OnOk creates that folder if it does not exist yet.
			folderText.Text = Settings.BackupPath;
		}

		private void OnBrowse(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.SelectedPath = folderText.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					folderText.Text = dialog.SelectedPath;
				}
			}
		}

		private void OnOk(object sender, EventArgs e)
		{
			if (!primaryCheck.Checked && !quotesCheck.Checked)
			{
				MessageBox.Show(ErrorStrings.Error_NoExportSelection, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (string.IsNullOrWhiteSpace(folderText.Text))
			{
				MessageBox.Show(ErrorStrings.Error_NoFolderSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Creates the folder, and any missing parent folders, before the backups write
				// into it. It does nothing if the folder already exists.
				Directory.CreateDirectory(folderText.Text);
				using (IDataService service = ServiceLocator.Current.Get<IDataService>())
				{
					if (primaryCheck.Checked)
					{
						// The primary backup runs first. If it throws, the quote backup is skipped
						// and the dialog stays open showing the error.
						ServiceHandler.Process(service.BackupPrimary(folderText.Text));
					}
					if (quotesCheck.Checked)
					{
						ServiceHandler.Process(service.BackupQuotes(folderText.Text));
					}
				}
				// The cursor is reset before the message box on both the success path and the
				// error path.
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ErrorStrings.Success_DatabaseExported, ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Arrow;
				ServiceHandler.DisplayException(ex);
			}
		}

		private void InitializeComponent()
		{
			this.folderLabel = new Label();
			this.folderText = new TextBox();
			this.browseButton = new Button();
			this.primaryCheck = new CheckBox();
			this.quotesCheck = new CheckBox();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.folderLabel.AutoSize = true;
			this.folderLabel.Location = new Point(12, 15);
			this.folderLabel.Name = "folderLabel";
			this.folderLabel.Text = "Export to folder:";
			this.folderText.Location = new Point(12, 35);
			this.folderText.Name = "folderText";
			this.folderText.Size = new Size(330, 20);
			this.browseButton.Location = new Point(348, 33);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new Size(75, 23);
			this.browseButton.Text = "Browse...";
			this.browseButton.Click += new EventHandler(this.OnBrowse);
			this.primaryCheck.AutoSize = true;
			this.primaryCheck.Checked = true;
			this.primaryCheck.Location = new Point(12, 70);
			this.primaryCheck.Name = "primaryCheck";
			this.primaryCheck.Text = "Objects, prices, customers and companies";
			this.quotesCheck.AutoSize = true;
			this.quotesCheck.Checked = true;
			this.quotesCheck.Location = new Point(12, 95);
			this.quotesCheck.Name = "quotesCheck";
			this.quotesCheck.Text = "Proposals";
			this.okButton.Location = new Point(252, 130);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(82, 25);
			this.okButton.Text = "Export";
			this.okButton.Click += new EventHandler(this.OnOk);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(341, 130);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(82, 25);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(436, 168);
			this.Controls.AddRange(new Control[] { this.folderLabel, this.folderText, this.browseButton, this.primaryCheck, this.quotesCheck, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportDatabase";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Export Database";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
