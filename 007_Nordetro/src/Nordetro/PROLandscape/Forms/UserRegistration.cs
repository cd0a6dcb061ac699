using System;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.Exceptions;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Registration status for administrators and testers (Ctrl+Alt+R): the registered user, the
	/// machine serial and the days left as the Registration class computes them. "Check
	/// Registration File" runs the program's own file check; nothing here grants days.
	/// </summary>
	public class UserRegistration : Form
	{
		private Label statusLabel;
		private Button checkButton;
		private Button infoButton;
		private Button closeButton;

		public UserRegistration()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			ShowStatus();
		}

		private void ShowStatus()
		{
			string serial;
			int days = 0;
			int left;
			bool registered;
			using (Registration registration = new Registration())
			{
				try
				{
					serial = registration.GetSerialNumber();
				}
				catch (Exception ex)
				{
					serial = "(not available: " + ex.Message + ")";
				}
				left = registration.GetSiteDays(ref days);
				registered = registration.CheckSiteDays();
			}
			statusLabel.Text = string.Format("User: {0}\r\nCompany: {1}\r\nSerial number: {2}\r\nMachine serial: {3}\r\n\r\n{4}",
				Settings.RegisteredUser, Settings.Company, Settings.SerialNumber, serial,
				registered ? string.Format("Registered: {0} of {1} days left.", left, days)
					: (left > 0 ? string.Format("Trial: {0} days left.", left) : "Not registered; the trial has ended."));
		}

		private void OnCheck(object sender, EventArgs e)
		{
			try
			{
				using (Registration registration = new Registration())
				{
					registration.GetRegistrationFile(false);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
			ShowStatus();
		}

		private void OnInfo(object sender, EventArgs e)
		{
			try
			{
				Settings.DisplayRegistrationInfo();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
			ShowStatus();
		}

		private void InitializeComponent()
		{
			this.statusLabel = new Label();
			this.checkButton = new Button();
			this.infoButton = new Button();
			this.closeButton = new Button();
			this.SuspendLayout();
			this.statusLabel.Location = new Point(12, 12);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new Size(460, 110);
			this.checkButton.Location = new Point(12, 132);
			this.checkButton.Name = "checkButton";
			this.checkButton.Size = new Size(160, 25);
			this.checkButton.Text = "Check Registration File";
			this.checkButton.Click += new EventHandler(this.OnCheck);
			this.infoButton.Location = new Point(178, 132);
			this.infoButton.Name = "infoButton";
			this.infoButton.Size = new Size(160, 25);
			this.infoButton.Text = "Registration Information";
			this.infoButton.Click += new EventHandler(this.OnInfo);
			this.closeButton.DialogResult = DialogResult.Cancel;
			this.closeButton.Location = new Point(397, 132);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new Size(75, 25);
			this.closeButton.Text = "Close";
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new Size(484, 169);
			this.Controls.AddRange(new Control[] { this.statusLabel, this.checkButton, this.infoButton, this.closeButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserRegistration";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Registration";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
