using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Program name, version and registered user.
	/// </summary>
	public class About : Form
	{
		private Label titleLabel;
		private Label infoLabel;
		private Button okButton;

		public About()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// Shows two versions: {0} is Settings.MajorVersion, {1} is the executing assembly's
			// full version. Filled on Load, so the text reflects the settings at the time the
			// dialog opens.
			infoLabel.Text = string.Format("Version {0} ({1})\r\n\r\nRegistered to: {2}\r\n{3}\r\n\r\nCopyright \u00a9 Nordetro",
				Settings.MajorVersion, Assembly.GetExecutingAssembly().GetName().Version, Settings.RegisteredUser, Settings.Company);
		}

		private void InitializeComponent()
		{
			this.titleLabel = new Label();
			this.infoLabel = new Label();
			this.okButton = new Button();
			this.SuspendLayout();
			this.titleLabel.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
			this.titleLabel.Location = new Point(12, 12);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new Size(360, 30);
			this.titleLabel.Text = "PRO Landscape Proposal";
			this.infoLabel.Location = new Point(14, 50);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new Size(358, 110);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(297, 166);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 25);
			this.okButton.Text = "OK";
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.okButton;
			this.ClientSize = new Size(384, 203);
			this.Controls.AddRange(new Control[] { this.titleLabel, this.infoLabel, this.okButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About PRO Landscape";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
