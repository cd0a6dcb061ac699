using System;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Asks for a size or unit: empty on opening adds a size, otherwise it edits the given one.
	/// SizeOrUnit is set only by OK.
	/// </summary>
	public class EditSize : Form
	{
		/// <summary>
		/// OK has no DialogResult of its own, so returning from OnOk without setting one keeps the
		/// dialog open.
		/// </summary>
		private Label sizeLabel;
		private TextBox sizeText;
		private Button okButton;
		private Button cancelButton;

		public EditSize()
		{
			InitializeComponent();
		}

		public string SizeOrUnit { get; set; }

		private void OnLoad(object sender, EventArgs e)
		{
			sizeText.Text = SizeOrUnit;
			// The caller sets SizeOrUnit before showing the form; an empty or null value gives the
			// add title, anything else the edit title.
			this.Text = string.IsNullOrEmpty(SizeOrUnit) ? LabelStrings.Label_AddSize : LabelStrings.Label_EditSize;
		}

		private void OnOk(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(sizeText.Text))
			{
				MessageBox.Show(ErrorStrings.Error_MissingSize, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Whitespace-only input is refused above. The stored value is trimmed, so " 2 gal " is
			// kept as "2 gal".
			SizeOrUnit = sizeText.Text.Trim();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.sizeLabel = new Label();
			this.sizeText = new TextBox();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.sizeLabel.AutoSize = true;
			this.sizeLabel.Location = new Point(12, 15);
			this.sizeLabel.Name = "sizeLabel";
			this.sizeLabel.Text = "Size or unit:";
			this.sizeText.Location = new Point(90, 12);
			this.sizeText.Name = "sizeText";
			this.sizeText.Size = new Size(180, 20);
			this.okButton.Location = new Point(114, 45);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 25);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.OnOk);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(195, 45);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 25);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(284, 82);
			this.Controls.AddRange(new Control[] { this.sizeLabel, this.sizeText, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "EditSize";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Edit Size";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
