namespace Nordetro.PROLandscape.UserControls
{
    partial class ProposalWizardPage6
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProposalWizardPage6));
            this.selectAllButton = new System.Windows.Forms.Button();
            this.UnselectAllButton = new System.Windows.Forms.Button();
            this.layerList = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // selectAllButton
            // 
            resources.ApplyResources(this.selectAllButton, "selectAllButton");
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Click += new System.EventHandler(this.OnSelectAll);
            // 
            // UnselectAllButton
            // 
            resources.ApplyResources(this.UnselectAllButton, "UnselectAllButton");
            this.UnselectAllButton.Name = "UnselectAllButton";
            this.UnselectAllButton.UseVisualStyleBackColor = true;
            this.UnselectAllButton.Click += new System.EventHandler(this.OnUnselectAll);
            // 
            // layerList
            // 
            resources.ApplyResources(this.layerList, "layerList");
            this.layerList.FormattingEnabled = true;
            this.layerList.Name = "layerList";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layerList);
            this.Controls.Add(this.UnselectAllButton);
            this.Controls.Add(this.selectAllButton);
            this.Name = "ProposalWizardPage6";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button selectAllButton;
        private System.Windows.Forms.Button UnselectAllButton;
        private System.Windows.Forms.CheckedListBox layerList;
    }
}
