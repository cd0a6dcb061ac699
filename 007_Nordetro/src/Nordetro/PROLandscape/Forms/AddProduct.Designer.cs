namespace Nordetro.PROLandscape.Forms
{
    partial class AddProduct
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddProduct));
            this.label1 = new System.Windows.Forms.Label();
            this._commonName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._botanicalName = new System.Windows.Forms.TextBox();
            this._spanishName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._sku = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._categoryView = new System.Windows.Forms.TreeView();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _commonName
            // 
            resources.ApplyResources(this._commonName, "_commonName");
            this._commonName.Name = "_commonName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // _botanicalName
            // 
            resources.ApplyResources(this._botanicalName, "_botanicalName");
            this._botanicalName.Name = "_botanicalName";
            // 
            // _spanishName
            // 
            resources.ApplyResources(this._spanishName, "_spanishName");
            this._spanishName.Name = "_spanishName";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // _sku
            // 
            resources.ApplyResources(this._sku, "_sku");
            this._sku.Name = "_sku";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // _categoryView
            // 
            resources.ApplyResources(this._categoryView, "_categoryView");
            this._categoryView.FullRowSelect = true;
            this._categoryView.HideSelection = false;
            this._categoryView.Name = "_categoryView";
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
            // AddProduct
            // 
            this.AcceptButton = this._okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._categoryView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._sku);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._spanishName);
            this.Controls.Add(this._botanicalName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._commonName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddProduct";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _commonName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _botanicalName;
        private System.Windows.Forms.TextBox _spanishName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _sku;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TreeView _categoryView;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _cancelButton;
    }
}
