namespace Nordetro.PROLandscape
{
    partial class RegistrationDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationDialog));
            this.registrationLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.serialNumberText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.registrationNumberText = new System.Windows.Forms.TextBox();
            this.clickRegisterLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.helpLabel = new System.Windows.Forms.Label();
            this.registerNowButton = new System.Windows.Forms.Button();
            this.watchVideoButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.importantNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // registrationLabel
            // 
            this.registrationLabel.Location = new System.Drawing.Point(12, 70);
            this.registrationLabel.Name = "registrationLabel";
            this.registrationLabel.Size = new System.Drawing.Size(445, 35);
            this.registrationLabel.TabIndex = 0;
            this.registrationLabel.Text = "You currently have 0 day(s) left before registration must be completed. We will " +
    "register your computer during normal business hours after your request is receiv" +
    "ed.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Your Serial Number is:";
            // 
            // serialNumberText
            // 
            this.serialNumberText.Enabled = false;
            this.serialNumberText.Location = new System.Drawing.Point(60, 131);
            this.serialNumberText.Name = "serialNumberText";
            this.serialNumberText.Size = new System.Drawing.Size(397, 20);
            this.serialNumberText.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(57, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Your Registration Number is:";
            // 
            // registrationNumberText
            // 
            this.registrationNumberText.Enabled = false;
            this.registrationNumberText.Location = new System.Drawing.Point(60, 184);
            this.registrationNumberText.Name = "registrationNumberText";
            this.registrationNumberText.Size = new System.Drawing.Size(397, 20);
            this.registrationNumberText.TabIndex = 4;
            // 
            // clickRegisterLabel
            // 
            this.clickRegisterLabel.Location = new System.Drawing.Point(12, 216);
            this.clickRegisterLabel.Name = "clickRegisterLabel";
            this.clickRegisterLabel.Size = new System.Drawing.Size(445, 19);
            this.clickRegisterLabel.TabIndex = 5;
            this.clickRegisterLabel.Text = "Please click on the \"Register Now\" button below and follow the instructions.";
            // 
            // emailLabel
            // 
            this.emailLabel.Location = new System.Drawing.Point(15, 237);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(442, 47);
            this.emailLabel.TabIndex = 6;
            this.emailLabel.Text = resources.GetString("emailLabel.Text");
            // 
            // helpLabel
            // 
            this.helpLabel.Location = new System.Drawing.Point(15, 287);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new System.Drawing.Size(442, 34);
            this.helpLabel.TabIndex = 7;
            this.helpLabel.Text = "If you close this window you can also request registration by going to the Hep >" +
    " Registration Information Menu.";
            // 
            // registerNowButton
            // 
            this.registerNowButton.Location = new System.Drawing.Point(18, 331);
            this.registerNowButton.Name = "registerNowButton";
            this.registerNowButton.Size = new System.Drawing.Size(105, 23);
            this.registerNowButton.TabIndex = 8;
            this.registerNowButton.Text = "Register Now";
            this.registerNowButton.UseVisualStyleBackColor = true;
            this.registerNowButton.Click += new System.EventHandler(this.OnRegisterNow);
            // 
            // watchVideoButton
            // 
            this.watchVideoButton.Location = new System.Drawing.Point(160, 331);
            this.watchVideoButton.Name = "watchVideoButton";
            this.watchVideoButton.Size = new System.Drawing.Size(165, 23);
            this.watchVideoButton.TabIndex = 9;
            this.watchVideoButton.Text = "Watch Registration Video";
            this.watchVideoButton.UseVisualStyleBackColor = true;
            this.watchVideoButton.Click += new System.EventHandler(this.OnWatchVideo);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(352, 331);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(105, 23);
            this.closeButton.TabIndex = 10;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.OnClose);
            // 
            // importantNote
            // 
            this.importantNote.Location = new System.Drawing.Point(12, 9);
            this.importantNote.Name = "importantNote";
            this.importantNote.Size = new System.Drawing.Size(445, 61);
            this.importantNote.TabIndex = 11;
            this.importantNote.Text = "importantNote";
            // 
            // RegistrationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 368);
            this.Controls.Add(this.importantNote);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.watchVideoButton);
            this.Controls.Add(this.registerNowButton);
            this.Controls.Add(this.helpLabel);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.clickRegisterLabel);
            this.Controls.Add(this.registrationNumberText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.serialNumberText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.registrationLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "RegistrationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRO Landscape Registration";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
            // Set last: under Mono, the border style and scaling applied while the control box is
            // off took a caption's height off the client area and hid the buttons' lower half.
            this.ControlBox = false;

        }

        #endregion

        private System.Windows.Forms.Label registrationLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox serialNumberText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox registrationNumberText;
        private System.Windows.Forms.Label clickRegisterLabel;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.Label helpLabel;
        private System.Windows.Forms.Button registerNowButton;
        private System.Windows.Forms.Button watchVideoButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label importantNote;





    }
}
