namespace Nordetro.PROLandscape.Forms
{
    partial class ExportFavorites
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportFavorites));
            this.label1 = new System.Windows.Forms.Label();
            this.exportFolderPicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip2.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.toolTip3.SetToolTip(this.label1, resources.GetString("label1.ToolTip1"));
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip2"));
            // 
            // exportFolderPicker
            // 
            resources.ApplyResources(this.exportFolderPicker, "exportFolderPicker");
            this.exportFolderPicker.BackColor = System.Drawing.SystemColors.Window;
            this.exportFolderPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.exportFolderPicker.Name = "exportFolderPicker";
            this.toolTip1.SetToolTip(this.exportFolderPicker, resources.GetString("exportFolderPicker.ToolTip"));
            this.toolTip2.SetToolTip(this.exportFolderPicker, resources.GetString("exportFolderPicker.ToolTip1"));
            this.toolTip3.SetToolTip(this.exportFolderPicker, resources.GetString("exportFolderPicker.ToolTip2"));
            this.exportFolderPicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnFolderChanged);
            // 
            // okBtn
            // 
            resources.ApplyResources(this.okBtn, "okBtn");
            this.okBtn.Name = "okBtn";
            this.toolTip2.SetToolTip(this.okBtn, resources.GetString("okBtn.ToolTip"));
            this.toolTip3.SetToolTip(this.okBtn, resources.GetString("okBtn.ToolTip1"));
            this.toolTip1.SetToolTip(this.okBtn, resources.GetString("okBtn.ToolTip2"));
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.OnOkClick);
            // 
            // cancelBtn
            // 
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Name = "cancelBtn";
            this.toolTip2.SetToolTip(this.cancelBtn, resources.GetString("cancelBtn.ToolTip"));
            this.toolTip3.SetToolTip(this.cancelBtn, resources.GetString("cancelBtn.ToolTip1"));
            this.toolTip1.SetToolTip(this.cancelBtn, resources.GetString("cancelBtn.ToolTip2"));
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // ExportFavorites
            // 
            this.AcceptButton = this.okBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.exportFolderPicker);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportFavorites";
            this.toolTip2.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.toolTip3.SetToolTip(this, resources.GetString("$this.ToolTip2"));
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Nordetro.PROLandscape.UserControls.PickerControl exportFolderPicker;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
