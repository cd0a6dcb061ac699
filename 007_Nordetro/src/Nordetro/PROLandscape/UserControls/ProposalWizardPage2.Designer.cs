namespace Nordetro.PROLandscape.UserControls
{
    partial class ProposalWizardPage2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProposalWizardPage2));
            this.useProjectCheck = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.projectTypeSelection = new System.Windows.Forms.ComboBox();
            this.projectList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // useProjectCheck
            // 
            resources.ApplyResources(this.useProjectCheck, "useProjectCheck");
            this.useProjectCheck.Name = "useProjectCheck";
            this.useProjectCheck.UseVisualStyleBackColor = true;
            this.useProjectCheck.CheckedChanged += new System.EventHandler(this.OnUseProjectChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // projectTypeSelection
            // 
            resources.ApplyResources(this.projectTypeSelection, "projectTypeSelection");
            this.projectTypeSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.projectTypeSelection.FormattingEnabled = true;
            this.projectTypeSelection.Items.AddRange(new object[] {
            resources.GetString("projectTypeSelection.Items"),
            resources.GetString("projectTypeSelection.Items1"),
            resources.GetString("projectTypeSelection.Items2")});
            this.projectTypeSelection.Name = "projectTypeSelection";
            this.projectTypeSelection.SelectedIndexChanged += new System.EventHandler(this.OnSelectedTypeChanged);
            // 
            // projectList
            // 
            resources.ApplyResources(this.projectList, "projectList");
            this.projectList.FormattingEnabled = true;
            this.projectList.Name = "projectList";
            this.projectList.SelectedIndexChanged += new System.EventHandler(this.OnSelectedGreenhouseChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.projectList);
            this.Controls.Add(this.projectTypeSelection);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.useProjectCheck);
            this.Name = "ProposalWizardPage2";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox useProjectCheck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox projectTypeSelection;
        private System.Windows.Forms.ListBox projectList;
    }
}
