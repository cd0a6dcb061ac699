namespace Nordetro.PROLandscape.UserControls {
    partial class DBPECategory {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBPECategory));
            groupBox1 = new System.Windows.Forms.GroupBox();
            _subcategoryList = new System.Windows.Forms.ListBox();
            label2 = new System.Windows.Forms.Label();
            categoryName = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(_subcategoryList);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(categoryName);
            groupBox1.Controls.Add(label1);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // _subcategoryList
            // 
            resources.ApplyResources(_subcategoryList, "_subcategoryList");
            _subcategoryList.FormattingEnabled = true;
            _subcategoryList.Name = "_subcategoryList";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // categoryName
            // 
            resources.ApplyResources(categoryName, "categoryName");
            categoryName.Name = "categoryName";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // DBPECategory
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "DBPECategory";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox _subcategoryList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label categoryName;
        private System.Windows.Forms.Label label1;
    }
}
