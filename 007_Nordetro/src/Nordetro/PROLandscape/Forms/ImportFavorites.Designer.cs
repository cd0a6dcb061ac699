namespace Nordetro.PROLandscape.Forms
{
    partial class ImportFavorites
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFavorites));
            this.okBtm = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.favoritesFilePicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.favoritesRB = new System.Windows.Forms.RadioButton();
            this.databaseRB = new System.Windows.Forms.RadioButton();
            this.sourceGB = new System.Windows.Forms.GroupBox();
            this.databaseFilePicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.sourceGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // okBtm
            // 
            resources.ApplyResources(this.okBtm, "okBtm");
            this.okBtm.Name = "okBtm";
            this.okBtm.UseVisualStyleBackColor = true;
            this.okBtm.Click += new System.EventHandler(this.OnOkClick);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // favoritesFilePicker
            // 
            this.favoritesFilePicker.BackColor = System.Drawing.SystemColors.Window;
            this.favoritesFilePicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.favoritesFilePicker, "favoritesFilePicker");
            this.favoritesFilePicker.Name = "favoritesFilePicker";
            this.favoritesFilePicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnFileSelectionChanged);
            // 
            // favoritesRB
            // 
            resources.ApplyResources(this.favoritesRB, "favoritesRB");
            this.favoritesRB.Name = "favoritesRB";
            this.favoritesRB.TabStop = true;
            this.favoritesRB.UseVisualStyleBackColor = true;
            this.favoritesRB.CheckedChanged += new System.EventHandler(this.OnFavoritesSelected);
            // 
            // databaseRB
            // 
            resources.ApplyResources(this.databaseRB, "databaseRB");
            this.databaseRB.Name = "databaseRB";
            this.databaseRB.TabStop = true;
            this.databaseRB.UseVisualStyleBackColor = true;
            this.databaseRB.CheckedChanged += new System.EventHandler(this.OnDatabaseSelected);
            // 
            // sourceGB
            // 
            this.sourceGB.Controls.Add(this.databaseFilePicker);
            this.sourceGB.Controls.Add(this.favoritesRB);
            this.sourceGB.Controls.Add(this.databaseRB);
            this.sourceGB.Controls.Add(this.favoritesFilePicker);
            resources.ApplyResources(this.sourceGB, "sourceGB");
            this.sourceGB.Name = "sourceGB";
            this.sourceGB.TabStop = false;
            // 
            // databaseFilePicker
            // 
            this.databaseFilePicker.BackColor = System.Drawing.SystemColors.Window;
            this.databaseFilePicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.databaseFilePicker, "databaseFilePicker");
            this.databaseFilePicker.Name = "databaseFilePicker";
            this.databaseFilePicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnDatabaseSelectionChanged);
            // 
            // ImportFavorites
            // 
            this.AcceptButton = this.okBtm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.Controls.Add(this.sourceGB);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.okBtm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportFavorites";
            this.Load += new System.EventHandler(this.OnLoad);
            this.sourceGB.ResumeLayout(false);
            this.sourceGB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Nordetro.PROLandscape.UserControls.PickerControl favoritesFilePicker;
        private System.Windows.Forms.Button okBtm;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.RadioButton favoritesRB;
        private System.Windows.Forms.RadioButton databaseRB;
        private System.Windows.Forms.GroupBox sourceGB;
        private Nordetro.PROLandscape.UserControls.PickerControl databaseFilePicker;
    }
}
