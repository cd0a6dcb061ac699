/*
 * Edits the logging switch and level stored in Settings. OnLoad copies them into the checkbox and
 * combo box, and OK writes them back and closes; Cancel closes through CancelButton without
 * writing. The level is stored as the combo index, so it follows the item order Error, Warning,
 * Information, Verbose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Nordetro.PROLandscape.Forms
{
	public class LogSettings : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel LogFolderLink;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox EnableLogging;
		private System.Windows.Forms.Button OK_BUTTON;
		private System.Windows.Forms.Button CANCEL_BUTTON;
		private System.Windows.Forms.ComboBox LogLevel;
		private System.Windows.Forms.Label label4;

		public LogSettings()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, System.EventArgs e)
		{
			EnableLogging.Checked = Settings.loggingEnabled;
			// Settings.logLevel must be between -1 and 3, or the combo box throws.
			LogLevel.SelectedIndex = Settings.logLevel;
		}

		private void OnLogLink(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Opens the ProLandscape folder under local application data in the shell. If that
				// folder does not exist, the Win32Exception below is caught and a message is
				// shown.
				string logFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ProLandscape");
				System.Diagnostics.Process.Start("file://" + logFile);
			}
			catch (Win32Exception)
			{
				MessageBox.Show("You have never used logging before, so the folder where the logs will appear does not exist yet.",
					"Proposal",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation);
			}
		}

		private void OnOK(object sender, System.EventArgs e)
		{
			Settings.loggingEnabled  = EnableLogging.Checked;
			Settings.logLevel = LogLevel.SelectedIndex;
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogSettings));
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            LogFolderLink = new System.Windows.Forms.LinkLabel();
            label3 = new System.Windows.Forms.Label();
            EnableLogging = new System.Windows.Forms.CheckBox();
            OK_BUTTON = new System.Windows.Forms.Button();
            CANCEL_BUTTON = new System.Windows.Forms.Button();
            LogLevel = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(399, 13);
            label1.TabIndex = 0;
            label1.Text = "If you turn loggin on, Proposal will generate log files located in your app data folder. ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(30, 13);
            label2.TabIndex = 1;
            label2.Text = "Click\r\n";
            // 
            // LogFolderLink
            // 
            LogFolderLink.AutoSize = true;
            LogFolderLink.Location = new System.Drawing.Point(39, 26);
            LogFolderLink.Name = "LogFolderLink";
            LogFolderLink.Size = new System.Drawing.Size(28, 13);
            LogFolderLink.TabIndex = 2;
            LogFolderLink.TabStop = true;
            LogFolderLink.Text = "here\r\n";
            LogFolderLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLogLink);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(65, 26);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(84, 13);
            label3.TabIndex = 3;
            label3.Text = "to see your logs.\r\n";
            // 
            // EnableLogging
            // 
            EnableLogging.AutoSize = true;
            EnableLogging.Location = new System.Drawing.Point(12, 52);
            EnableLogging.Name = "EnableLogging";
            EnableLogging.Size = new System.Drawing.Size(106, 17);
            EnableLogging.TabIndex = 4;
            EnableLogging.Text = "Logging Enabled";
            EnableLogging.UseVisualStyleBackColor = true;
            // 
            // OK_BUTTON
            // 
            OK_BUTTON.Location = new System.Drawing.Point(249, 114);
            OK_BUTTON.Name = "OK_BUTTON";
            OK_BUTTON.Size = new System.Drawing.Size(75, 23);
            OK_BUTTON.TabIndex = 5;
            OK_BUTTON.Text = "OK";
            OK_BUTTON.UseVisualStyleBackColor = true;
            OK_BUTTON.Click += new System.EventHandler(this.OnOK);
            // 
            // CANCEL_BUTTON
            // 
            CANCEL_BUTTON.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CANCEL_BUTTON.Location = new System.Drawing.Point(330, 114);
            CANCEL_BUTTON.Name = "CANCEL_BUTTON";
            CANCEL_BUTTON.Size = new System.Drawing.Size(75, 23);
            CANCEL_BUTTON.TabIndex = 6;
            CANCEL_BUTTON.Text = "Cancel";
            CANCEL_BUTTON.UseVisualStyleBackColor = true;
            // 
            // LogLevel
            // 
            LogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            LogLevel.FormattingEnabled = true;
            LogLevel.Items.AddRange(new object[] {
            "Error",
            "Warning",
            "Information",
            "Verbose"});
            LogLevel.Location = new System.Drawing.Point(68, 80);
            LogLevel.Name = "LogLevel";
            LogLevel.Size = new System.Drawing.Size(121, 21);
            LogLevel.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 83);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(54, 13);
            label4.TabIndex = 8;
            label4.Text = "Log Level";
            // 
            // LogSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = CANCEL_BUTTON;
            this.ClientSize = new System.Drawing.Size(417, 149);
            this.Controls.Add(label4);
            this.Controls.Add(LogLevel);
            this.Controls.Add(CANCEL_BUTTON);
            this.Controls.Add(OK_BUTTON);
            this.Controls.Add(EnableLogging);
            this.Controls.Add(label3);
            this.Controls.Add(LogFolderLink);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LogSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LogSettings";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
