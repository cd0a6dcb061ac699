/*
 * Shows the favorites hierarchy in a tree view and lets the user create, rename, move and remove
 * folders and move or remove favorite items. Each change is written through an IFavoriteService
 * taken from ServiceLocator and disposed after use. OnLoad sets up the icons and calls
 * PopulateFavoritesTree, which adds each root folder and lets FillChildren recursively load the
 * subfolders and items beneath it. Every node's Tag holds its IFavoriteFolder or IFavoriteDetail,
 * and handlers tell the two apart by whether the tag's runtime type is exactly FavoriteFolder.
 * Selecting a node decides which buttons are enabled, and most handlers then act on SelectedNode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    public partial class OrganizeFavoritesForm : Form
    {
        #region Constructors

        public OrganizeFavoritesForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Icons must exist before the tree is filled, because nodes refer to them only by index:
        /// the add order makes 0 the closed folder, 1 the open folder and 2 the star used for
        /// favorite items.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            favoritesTree.ImageList = new ImageList();
            // Pure magenta pixels in the icon bitmaps are drawn as transparent.
            favoritesTree.ImageList.TransparentColor = Color.FromArgb(255, 0, 255);
            favoritesTree.ImageList.ImageSize = new Size(16, 16);
            favoritesTree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            favoritesTree.ImageList.Images.Add(Resources.ClosedFolder);
            favoritesTree.ImageList.Images.Add(Resources.OpenFolder);
            favoritesTree.ImageList.Images.Add(Resources.Star);
            this.PopulateFavoritesTree();
        }

        /// <summary>
        /// Draws placeholder text in the empty picture box whenever no item image is set, as after
        /// a folder is selected, since OnAfterSelect clears Image then; the font is disposed right
        /// after drawing.
        /// </summary>
        private void imagePBPaint(object sender, PaintEventArgs e)
        {
            if (this.imagePB.Image == null)
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 10F, FontStyle.Regular))
                {
                    e.Graphics.DrawString("No Image Available.", font, Brushes.Black, new Point(15, 80));
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole tree: clears all nodes, adds each root folder as a closed-folder node
        /// tagged with its IFavoriteFolder, then has FillChildren load its subtree. An exception
        /// from any of these steps is shown through ServiceHandler.DisplayException, and nodes
        /// added before it stay in the tree.
        /// </summary>
        private void PopulateFavoritesTree()
        {
            try
            {
                favoritesTree.Nodes.Clear();
                using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
                {
                    foreach (IFavoriteFolder folder in ServiceHandler.Process(service.GetRootFavoritesFolders()))
                    {
                        var node = favoritesTree.Nodes.Add(folder.Name);
                        node.Tag = folder;
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                        FillChildren(folder, node);
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Shows the open-folder icon while the node is expanded; both indices are set so the icon
        /// stays the same when the node is also selected.
        /// </summary>
        private void OnAfterExpand(object sender, TreeViewEventArgs e)
        {
            e.Node.SelectedImageIndex = 1;
            e.Node.ImageIndex = 1;
        }

        /// <summary>
        /// Back to the closed-folder icon; item nodes never get children, so only folder nodes
        /// expand or collapse.
        /// </summary>
        private void OnAfterCollapse(object sender, TreeViewEventArgs e)
        {
            e.Node.SelectedImageIndex = 0;
            e.Node.ImageIndex = 0;
        }

        /// <summary>
        /// Adds beneath node first every subfolder of folder, each loaded depth-first before its
        /// next sibling, then every favorite item of folder as a star node tagged with its
        /// IFavoriteDetail. Each call opens its own service, so there is one per folder, nested as
        /// the recursion goes deeper. A failed subfolder read still lets the items load and the
        /// other way round, each failure showing its own message box.
        /// </summary>
        private void FillChildren(IFavoriteFolder folder, TreeNode node)
        {
            using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
            {
                var folders = service.GetChildFavoritesFolders(folder.FolderId);
                if (folders.Success)
                {
                    foreach (IFavoriteFolder fold in folders.Result)
                    {
                        TreeNode trd = node.Nodes.Add(fold.Name);
                        trd.Tag = fold;
                        trd.ImageIndex = 0;
                        trd.SelectedImageIndex = 0;
                        FillChildren(fold, trd);
                    }
                }
                else
                {
                    // The header is followed by an empty line and then one reason per line; for
                    // Reasons "a" and "b" the text reads header, empty line, a, b.
                    string msg = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in folders.Reasons) msg += "\r\n" + reason;
                    MessageBox.Show(msg, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                IServiceResult<List<IFavoriteDetail>> details = service.GetDetailsForFolder(folder.FolderId);
                if (details.Success)
                {
                    foreach (IFavoriteDetail detail in details.Result)
                    {
                        TreeNode trd = node.Nodes.Add(detail.CommonName);
                        trd.Tag = detail;
                        trd.ImageIndex = 2;
                        trd.SelectedImageIndex = 2;
                    }
                }
                else
                {
                    string msg = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in details.Reasons) msg += "\r\n" + reason;
                    MessageBox.Show(msg, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Fills the detail panel and enables only the actions that fit the selected node; any tag
        /// whose runtime type is not exactly FavoriteFolder is cast as an IFavoriteDetail.
        /// </summary>
        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag.GetType() == typeof(FavoriteFolder))
            {
                this.dateTB.Text = ((IFavoriteFolder)e.Node.Tag).CreateDate.ToShortDateString() + " " + ((IFavoriteFolder)e.Node.Tag).CreateDate.ToShortTimeString();
                this.detailsTB.Text = string.Empty;
                this.createBtn.Enabled = true;
                this.imagePB.Image = null;

                // A folder without ParentId is a root: new subfolders may be created in it, but it
                // cannot be renamed, moved or removed with the buttons.
                if (!((IFavoriteFolder)e.Node.Tag).ParentId.HasValue)
                {
                    this.renameBtn.Enabled = false;
                    this.moveBtn.Enabled = false;
                    this.removeBtn.Enabled = false;
                    return;
                }

                this.renameBtn.Enabled = true;
                this.moveBtn.Enabled = true;
                this.removeBtn.Enabled = true;
            }
            else
            {
                // Items cannot hold subfolders or be renamed but can be moved or removed; their
                // image, creation time and formatted botanical name and classification fill the
                // panel.
                this.createBtn.Enabled = false;
                this.renameBtn.Enabled = false;
                this.moveBtn.Enabled = true;
                this.removeBtn.Enabled = true;
                var detail = ((IFavoriteDetail)e.Node.Tag);
                this.imagePB.Image = ((IFavoriteDetail)e.Node.Tag).ItemImage;
                this.dateTB.Text = ((IFavoriteDetail)e.Node.Tag).CreateDate.ToShortDateString() + " " + ((IFavoriteDetail)e.Node.Tag).CreateDate.ToShortTimeString();
                this.detailsTB.Text = string.Format(LabelStrings.Label_FavoriteDisplay, ((IFavoriteDetail)e.Node.Tag).BotanicalName, ((IFavoriteDetail)e.Node.Tag).Classification);
            }
        }

        /// <summary>
        /// Asks for a name and inserts a folder under the selected node or, when nothing is
        /// selected, under the first root node, which then has to exist. The create button is only
        /// enabled while a folder is selected, so the selected Tag is an IFavoriteFolder here.
        /// </summary>
        private void OnCreateBtnClick(object sender, EventArgs e)
        {
            CreateFolder dialog = new CreateFolder();
            if(dialog.ShowDialog() == DialogResult.OK)
            {
                using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
                {
                    IFavoriteFolder folder = DataFactory.Get<IFavoriteFolder>();
                    folder.Name = dialog.FolderName;
                    if(this.favoritesTree.SelectedNode != null)
                    {
                        folder.ParentId = ((IFavoriteFolder)this.favoritesTree.SelectedNode.Tag).FolderId;
                    }
                    else
                    {
                        // if no id is selected, use the root folder.
                        folder.ParentId = ((IFavoriteFolder)this.favoritesTree.Nodes[0].Tag).FolderId;
                    }
                    var result = service.InsertFavoriteFolder(folder);
                    if (result.Success)
                    {
                        // On success the object returned by the service replaces the local one, so
                        // that object becomes the new node's Tag.
                        folder = result.Result;
                    }
                    else
                    {
                        string msg = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                        foreach (string reason in result.Reasons) msg += "\r\n" + reason;
                        MessageBox.Show(msg, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    if (this.favoritesTree.SelectedNode != null)
                    {
                        var node = this.favoritesTree.SelectedNode.Nodes.Add(folder.Name);
                        node.Tag = folder;
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                        // Selecting the new node runs OnAfterSelect, which refreshes the panel and
                        // buttons for it.
                        this.favoritesTree.SelectedNode = node;
                    }
                    else
                    {
                        // if no id is selected, use the root folder.
                        var node = this.favoritesTree.Nodes[0].Nodes.Add(folder.Name);
                        node.Tag = folder;
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                        this.favoritesTree.SelectedNode = node;
                    }
                }
            }
        }

        /// <summary>
        /// Starts in-place editing, possible because the tree has LabelEdit on; the new name is
        /// saved in OnAfterEdit.
        /// </summary>
        private void OnRenameBtnClick(object sender, EventArgs e)
        {
            this.favoritesTree.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Asks for a target folder id and moves the selected folder or item there, in storage and
        /// in the tree. A folder keeps its TreeNode, so its subtree moves along; an item gets a new
        /// node under the target and its old node is removed.
        /// </summary>
        private void OnMoveBtnClick(object sender, EventArgs e)
        {
            MoveFolder dialog = new MoveFolder();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
                {
                    var movedFolder = this.favoritesTree.SelectedNode.Tag as IFavoriteFolder;
                    if (movedFolder != null)
                    {
                        TreeNode movedNode = this.favoritesTree.SelectedNode;
                        TreeNode targetNode = this.FindNode(null, dialog.FolderId);
                        // A folder can't go into itself or one of its own subfolders, so such a
                        // choice moves nothing.
                        for (TreeNode node = targetNode; node != null; node = node.Parent)
                        {
                            // Moving folder A into its grandchild C, the walk visits C, then C's
                            // parent B, then A, which equals movedNode, so nothing is saved or
                            // moved.
                            if (node == movedNode)
                            {
                                return;
                            }
                        }
                        // The folder object is the selected node's Tag, so changing ParentId here
                        // also changes what the tree node holds.
                        movedFolder.ParentId = dialog.FolderId;
                        var folderResult = service.UpdateFavoriteFolder(movedFolder);
                        if (!folderResult.Success)
                        {
                            string msg = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                            foreach (string reason in folderResult.Reasons) msg += "\r\n" + reason;
                            MessageBox.Show(msg, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        // Removing the node and adding the same instance under the target is how a
                        // TreeNode changes parent; it keeps its children and Tag.
                        movedNode.Remove();
                        targetNode.Nodes.Add(movedNode);
                        targetNode.Expand();
                        return;
                    }
                    var detail = this.favoritesTree.SelectedNode.Tag as IFavoriteDetail;
                    detail.FolderId = dialog.FolderId;
                    var result = service.UpdateFavoriteDetail(detail);
                    if (!result.Success)
                    {
                        string msg = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                        foreach (string reason in result.Reasons) msg += "\r\n" + reason;
                        MessageBox.Show(msg, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    // A new star node for the item is added under the target folder, and the node
                    // held in oldParent, which is the selected item node itself, is removed
                    // afterwards.
                    TreeNode newParent = this.FindNode(null, dialog.FolderId);
                    TreeNode oldParent = this.favoritesTree.SelectedNode;
                    TreeNode newnode = newParent.Nodes.Add(detail.CommonName);
                    newnode.Tag = detail;
                    newnode.SelectedImageIndex = 2;
                    newnode.ImageIndex = 2;
                    newParent.Expand();
                    oldParent.Remove();
                }
            }
        }

        /// <summary>
        /// Depth-first search for the folder node whose FolderId equals folderId, starting at the
        /// roots when parent is null and at parent's children otherwise. Only nodes tagged exactly
        /// FavoriteFolder are tested and descended into, each before its subtree, so the first
        /// match in that order is returned; null means none was found.
        /// </summary>
        private TreeNode FindNode(TreeNode parent, int folderId)
        {
            if (parent == null)
            {
                foreach (TreeNode node in this.favoritesTree.Nodes)
                {
                    if (node.Tag.GetType() == typeof(FavoriteFolder))
                    {
                        if (((IFavoriteFolder)node.Tag).FolderId == folderId)
                        {
                            return node;
                        }
                        TreeNode child = this.FindNode(node, folderId);
                        if(child != null)
                        {
                            return child;
                        }
                    }
                }
            }
            else
            {
                foreach (TreeNode node in parent.Nodes)
                {
                    if (node.Tag.GetType() == typeof(FavoriteFolder))
                    {
                        if (((IFavoriteFolder)node.Tag).FolderId == folderId)
                        {
                            return node;
                        }
                        TreeNode child = this.FindNode(node, folderId);
                        if (child != null)
                        {
                            return child;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the selected folder or item after a Yes/No question. A folder is deleted by
        /// FolderId and its node cut out in place, with its parent then selected and expanded; an
        /// item is deleted by ItemId and the whole tree is reloaded.
        /// </summary>
        private void OnRemoveBtnClick(object sender, EventArgs e)
        {
            if (this.favoritesTree.SelectedNode != null)
            {
                TreeNode parent;
                TreeNode node;
                int id;
                if (this.favoritesTree.SelectedNode.Tag.GetType() == typeof(FavoriteFolder))
                {
                    if (MessageBox.Show(LabelStrings.Label_RemoveFolder, ErrorStrings.Title_PROLandscape, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
                        {
                            // Parent and node are taken before the delete so the tree can be
                            // updated from them afterwards; a null parent means a top-level node.
                            parent = this.favoritesTree.SelectedNode.Parent;
                            node = this.favoritesTree.SelectedNode;
                            id = ((IFavoriteFolder)(this.favoritesTree.SelectedNode.Tag)).FolderId;
                            var result = service.DeleteFavoriteFolder(id);
                            if (!result.Success)
                            {
                                string msg = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                                foreach (string reason in result.Reasons) msg += "\r\n" + reason;
                                MessageBox.Show(msg, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            if (parent != null)
                            {
                                parent.Nodes.Remove(node);
                                this.favoritesTree.SelectedNode = parent;
                                this.favoritesTree.SelectedNode.Expand();
                            }
                            else
                            {
                                this.favoritesTree.Nodes.Remove(node);
                            }
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show(LabelStrings.Label_RemoveItem, ErrorStrings.Title_PROLandscape, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
                        {
                            parent = this.favoritesTree.SelectedNode.Parent;
                            id = ((IFavoriteDetail)this.favoritesTree.SelectedNode.Tag).ItemId;
                            service.DeleteFavoriteDetail(id);
                            // The reload replaces every node, so the old parent no longer belongs
                            // to the tree; its Text still holds the folder's label, which is used
                            // to find and expand the matching new node.
                            this.PopulateFavoritesTree();
                            this.favoritesTree.SelectedNode = this.FindNode(parent.Text, null);
                            if(this.favoritesTree.SelectedNode != null)
                            {
                                this.favoritesTree.SelectedNode.Expand();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search by label: returns the first node, folder or item, whose Text equals
        /// text, starting at the roots when parent is null and at parent's children otherwise,
        /// testing each node before its children. With two same-named nodes the earlier one in that
        /// order wins; null means no match.
        /// </summary>
        private TreeNode FindNode(string text, TreeNode parent)
        {
            if (parent == null)
            {
                foreach (TreeNode node in this.favoritesTree.Nodes)
                {
                    if(node.Text == text)
                    {
                        return node;
                    }
                    else
                    {
                        if(node.Nodes.Count > 0)
                        {
                            TreeNode child = this.FindNode(text, node);
                            if(child != null)
                            {
                                return child;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (TreeNode node in parent.Nodes)
                {
                    if (node.Text == text)
                    {
                        return node;
                    }
                    else
                    {
                        if (node.Nodes.Count > 0)
                        {
                            TreeNode child = this.FindNode(text, node);
                            if (child != null)
                            {
                                return child;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Saves a folder's name after in-place editing. e.Label is null when the edit is
        /// cancelled, and null, empty or whitespace labels are not saved; otherwise the Tag folder
        /// is renamed and written through UpdateFavoriteFolder.
        /// </summary>
        private void OnAfterEdit(object sender, NodeLabelEditEventArgs e)
        {
            e.Node.EndEdit(false);
            using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
            {
                if (!string.IsNullOrWhiteSpace(e.Label))
                {
                    ((IFavoriteFolder)e.Node.Tag).Name = e.Label;
                    var result = service.UpdateFavoriteFolder((IFavoriteFolder)e.Node.Tag);
                    if (!result.Success)
                    {
                        string msg = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                        foreach (string reason in result.Reasons) msg += "\r\n" + reason;
                        MessageBox.Show(msg, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Starts label editing on any node whose Tag is not exactly FavoriteDetail; unlike the
        /// rename button, this does not check ParentId, so root folders can be edited here too.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            if (this.favoritesTree.SelectedNode == null) return;
            if (this.favoritesTree.SelectedNode.Tag.GetType() == typeof(FavoriteDetail)) return;
            this.favoritesTree.SelectedNode.BeginEdit();
        }
        #endregion
    }
}
