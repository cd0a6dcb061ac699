using System;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Restores the catalogue database and/or the quote database from the backup files that
	/// ExportDatabase wrote into a folder. Backups of another database version are refused.
	/// </summary>
	public class ImportDatabase : Form
	{
		private Label folderLabel;
		private TextBox folderText;
		private Button browseButton;
		private CheckBox primaryCheck;
		private CheckBox quotesCheck;
		private Button okButton;
		private Button cancelButton;

		public ImportDatabase()
		{
			InitializeComponent();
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
				MessageBox.Show(ErrorStrings.Error_NoImportSelection, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (string.IsNullOrWhiteSpace(folderText.Text))
			{
				MessageBox.Show(ErrorStrings.Error_NoImportFolderSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			try
			{
				this.Cursor = Cursors.WaitCursor;
				using (IDataService service = ServiceLocator.Current.Get<IDataService>())
				{
					// Both versions are read before anything is restored. Any mismatch returns
					// with neither database touched.
					Version current = ServiceHandler.Process(service.GetDatabaseVersion());
					// One backup version is read from the folder and checked for both databases,
					// so a mixed folder is not detected per database.
					Version backup = ServiceHandler.Process(service.GetBackupVersion(folderText.Text));
					if (current != backup)
					{
						// The return below skips the later cursor reset, so it is reset here
						// first.
						this.Cursor = Cursors.Arrow;
						// Shows the two versions as "current / backup".
						MessageBox.Show(ErrorStrings.Error_VersionConflict + "\r\n\r\n" + current + " / " + backup, ErrorStrings.Title_FatalError,
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					if (primaryCheck.Checked)
					{
						// The primary database is restored before the quotes. If that restore
						// throws, the quote restore does not run.
						ServiceHandler.Process(service.RestorePrimary(folderText.Text));
					}
					if (quotesCheck.Checked)
					{
						ServiceHandler.Process(service.RestoreQuote(folderText.Text));
					}
				}
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ErrorStrings.Success_DatabaseImported, ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
			this.folderLabel.Text = "Import from folder:";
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
			this.okButton.Text = "Import";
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
			this.Name = "ImportDatabase";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Import Database";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
