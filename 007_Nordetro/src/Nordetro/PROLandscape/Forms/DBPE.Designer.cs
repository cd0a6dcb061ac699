namespace Nordetro.PROLandscape.Forms
{
    partial class DBPE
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBPE));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.addObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.addToFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.organizeFavoriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.addGlobalSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.deleteObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteGlobalSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectTree = new System.Windows.Forms.TreeView();
            this.mainContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._cmdExpandCollapse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this._cmdAddObject = new System.Windows.Forms.ToolStripMenuItem();
            this._cmdDuplicateObject = new System.Windows.Forms.ToolStripMenuItem();
            this._cmdDeleteObject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this._cmdAddToFavorites = new System.Windows.Forms.ToolStripMenuItem();
            this._cmdOrganizeFavorites = new System.Windows.Forms.ToolStripMenuItem();
            this.closeButton = new System.Windows.Forms.Button();
            this.dbpeObject = new Nordetro.PROLandscape.UserControls.DBPEObject();
            this.dbpeSubcategory = new Nordetro.PROLandscape.UserControls.DBPESubcategory();
            this.dbpeCategory = new Nordetro.PROLandscape.UserControls.DBPECategory();
            this.toolStrip1.SuspendLayout();
            this.mainContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripDropDownButton1});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addObjectToolStripMenuItem,
            this.duplicateObjectToolStripMenuItem,
            this.toolStripMenuItem1,
            this.addToFavoritesToolStripMenuItem,
            this.organizeFavoriteToolStripMenuItem,
            this.toolStripMenuItem2,
            this.addGlobalSizeToolStripMenuItem});
            this.toolStripButton1.Image = global::Nordetro.PROLandscape.Properties.Resources.Add;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // addObjectToolStripMenuItem
            // 
            this.addObjectToolStripMenuItem.Name = "addObjectToolStripMenuItem";
            resources.ApplyResources(this.addObjectToolStripMenuItem, "addObjectToolStripMenuItem");
            this.addObjectToolStripMenuItem.Click += new System.EventHandler(this.OnAddObject);
            // 
            // duplicateObjectToolStripMenuItem
            // 
            this.duplicateObjectToolStripMenuItem.Name = "duplicateObjectToolStripMenuItem";
            resources.ApplyResources(this.duplicateObjectToolStripMenuItem, "duplicateObjectToolStripMenuItem");
            this.duplicateObjectToolStripMenuItem.Click += new System.EventHandler(this.OnDuplicateObject);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // addToFavoritesToolStripMenuItem
            // 
            this.addToFavoritesToolStripMenuItem.Name = "addToFavoritesToolStripMenuItem";
            resources.ApplyResources(this.addToFavoritesToolStripMenuItem, "addToFavoritesToolStripMenuItem");
            this.addToFavoritesToolStripMenuItem.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // organizeFavoriteToolStripMenuItem
            // 
            this.organizeFavoriteToolStripMenuItem.Name = "organizeFavoriteToolStripMenuItem";
            resources.ApplyResources(this.organizeFavoriteToolStripMenuItem, "organizeFavoriteToolStripMenuItem");
            this.organizeFavoriteToolStripMenuItem.Click += new System.EventHandler(this.OnOrganizeFavorites);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // addGlobalSizeToolStripMenuItem
            // 
            this.addGlobalSizeToolStripMenuItem.Name = "addGlobalSizeToolStripMenuItem";
            resources.ApplyResources(this.addGlobalSizeToolStripMenuItem, "addGlobalSizeToolStripMenuItem");
            this.addGlobalSizeToolStripMenuItem.Click += new System.EventHandler(this.OnAddGlobalSize);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteObjectToolStripMenuItem,
            this.toolStripMenuItem3,
            this.deleteGlobalSizeToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::Nordetro.PROLandscape.Properties.Resources.Delete;
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // deleteObjectToolStripMenuItem
            // 
            this.deleteObjectToolStripMenuItem.Name = "deleteObjectToolStripMenuItem";
            resources.ApplyResources(this.deleteObjectToolStripMenuItem, "deleteObjectToolStripMenuItem");
            this.deleteObjectToolStripMenuItem.Click += new System.EventHandler(this.OnDeleteObject);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // deleteGlobalSizeToolStripMenuItem
            // 
            this.deleteGlobalSizeToolStripMenuItem.Name = "deleteGlobalSizeToolStripMenuItem";
            resources.ApplyResources(this.deleteGlobalSizeToolStripMenuItem, "deleteGlobalSizeToolStripMenuItem");
            this.deleteGlobalSizeToolStripMenuItem.Click += new System.EventHandler(this.OnDeleteGlobalSize);
            // 
            // objectTree
            // 
            this.objectTree.ContextMenuStrip = this.mainContext;
            this.objectTree.FullRowSelect = true;
            this.objectTree.HideSelection = false;
            resources.ApplyResources(this.objectTree, "objectTree");
            this.objectTree.Name = "objectTree";
            this.objectTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnBeforeExpand);
            this.objectTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnAfterSelect);
            this.objectTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnNodeMouseClick);
            // 
            // mainContext
            // 
            this.mainContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._cmdExpandCollapse,
            this.toolStripMenuItem4,
            this._cmdAddObject,
            this._cmdDuplicateObject,
            this._cmdDeleteObject,
            this.toolStripMenuItem5,
            this._cmdAddToFavorites,
            this._cmdOrganizeFavorites});
            this.mainContext.Name = "mainContext";
            resources.ApplyResources(this.mainContext, "mainContext");
            this.mainContext.Opening += new System.ComponentModel.CancelEventHandler(this.mainContext_Opening);
            // 
            // _cmdExpandCollapse
            // 
            this._cmdExpandCollapse.Name = "_cmdExpandCollapse";
            resources.ApplyResources(this._cmdExpandCollapse, "_cmdExpandCollapse");
            this._cmdExpandCollapse.Click += new System.EventHandler(this.OnExpandTreeNode);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // _cmdAddObject
            // 
            this._cmdAddObject.Name = "_cmdAddObject";
            resources.ApplyResources(this._cmdAddObject, "_cmdAddObject");
            this._cmdAddObject.Click += new System.EventHandler(this.OnAddObject);
            // 
            // _cmdDuplicateObject
            // 
            this._cmdDuplicateObject.Name = "_cmdDuplicateObject";
            resources.ApplyResources(this._cmdDuplicateObject, "_cmdDuplicateObject");
            this._cmdDuplicateObject.Click += new System.EventHandler(this.OnDuplicateObject);
            // 
            // _cmdDeleteObject
            // 
            this._cmdDeleteObject.Name = "_cmdDeleteObject";
            resources.ApplyResources(this._cmdDeleteObject, "_cmdDeleteObject");
            this._cmdDeleteObject.Click += new System.EventHandler(this.OnDeleteObject);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // _cmdAddToFavorites
            // 
            this._cmdAddToFavorites.Name = "_cmdAddToFavorites";
            resources.ApplyResources(this._cmdAddToFavorites, "_cmdAddToFavorites");
            this._cmdAddToFavorites.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // _cmdOrganizeFavorites
            // 
            this._cmdOrganizeFavorites.Name = "_cmdOrganizeFavorites";
            resources.ApplyResources(this._cmdOrganizeFavorites, "_cmdOrganizeFavorites");
            this._cmdOrganizeFavorites.Click += new System.EventHandler(this.OnOrganizeFavorites);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.closeButton, "closeButton");
            this.closeButton.Name = "closeButton";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // dbpeObject
            // 
            this.dbpeObject.CategoryId = 0;
            resources.ApplyResources(this.dbpeObject, "dbpeObject");
            this.dbpeObject.Name = "dbpeObject";
            this.dbpeObject.ProductId = 0;
            this.dbpeObject.SubcategoryId = 0;
            // 
            // dbpeSubcategory
            // 
            resources.ApplyResources(this.dbpeSubcategory, "dbpeSubcategory");
            this.dbpeSubcategory.Name = "dbpeSubcategory";
            this.dbpeSubcategory.Subcategory = null;
            this.dbpeSubcategory.SubcategoryId = 0;
            // 
            // dbpeCategory
            // 
            this.dbpeCategory.CategoryId = 0;
            resources.ApplyResources(this.dbpeCategory, "dbpeCategory");
            this.dbpeCategory.Name = "dbpeCategory";
            this.dbpeCategory.SubcategoryId = null;
            this.dbpeCategory.Load += new System.EventHandler(this.OnLoad);
            // 
            // DBPE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.Controls.Add(this.dbpeObject);
            this.Controls.Add(this.dbpeSubcategory);
            this.Controls.Add(this.dbpeCategory);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.objectTree);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBPE";
            this.ShowInTaskbar = false;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.mainContext.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem addObjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateObjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addToFavoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem organizeFavoriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem addGlobalSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem deleteObjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem deleteGlobalSizeToolStripMenuItem;
        private System.Windows.Forms.TreeView objectTree;
        private System.Windows.Forms.Button closeButton;
        private Nordetro.PROLandscape.UserControls.DBPECategory dbpeCategory;
        private Nordetro.PROLandscape.UserControls.DBPESubcategory dbpeSubcategory;
        private Nordetro.PROLandscape.UserControls.DBPEObject dbpeObject;
        private System.Windows.Forms.ContextMenuStrip mainContext;
        private System.Windows.Forms.ToolStripMenuItem _cmdExpandCollapse;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem _cmdAddObject;
        private System.Windows.Forms.ToolStripMenuItem _cmdDuplicateObject;
        private System.Windows.Forms.ToolStripMenuItem _cmdDeleteObject;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem _cmdAddToFavorites;
        private System.Windows.Forms.ToolStripMenuItem _cmdOrganizeFavorites;
    }
}
