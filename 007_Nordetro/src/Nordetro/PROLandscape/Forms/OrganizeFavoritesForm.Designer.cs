namespace Nordetro.PROLandscape.Forms
{
    partial class OrganizeFavoritesForm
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizeFavoritesForm));
            this.cancelBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.createBtn = new System.Windows.Forms.Button();
            this.renameBtn = new System.Windows.Forms.Button();
            this.moveBtn = new System.Windows.Forms.Button();
            this.removeBtn = new System.Windows.Forms.Button();
            this.ImageGB = new System.Windows.Forms.GroupBox();
            this.detailsTB = new System.Windows.Forms.TextBox();
            this.dateTB = new System.Windows.Forms.TextBox();
            this.imageLbl = new System.Windows.Forms.Label();
            this.imagePB = new System.Windows.Forms.PictureBox();
            this.favoritesTree = new System.Windows.Forms.TreeView();
            this.ImageGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePB)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // createBtn
            // 
            resources.ApplyResources(this.createBtn, "createBtn");
            this.createBtn.Name = "createBtn";
            this.createBtn.UseVisualStyleBackColor = true;
            this.createBtn.Click += new System.EventHandler(this.OnCreateBtnClick);
            // 
            // renameBtn
            // 
            resources.ApplyResources(this.renameBtn, "renameBtn");
            this.renameBtn.Name = "renameBtn";
            this.renameBtn.UseVisualStyleBackColor = true;
            this.renameBtn.Click += new System.EventHandler(this.OnRenameBtnClick);
            // 
            // moveBtn
            // 
            resources.ApplyResources(this.moveBtn, "moveBtn");
            this.moveBtn.Name = "moveBtn";
            this.moveBtn.UseVisualStyleBackColor = true;
            this.moveBtn.Click += new System.EventHandler(this.OnMoveBtnClick);
            // 
            // removeBtn
            // 
            resources.ApplyResources(this.removeBtn, "removeBtn");
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.UseVisualStyleBackColor = true;
            this.removeBtn.Click += new System.EventHandler(this.OnRemoveBtnClick);
            // 
            // ImageGB
            // 
            this.ImageGB.Controls.Add(this.detailsTB);
            this.ImageGB.Controls.Add(this.dateTB);
            this.ImageGB.Controls.Add(this.imageLbl);
            this.ImageGB.Controls.Add(this.imagePB);
            resources.ApplyResources(this.ImageGB, "ImageGB");
            this.ImageGB.Name = "ImageGB";
            this.ImageGB.TabStop = false;
            // 
            // detailsTB
            // 
            this.detailsTB.BackColor = System.Drawing.SystemColors.Menu;
            this.detailsTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.detailsTB, "detailsTB");
            this.detailsTB.Name = "detailsTB";
            this.detailsTB.ReadOnly = true;
            // 
            // dateTB
            // 
            this.dateTB.BackColor = System.Drawing.SystemColors.Menu;
            this.dateTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.dateTB, "dateTB");
            this.dateTB.Name = "dateTB";
            this.dateTB.ReadOnly = true;
            // 
            // imageLbl
            // 
            resources.ApplyResources(this.imageLbl, "imageLbl");
            this.imageLbl.Name = "imageLbl";
            // 
            // imagePB
            // 
            this.imagePB.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.imagePB, "imagePB");
            this.imagePB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.imagePB.Name = "imagePB";
            this.imagePB.TabStop = false;
            this.imagePB.Paint += new System.Windows.Forms.PaintEventHandler(this.imagePBPaint);
            // 
            // favoritesTree
            // 
            this.favoritesTree.LabelEdit = true;
            resources.ApplyResources(this.favoritesTree, "favoritesTree");
            this.favoritesTree.Name = "favoritesTree";
            this.favoritesTree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.OnAfterEdit);
            this.favoritesTree.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.OnAfterCollapse);
            this.favoritesTree.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.OnAfterExpand);
            this.favoritesTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnAfterSelect);
            this.favoritesTree.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            // 
            // OrganizeFavoritesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.Controls.Add(this.favoritesTree);
            this.Controls.Add(this.ImageGB);
            this.Controls.Add(this.removeBtn);
            this.Controls.Add(this.moveBtn);
            this.Controls.Add(this.renameBtn);
            this.Controls.Add(this.createBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrganizeFavoritesForm";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ImageGB.ResumeLayout(false);
            this.ImageGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button createBtn;
        private System.Windows.Forms.Button renameBtn;
        private System.Windows.Forms.Button moveBtn;
        private System.Windows.Forms.Button removeBtn;
        private System.Windows.Forms.GroupBox ImageGB;
        private System.Windows.Forms.TextBox detailsTB;
        private System.Windows.Forms.TextBox dateTB;
        private System.Windows.Forms.Label imageLbl;
        private System.Windows.Forms.PictureBox imagePB;
        private System.Windows.Forms.TreeView favoritesTree;
    }
}
