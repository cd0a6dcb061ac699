namespace Nordetro.PROLandscape.UserControls
{
    partial class ProposalWizardPage5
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProposalWizardPage5));
            this.label1 = new System.Windows.Forms.Label();
            this.reportTemplateList = new System.Windows.Forms.ComboBox();
            this.proposalTitle = new System.Windows.Forms.TextBox();
            this.coverPageTitle = new System.Windows.Forms.TextBox();
            this.poNumber = new System.Windows.Forms.TextBox();
            this.customerNumber = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.proposalDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.expiresDate = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.taxRate = new System.Windows.Forms.TextBox();
            this.deposit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // reportTemplateList
            // 
            resources.ApplyResources(this.reportTemplateList, "reportTemplateList");
            this.reportTemplateList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportTemplateList.FormattingEnabled = true;
            this.reportTemplateList.Name = "reportTemplateList";
            // 
            // proposalTitle
            // 
            resources.ApplyResources(this.proposalTitle, "proposalTitle");
            this.proposalTitle.Name = "proposalTitle";
            // 
            // coverPageTitle
            // 
            resources.ApplyResources(this.coverPageTitle, "coverPageTitle");
            this.coverPageTitle.Name = "coverPageTitle";
            // 
            // poNumber
            // 
            resources.ApplyResources(this.poNumber, "poNumber");
            this.poNumber.Name = "poNumber";
            // 
            // customerNumber
            // 
            resources.ApplyResources(this.customerNumber, "customerNumber");
            this.customerNumber.Name = "customerNumber";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // proposalDate
            // 
            resources.ApplyResources(this.proposalDate, "proposalDate");
            this.proposalDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.proposalDate.Name = "proposalDate";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // expiresDate
            // 
            resources.ApplyResources(this.expiresDate, "expiresDate");
            this.expiresDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.expiresDate.Name = "expiresDate";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // taxRate
            // 
            resources.ApplyResources(this.taxRate, "taxRate");
            this.taxRate.Name = "taxRate";
            // 
            // deposit
            // 
            resources.ApplyResources(this.deposit, "deposit");
            this.deposit.Name = "deposit";
            this.deposit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumericKeyPress);
            this.deposit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingInput);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.deposit);
            this.Controls.Add(this.taxRate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.expiresDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.proposalDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.customerNumber);
            this.Controls.Add(this.poNumber);
            this.Controls.Add(this.coverPageTitle);
            this.Controls.Add(this.proposalTitle);
            this.Controls.Add(this.reportTemplateList);
            this.Controls.Add(this.label1);
            this.Name = "ProposalWizardPage5";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox reportTemplateList;
        private System.Windows.Forms.TextBox proposalTitle;
        private System.Windows.Forms.TextBox coverPageTitle;
        private System.Windows.Forms.TextBox poNumber;
        private System.Windows.Forms.Label customerNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker proposalDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker expiresDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox taxRate;
        private System.Windows.Forms.TextBox deposit;
    }
}
