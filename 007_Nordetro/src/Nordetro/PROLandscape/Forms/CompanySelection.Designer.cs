namespace Nordetro.PROLandscape.Forms
{
    partial class CompanySelection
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanySelection));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.SetAsDefault = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.companyGrid = new System.Windows.Forms.DataGridView();
            this.CompanyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewImageColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.companyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddCompany = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.companyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // SetAsDefault
            // 
            resources.ApplyResources(this.SetAsDefault, "SetAsDefault");
            this.SetAsDefault.Name = "SetAsDefault";
            this.SetAsDefault.UseVisualStyleBackColor = true;
            this.SetAsDefault.Click += new System.EventHandler(this.OnSetAsDefault);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOk);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCancel);
            // 
            // companyGrid
            // 
            this.companyGrid.AllowUserToAddRows = false;
            this.companyGrid.AllowUserToDeleteRows = false;
            this.companyGrid.AllowUserToResizeColumns = false;
            this.companyGrid.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(208, 222, 194);
            alternatingRowStyle.ForeColor = System.Drawing.Color.Black;
            this.companyGrid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.companyGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(83, 125, 87);
            columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.Color.White;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.companyGrid.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.companyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.companyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CompanyId,
            this.Edit,
            this.Delete,
            this.companyName});
            this.companyGrid.EnableHeadersVisualStyles = false;
            resources.ApplyResources(this.companyGrid, "companyGrid");
            this.companyGrid.MultiSelect = false;
            this.companyGrid.Name = "companyGrid";
            this.companyGrid.ReadOnly = true;
            this.companyGrid.RowHeadersVisible = false;
            this.companyGrid.RowTemplate.Height = 24;
            this.companyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.companyGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClick);
            this.companyGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClicked);
            // 
            // CompanyId
            // 
            resources.ApplyResources(this.CompanyId, "CompanyId");
            this.CompanyId.Name = "CompanyId";
            this.CompanyId.ReadOnly = true;
            // 
            // Edit
            // 
            resources.ApplyResources(this.Edit, "Edit");
            this.Edit.Image = global::Nordetro.PROLandscape.Properties.Resources.OpenFileButton;
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            // 
            // Delete
            // 
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Image = global::Nordetro.PROLandscape.Properties.Resources.DeleteButton;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            // 
            // companyName
            // 
            resources.ApplyResources(this.companyName, "companyName");
            this.companyName.Name = "companyName";
            this.companyName.ReadOnly = true;
            // 
            // AddCompany
            // 
            resources.ApplyResources(this.AddCompany, "AddCompany");
            this.AddCompany.Name = "AddCompany";
            this.AddCompany.UseVisualStyleBackColor = true;
            this.AddCompany.Click += new System.EventHandler(this.OnAddCompany);
            // 
            // CompanySelection
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.AddCompany);
            this.Controls.Add(this.companyGrid);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.SetAsDefault);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanySelection";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.companyGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button SetAsDefault;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.DataGridView companyGrid;
        private System.Windows.Forms.Button AddCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyId;
        private System.Windows.Forms.DataGridViewImageColumn Edit;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyName;
    }
}
