using System;
using System.Drawing;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.QuickBooks
{
	/// <summary>
	/// Asks whether the quote goes to QuickBooks as an invoice or as an estimate.
	/// </summary>
	public class ExportTypeDialog : Form
	{
		private RadioButton invoiceRadio;
		private RadioButton estimateRadio;
		private Button okButton;
		private Button cancelButton;

		public ExportTypeDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The document type to post ("invoice" or "estimate"); it is the last segment of the
		/// QuickBooks endpoint.
		/// </summary>
		public string SelectedQbExportType { get; set; }

		private void OnOk(object sender, EventArgs e)
		{
			SelectedQbExportType = estimateRadio.Checked ? "estimate" : "invoice";
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.invoiceRadio = new RadioButton();
			this.estimateRadio = new RadioButton();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.invoiceRadio.AutoSize = true;
			this.invoiceRadio.Checked = true;
			this.invoiceRadio.Location = new Point(20, 15);
			this.invoiceRadio.Name = "invoiceRadio";
			this.invoiceRadio.Text = "Invoice";
			this.estimateRadio.AutoSize = true;
			this.estimateRadio.Location = new Point(20, 40);
			this.estimateRadio.Name = "estimateRadio";
			this.estimateRadio.Text = "Estimate";
			this.okButton.Location = new Point(64, 75);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 25);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.OnOk);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(145, 75);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 25);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(234, 112);
			this.Controls.AddRange(new Control[] { this.invoiceRadio, this.estimateRadio, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "ExportTypeDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Export to QuickBooks";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
