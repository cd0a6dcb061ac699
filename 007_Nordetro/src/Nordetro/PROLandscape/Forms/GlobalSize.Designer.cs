namespace Nordetro.PROLandscape.Forms
{
    partial class GlobalSize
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalSize));
            this.label1 = new System.Windows.Forms.Label();
            this._skuSuffix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._sizeOrUnit = new System.Windows.Forms.TextBox();
            this._defaultSize = new System.Windows.Forms.CheckBox();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _skuSuffix
            // 
            resources.ApplyResources(this._skuSuffix, "_skuSuffix");
            this._skuSuffix.Name = "_skuSuffix";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // _sizeOrUnit
            // 
            resources.ApplyResources(this._sizeOrUnit, "_sizeOrUnit");
            this._sizeOrUnit.Name = "_sizeOrUnit";
            // 
            // _defaultSize
            // 
            resources.ApplyResources(this._defaultSize, "_defaultSize");
            this._defaultSize.Name = "_defaultSize";
            this._defaultSize.UseVisualStyleBackColor = true;
            // 
            // _okButton
            // 
            resources.ApplyResources(this._okButton, "_okButton");
            this._okButton.Name = "_okButton";
            this._okButton.UseVisualStyleBackColor = true;
            this._okButton.Click += new System.EventHandler(this.OnOK);
            // 
            // _cancelButton
            // 
            resources.ApplyResources(this._cancelButton, "_cancelButton");
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.UseVisualStyleBackColor = true;
            // 
            // GlobalSize
            // 
            this.AcceptButton = this._okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._defaultSize);
            this.Controls.Add(this._sizeOrUnit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._skuSuffix);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GlobalSize";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _skuSuffix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _sizeOrUnit;
        private System.Windows.Forms.CheckBox _defaultSize;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _cancelButton;
    }
}
