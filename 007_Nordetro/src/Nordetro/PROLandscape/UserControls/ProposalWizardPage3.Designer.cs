namespace Nordetro.PROLandscape.UserControls
{
    partial class ProposalWizardPage3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProposalWizardPage3));
            this.label1 = new System.Windows.Forms.Label();
            this.companySelection = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.proposalName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.proposalNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.proposalVersion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.projectName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comments = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // companySelection
            // 
            resources.ApplyResources(this.companySelection, "companySelection");
            this.companySelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.companySelection.FormattingEnabled = true;
            this.companySelection.Name = "companySelection";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // proposalName
            // 
            resources.ApplyResources(this.proposalName, "proposalName");
            this.proposalName.Name = "proposalName";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // proposalNumber
            // 
            resources.ApplyResources(this.proposalNumber, "proposalNumber");
            this.proposalNumber.Name = "proposalNumber";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // proposalVersion
            // 
            resources.ApplyResources(this.proposalVersion, "proposalVersion");
            this.proposalVersion.Name = "proposalVersion";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // projectName
            // 
            resources.ApplyResources(this.projectName, "projectName");
            this.projectName.Name = "projectName";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // comments
            // 
            resources.ApplyResources(this.comments, "comments");
            this.comments.Name = "comments";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comments);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.projectName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.proposalVersion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.proposalNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.proposalName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.companySelection);
            this.Controls.Add(this.label1);
            this.Name = "ProposalWizardPage3";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox companySelection;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox proposalName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox proposalNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox proposalVersion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox projectName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox comments;
    }
}
