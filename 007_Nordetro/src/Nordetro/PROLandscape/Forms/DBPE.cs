/*
 * Hosts a product database editor: on the left, a tree of categories, subcategories, products and
 * favorite folders; on the right, three overlaid detail panels, of which one is visible at a time.
 * FillTree builds the category part of the tree from a flat category/subcategory list and then
 * appends the favorite folders. OnBeforeExpand loads products and favorite contents only when a
 * node holding a single untagged placeholder is expanded. Every real node's Tag is a
 * CategoryNodeInfo, and OnAfterSelect and mainContext_Opening read its flags to pick the panel and
 * enable commands. Commands that change data open a dialog and then call ReloadTree, which
 * rebuilds the tree and uses SelectProduct to find the previously selected node again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.UserControls;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    public partial class DBPE : Form
    {
        public DBPE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Per the designer wiring, this runs from the category panel's Load event, not the form's.
        /// It stacks the three panels on the same rectangle so that visibility alone decides which
        /// one shows, prepares the tree icons, and builds the tree.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            dbpeCategory.Location = new Point(225, 28);
            dbpeCategory.Size = new Size(538, 521);
            dbpeCategory.Visible = true;

            dbpeSubcategory.Location = new Point(225, 28);
            dbpeSubcategory.Size = new Size(538, 521);
            dbpeSubcategory.Visible = false;

            dbpeObject.Location = new Point(225, 28);
            dbpeObject.Size = new Size(538, 521);
            dbpeObject.Visible = false;

            objectTree.ImageList = new ImageList();
            // Magenta pixels in the folder and star bitmaps are drawn as transparent.
            objectTree.ImageList.TransparentColor = Color.FromArgb(255, 0, 255);
            objectTree.ImageList.ImageSize = new Size(16, 16);
            objectTree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            // Image order matters: nodes use index 0 for the closed folder and index 2 for the
            // star given to product nodes, so inserting an image here shifts those indexes.
            objectTree.ImageList.Images.Add(Properties.Resources.ClosedFolder);
            objectTree.ImageList.Images.Add(Properties.Resources.OpenFolder);
            objectTree.ImageList.Images.Add(Properties.Resources.Star);

            // Lets a product picked inside the subcategory panel select the matching node in the
            // tree.
            dbpeSubcategory.ProductSelected += OnProductSelected;

            // Every command starts disabled; OnAfterSelect enables the ones that fit the selected
            // node once FillTree selects the first root.
            addObjectToolStripMenuItem.Enabled = false;
            duplicateObjectToolStripMenuItem.Enabled = false;
            addToFavoritesToolStripMenuItem.Enabled = false;
            addGlobalSizeToolStripMenuItem.Enabled = false;
            deleteObjectToolStripMenuItem.Enabled = false;
            deleteGlobalSizeToolStripMenuItem.Enabled = false;

            // Rebuilding the tree after the object panel adds a favorite makes the new entry
            // appear under its favorite folder.
            dbpeObject.OnAddFavorites += DbpeObject_OnAddFavorites;

            FillTree();
        }

        private void DbpeObject_OnAddFavorites(object sender, System.EventArgs e)
        {
            ReloadTree();
        }

        /// <summary>
        /// The subcategory panel can only list products for the node that is currently selected, so
        /// the product is looked for among that node's children.
        /// </summary>
        private void OnProductSelected(object sender, ProductSelectedEventArgs e)
        {
            TreeNode parentNode = objectTree.SelectedNode;

            // Expanding first raises OnBeforeExpand, which swaps the placeholder for real product
            // nodes before the loop below reads them.
            parentNode.Expand();
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                // Setting SelectedNode raises OnAfterSelect, which switches to the object panel.
                // If no child has the product id, the selection stays where it was.
                if (((CategoryNodeInfo)childNode.Tag).ProductId == e.ProductId)
                {
                    objectTree.SelectedNode = childNode;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the tree and rebuilds it in two passes: category roots from the product service,
        /// then favorite folder roots from the favorite service. Subcategory nodes and favorite
        /// folders each get a "Loading..." child with a null Tag. That placeholder is the marker
        /// OnBeforeExpand looks for, and it also makes the expand arrow show before any products
        /// are loaded.
        /// </summary>
        private void FillTree()
        {
            objectTree.Nodes.Clear();

            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                IServiceResult<List<ICategorySubcategorySummary>> csList = service.GetCategorySubcategoryList();

                if (csList.Success)
                {
                    // The loop state groups consecutive rows. currentCategoryId decides when a new
                    // root is started, and parentSubcategory with parentSubcategoryNode hold the
                    // latest "A/..." group so that the next "A/..." row joins it.
                    int currentCategoryId = -1;
                    TreeNode categoryNode = null;
                    TreeNode parentSubcategoryNode = null;
                    string parentSubcategory = string.Empty;

                    // The grouping relies on rows of one category arriving one after another. If a
                    // category id shows up again after a different one, a second root node is
                    // started for it.
                    foreach (ICategorySubcategorySummary summary in csList.Result)
                    {
                        // GetCategorySubcategoryList() will return all categories, even those that have no subcategories... ignore these 
                        if (!string.IsNullOrWhiteSpace(summary.SubcategoryName))
                        {
                            //  First time through the loop or the categoryId has changed, add categoryNode
                            if (summary.CategoryId != currentCategoryId)
                            {
                                currentCategoryId = summary.CategoryId;
                                // Resetting the parent group here keeps a slash-named subcategory
                                // from joining a same-named group that belongs to the previous
                                // category.
                                parentSubcategory = string.Empty;
                                parentSubcategoryNode = null;
                                categoryNode = objectTree.Nodes.Add(summary.CategoryName);
                                categoryNode.ImageIndex = 0;
                                categoryNode.SelectedImageIndex = 0;
                                categoryNode.Tag = new CategoryNodeInfo(summary.CategoryId);
                                ((CategoryNodeInfo)categoryNode.Tag).Updateable = summary.CategoryUpdatable;
                                ((CategoryNodeInfo)categoryNode.Tag).Favorite = false;
                                ((CategoryNodeInfo)categoryNode.Tag).ParentSubcategory = false;
                            }

                            // An empty parentSubcategory means no slash group is open in this
                            // category yet.
                            if (string.IsNullOrWhiteSpace(parentSubcategory))
                            {
                                if (summary.SubcategoryName.Contains("/"))
                                {
                                    // For example, "A/B" splits into ["A", "B"]: node "A" goes
                                    // under the category and node "B" goes under "A". Only the
                                    // first two segments are used, and empty segments are dropped
                                    // by RemoveEmptyEntries.
                                    string[] temp = summary.SubcategoryName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                                    parentSubcategory = temp[0];
                                    parentSubcategoryNode = categoryNode.Nodes.Add(parentSubcategory);
                                    parentSubcategoryNode.ImageIndex = 0;
                                    parentSubcategoryNode.SelectedImageIndex = 0;
                                    // The parent group node borrows the subcategory id of the
                                    // first row that created it. Updateable false and
                                    // ParentSubcategory true make OnAfterSelect treat it like a
                                    // category and show the category panel.
                                    parentSubcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    ((CategoryNodeInfo)parentSubcategoryNode.Tag).Updateable = false;
                                    ((CategoryNodeInfo)parentSubcategoryNode.Tag).ParentSubcategory = true;
                                    ((CategoryNodeInfo)parentSubcategoryNode.Tag).Favorite = false;

                                    // The leaf keeps its parent group's name in
                                    // ParentSubcategoryName so that SelectProduct can later find
                                    // its way back down through the group node.
                                    TreeNode subcategoryNode = parentSubcategoryNode.Nodes.Add(temp[1]);
                                    subcategoryNode.ImageIndex = 0;
                                    subcategoryNode.SelectedImageIndex = 0;
                                    subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    ((CategoryNodeInfo)subcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                    ((CategoryNodeInfo)subcategoryNode.Tag).Favorite = false;
                                    ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategory = false;
                                    ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategoryName = parentSubcategory;
                                    subcategoryNode.Nodes.Add("Loading...").Tag = null;
                                }
                                else
                                {
                                    // Without a slash, the subcategory hangs directly under the
                                    // category. parentSubcategory stays empty here.
                                    TreeNode subcategoryNode = categoryNode.Nodes.Add(summary.SubcategoryName);
                                    subcategoryNode.ImageIndex = 0;
                                    subcategoryNode.SelectedImageIndex = 0;
                                    subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    ((CategoryNodeInfo)subcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                    ((CategoryNodeInfo)subcategoryNode.Tag).Favorite = false;
                                    ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategory = false;
                                    subcategoryNode.Nodes.Add("Loading...").Tag = null;
                                }
                            }
                            else
                            {
                                // A group is already open, for example "A" from an earlier "A/B"
                                // row.
                                if (summary.SubcategoryName.Contains("/"))
                                {
                                    string[] temp = summary.SubcategoryName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                                    // For example, "A/C" after "A/B" joins the open "A" node. A
                                    // plain row in between does not clear the open group, so
                                    // "A/B", "X", "A/C" still puts C under the same "A" node.
                                    if (temp[0] == parentSubcategory)
                                    {
                                        TreeNode subcategoryNode = parentSubcategoryNode.Nodes.Add(temp[1]);
                                        subcategoryNode.ImageIndex = 0;
                                        subcategoryNode.SelectedImageIndex = 0;
                                        subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                        ((CategoryNodeInfo)subcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                        ((CategoryNodeInfo)subcategoryNode.Tag).Favorite = false;
                                        ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategory = false;
                                        ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategoryName = parentSubcategory;
                                        subcategoryNode.Nodes.Add("Loading...").Tag = null;
                                    }
                                    else
                                    {
                                        // A different prefix, such as "D/E" after "A/B", opens a
                                        // new group "D" under the same category, and "D" becomes
                                        // the group that later rows are compared against.
                                        parentSubcategory = temp[0];
                                        parentSubcategoryNode = categoryNode.Nodes.Add(parentSubcategory);
                                        parentSubcategoryNode.ImageIndex = 0;
                                        parentSubcategoryNode.SelectedImageIndex = 0;
                                        parentSubcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                        ((CategoryNodeInfo)parentSubcategoryNode.Tag).ParentSubcategory = true;
                                        ((CategoryNodeInfo)parentSubcategoryNode.Tag).Updateable = false;
                                        ((CategoryNodeInfo)parentSubcategoryNode.Tag).Favorite = false; 

                                        TreeNode subcategoryNode = parentSubcategoryNode.Nodes.Add(temp[1]);
                                        subcategoryNode.ImageIndex = 0;
                                        subcategoryNode.SelectedImageIndex = 0;
                                        subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                        ((CategoryNodeInfo)subcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                        ((CategoryNodeInfo)subcategoryNode.Tag).Favorite = false;
                                        ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategory = false;
                                        ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategoryName = parentSubcategory;
                                        subcategoryNode.Nodes.Add("Loading...").Tag = null;
                                    }
                                }
                                else
                                {
                                    // A plain name goes directly under the category, even while a
                                    // slash group is open.
                                    TreeNode subcategoryNode = categoryNode.Nodes.Add(summary.SubcategoryName);
                                    subcategoryNode.ImageIndex = 0;
                                    subcategoryNode.SelectedImageIndex = 0;
                                    subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    ((CategoryNodeInfo)subcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                    ((CategoryNodeInfo)subcategoryNode.Tag).Favorite = false;
                                    ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategory = false;
                                    subcategoryNode.Nodes.Add("Loading...").Tag = null;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The header is followed by a blank line, then one service reason per line.
                    // When this read fails, no category nodes are added, but favorite folders are
                    // still loaded below.
                    string message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string err in csList.Reasons)
                    {
                        message += "\r\n" + err;
                    }

                    MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Favorite roots come after all category roots. The one-argument CategoryNodeInfo
            // stores the folder id in CategoryId, and OnBeforeExpand later reads it back from
            // there as the folder id. A failed favorites read adds nothing and shows no message.
            using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
            {
                IServiceResult<List<IFavoriteFolder>> folderList = service.GetRootFavoritesFolders();
                if (folderList.Success)
                {
                    foreach (IFavoriteFolder result in folderList.Result)
                    {
                        TreeNode categoryNode = objectTree.Nodes.Add(result.Name);
                        categoryNode.ImageIndex = 0;
                        categoryNode.SelectedImageIndex = 0;
                        categoryNode.Tag = new CategoryNodeInfo(result.FolderId);
                        ((CategoryNodeInfo)categoryNode.Tag).Favorite = true;
                        categoryNode.Nodes.Add("Loading...").Tag = null;
                    }
                }
            }

            // Selecting the first root raises OnAfterSelect, which fills the matching panel and
            // sets the toolbar state.
            objectTree.SelectedNode = objectTree.Nodes[0];
        }

        /// <summary>
        /// Loads children on demand. Only a node whose single child is the untagged placeholder
        /// passes the test, meaning subcategory leaves and favorite folders. Category roots and
        /// parent group nodes were filled completely by FillTree, so expanding them does nothing
        /// here.
        /// </summary>
        private void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode target = e.Node;

            if (target.Nodes.Count == 1 && target.Nodes[0].Tag == null)
            {
                // The placeholder is removed before loading, so each node loads once until
                // FillTree rebuilds the tree, even if the service call fails.
                target.Nodes.RemoveAt(0);
                CategoryNodeInfo parentInfo = (CategoryNodeInfo)target.Tag;

                if (parentInfo.Favorite)
                {
                    using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
                    {
                        // In a favorite folder node, CategoryId holds the folder id, so it is
                        // passed here as the folder to list.
                        IServiceResult<List<IFavoriteFolder>> folderList = service.GetChildFavoritesFolders(parentInfo.CategoryId);
                        if (folderList.Success)
                        {
                            foreach (IFavoriteFolder result in folderList.Result)
                            {
                                TreeNode categoryNode = target.Nodes.Add(result.Name);
                                categoryNode.ImageIndex = 0;
                                categoryNode.SelectedImageIndex = 0;
                                categoryNode.Tag = new CategoryNodeInfo(result.FolderId);
                                ((CategoryNodeInfo)categoryNode.Tag).Favorite = true;
                                categoryNode.Nodes.Add("Loading...").Tag = null;
                            }
                        }

                        // Sub-folders are added first and favorite products after them. Favorite
                        // product nodes carry -1 as their subcategory id and the favorite object
                        // id as their product id.
                        IServiceResult<List<IFavoriteDetail>> products = service.GetDetailsForFolder(parentInfo.CategoryId);
                        if (products.Success)
                        {
                            foreach (IFavoriteDetail result in products.Result)
                            {
                                TreeNode productNode = target.Nodes.Add(result.CommonName);
                                productNode.ImageIndex = 2;
                                productNode.SelectedImageIndex = 2;
                                productNode.Tag = new CategoryNodeInfo(parentInfo.CategoryId, -1, result.ObjectId.Value);
                                ((CategoryNodeInfo)productNode.Tag).Favorite = true;
                            }

                            return;
                        }
                    }
                }
                else
                {
                    // A product node needs a category id, which is taken from the node above the
                    // subcategory. For a leaf under a parent group that node is the group node,
                    // whose CategoryId is the same category.
                    CategoryNodeInfo grandParentInfo = (CategoryNodeInfo)target.Parent.Tag;

                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        IServiceResult<List<IProductImage>> productList = service.GetProductsBySubcategory(parentInfo.SubcategoryId.Value);
                        if (productList.Success)
                        {
                            foreach (IProductImage product in productList.Result)
                            {
                                // Unlike favorite products, these nodes carry each product's own
                                // Updateable flag, which decides whether the product can be
                                // deleted.
                                CategoryNodeInfo info = new CategoryNodeInfo(grandParentInfo.CategoryId, parentInfo.SubcategoryId.Value, product.ProductId);
                                info.Updateable = product.Updateable;

                                TreeNode productNode = target.Nodes.Add(product.ProductName);
                                productNode.ImageIndex = 2;
                                productNode.SelectedImageIndex = 2;
                                productNode.Tag = info;
                            }

                            return;
                        }
                        else
                        {
                            string message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                            foreach (string err in productList.Reasons)
                            {
                                message += "\r\n" + err;
                            }

                            MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the panel and toolbar state from the selected node's CategoryNodeInfo. The cases
        /// are checked in this order: favorite folder, favorite product, category or parent group,
        /// subcategory, and finally product.
        /// </summary>
        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            CategoryNodeInfo info = (CategoryNodeInfo)e.Node.Tag;

            // A favorite folder reuses the subcategory panel in favorite mode, with the folder id
            // taken from CategoryId. All toolbar commands stay off.
            if (info.Favorite && !info.ProductId.HasValue)
            {
                dbpeCategory.Visible = false;
                dbpeSubcategory.Visible = true;
                dbpeObject.Visible = false;


                dbpeSubcategory.FolderId = info.CategoryId;
                dbpeSubcategory.Favorite = true;
                dbpeSubcategory.Refresh();

                addObjectToolStripMenuItem.Enabled = false;
                duplicateObjectToolStripMenuItem.Enabled = false;
                addToFavoritesToolStripMenuItem.Enabled = false;
                addGlobalSizeToolStripMenuItem.Enabled = false;
                deleteObjectToolStripMenuItem.Enabled = false;
                deleteGlobalSizeToolStripMenuItem.Enabled = false;
                Cursor = Cursors.Arrow;
                return;
            }
            else if (info.Favorite && info.ProductId != -1)
            {
                dbpeCategory.Visible = false;
                dbpeSubcategory.Visible = false;
                dbpeObject.Visible = true;

                dbpeObject.CategoryId = info.CategoryId;
                dbpeObject.SubcategoryId = info.SubcategoryId.Value;
                dbpeObject.ProductId = info.ProductId.Value;
                dbpeObject.Refresh();

                addObjectToolStripMenuItem.Enabled = false;
                duplicateObjectToolStripMenuItem.Enabled = false;
                addToFavoritesToolStripMenuItem.Enabled = false;
                addGlobalSizeToolStripMenuItem.Enabled = false;
                deleteObjectToolStripMenuItem.Enabled = false;
                deleteGlobalSizeToolStripMenuItem.Enabled = false;
                Cursor = Cursors.Arrow;
                return;
            }


            // A category root and a parent group node both land here. The category panel gets a
            // null SubcategoryId for a root, and for a group the subcategory id borrowed from the
            // group's first row.
            if (!info.SubcategoryId.HasValue || info.ParentSubcategory)
            {
                dbpeCategory.Visible = true;
                dbpeSubcategory.Visible = false;
                dbpeObject.Visible = false;

                dbpeCategory.CategoryId = info.CategoryId;
                dbpeCategory.SubcategoryId = info.SubcategoryId;
                dbpeCategory.Refresh();

                addObjectToolStripMenuItem.Enabled = false;
                duplicateObjectToolStripMenuItem.Enabled = false;
                addToFavoritesToolStripMenuItem.Enabled = false;
                addGlobalSizeToolStripMenuItem.Enabled = false;
                deleteObjectToolStripMenuItem.Enabled = false;
                deleteGlobalSizeToolStripMenuItem.Enabled = false;
                Cursor = Cursors.Arrow;
            }
            else if (!info.ProductId.HasValue)
            {
                dbpeCategory.Visible = false;
                dbpeSubcategory.Visible = true;
                dbpeObject.Visible = false;

                dbpeSubcategory.SubcategoryId = info.SubcategoryId.Value;
                dbpeSubcategory.Favorite = false;
                dbpeSubcategory.Refresh();

                addObjectToolStripMenuItem.Enabled = true;
                duplicateObjectToolStripMenuItem.Enabled = false;
                addToFavoritesToolStripMenuItem.Enabled = false;
                addGlobalSizeToolStripMenuItem.Enabled = true;
                deleteObjectToolStripMenuItem.Enabled = false;
                deleteGlobalSizeToolStripMenuItem.Enabled = true;
                Cursor = Cursors.Arrow;
            }
            else
            {
                dbpeCategory.Visible = false;
                dbpeSubcategory.Visible = false;
                dbpeObject.Visible = true;

                dbpeObject.CategoryId = info.CategoryId;
                dbpeObject.SubcategoryId = info.SubcategoryId.Value;
                dbpeObject.ProductId = info.ProductId.Value;
                dbpeObject.Refresh();

                // On a product node, duplicating, adding to favorites and the subcategory commands
                // all use its SubcategoryId. Deleting also needs the node's Updateable flag.
                addObjectToolStripMenuItem.Enabled = true;
                duplicateObjectToolStripMenuItem.Enabled = true;
                addToFavoritesToolStripMenuItem.Enabled = true;
                addGlobalSizeToolStripMenuItem.Enabled = true;

                if (info.Updateable)
                {
                    deleteObjectToolStripMenuItem.Enabled = true;
                }
                else
                {
                    deleteObjectToolStripMenuItem.Enabled = false;
                }

                deleteGlobalSizeToolStripMenuItem.Enabled = true;
                Cursor = Cursors.Arrow;
            }

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The toolbar enables this command only on subcategory and product nodes, and the context
        /// menu only on subcategory nodes, so SubcategoryId has a value here.
        /// </summary>
        private void OnAddObject(object sender, EventArgs e)
        {
            try
            {
                AddProduct dialog = new AddProduct();

                dialog.Duplicate = false;
                dialog.SubcategoryId = ((CategoryNodeInfo)objectTree.SelectedNode.Tag).SubcategoryId.Value;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Reloading only after OK leaves the tree and selection untouched when the
                    // dialog is cancelled.
                    ReloadTree();
                }
            }
            catch(Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// The tree is reloaded however the dialog was closed, because favorites may have been
        /// rearranged before it closed.
        /// </summary>
        private void OnOrganizeFavorites(object sender, System.EventArgs e)
        {
            try
            {
                OrganizeFavoritesForm dialog = new OrganizeFavoritesForm();
                dialog.ShowDialog();

                ReloadTree();
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Reached only from a real product node, so ProductId has a value. The product is looked
        /// up so the dialog can show it.
        /// </summary>
        private void OnAddToFavorites(object sender, System.EventArgs e)
        {
            AddToFavorites form = new AddToFavorites();
            CategoryNodeInfo info = (CategoryNodeInfo)objectTree.SelectedNode.Tag;

            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                int productId = info.ProductId.Value;

                IServiceResult<Repositories.Models.IProduct> product = service.GetProduct(productId);

                // The dialog opens whether or not the lookup succeeded. On failure, Product is
                // simply not assigned here.
                if (product.Success)
                {
                    form.Product = product.Result;
                }
            }

            form.ShowDialog();
            ReloadTree();
        }

        /// <summary>
        /// Rebuilds the tree and then tries to select the node that was selected before.
        /// SuspendLayout and ResumeLayout in finally bracket the rebuild and the expansions done
        /// while searching.
        /// </summary>
        private void ReloadTree()
        {
            objectTree.SuspendLayout();
            try
            {
                // The old selection's info is read before FillTree, because FillTree clears every
                // node and moves the selection to the first root.
                CategoryNodeInfo info = objectTree.SelectedNode.Tag as CategoryNodeInfo;

                FillTree();

                foreach (TreeNode parent in objectTree.Nodes)
                {
                    CategoryNodeInfo current = parent.Tag as CategoryNodeInfo;

                    // Roots are matched only by CategoryId. The search then goes down from the
                    // matching root, or stops at the root when no subcategory was selected.
                    if (current.CategoryId == info.CategoryId)
                    {
                        if(info.SubcategoryId.HasValue)
                        {
                            // Expanding the root before searching matters because SelectProduct
                            // walks the root's child nodes.
                            parent.Expand();
                            SelectProduct(info, parent);    //OnAfterSelect will be raised when the product node is selected
                        }
                        else
                        {
                            objectTree.SelectedNode = parent;   //OnAfterSelect will be raised when the parent node is selected
                        }

                        return;
                    }
                }
            }
            finally
            {
                objectTree.ResumeLayout();
            }
        }
        /// <summary>
        /// Searches recursively below node for the target described by product, expanding nodes on
        /// the way. Expanding a subcategory raises OnBeforeExpand, which loads its products before
        /// the recursive call reads them. For example, for product P in leaf B under group A: the
        /// walk goes root, then "A" (matched by its borrowed subcategory id or by
        /// ParentSubcategoryName), then "B", then P, and selecting P raises OnAfterSelect.
        /// </summary>
        private bool SelectProduct(CategoryNodeInfo product, TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                CategoryNodeInfo current = child.Tag as CategoryNodeInfo;

                if (current.ProductId.HasValue)
                {
                    // A child that has a product id can only match when the target is also a
                    // product. Non-product targets stop at their subcategory before products are
                    // reached.
                    if (current.ProductId.Value == product.ProductId.Value)
                    {
                        //we found the matching the product
                        objectTree.SelectedNode = child;   //OnAfterSelect will be raised when the selection is made
                        return true;
                    }
                }
                else if (current.SubcategoryId.HasValue)
                {
                    // A matching subcategory id can come from the real subcategory or from a
                    // parent group node that borrowed that id. The three branches below sort out
                    // which case applies.
                    if (current.SubcategoryId.Value == product.SubcategoryId.Value)
                    {
                        //the item was added to a subcategory
                        if (product.ProductId.HasValue)
                        {
                            //the product is at this subcategory
                            child.Expand();
                            return SelectProduct(product, child);
                        }
                        else if(current.ParentSubcategory && child.Text == product.ParentSubcategoryName)
                        {
                            //the item was added to a parent subcategory
                            child.Expand();
                            return SelectProduct(product, child);
                        }
                        else
                        {
                            //the item was added just to this subcategory and not to any of it's children
                            objectTree.SelectedNode = child;   //OnAfterSelect will be raised when the child node is selected
                            // The target was the subcategory itself, so the search ends after
                            // selecting it.
                            break;
                        }
                    }
                    else if(current.ParentSubcategory && child.Text == product.ParentSubcategoryName)
                    {
                        child.Expand();
                        return SelectProduct(product, child);
                    }
                }
                else
                {
                    // A node without a subcategory id is searched depth-first, and the first match
                    // found ends the search.
                    child.Expand();
                    if (SelectProduct(product, child))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The new product copies the selected product (Source) and is placed in the selected
        /// node's subcategory.
        /// </summary>
        private void OnDuplicateObject(object sender, EventArgs e)
        {
            AddProduct dialog = new AddProduct();

            dialog.Duplicate = true;
            dialog.Source = ((CategoryNodeInfo)objectTree.SelectedNode.Tag).ProductId.Value;
            dialog.SubcategoryId = ((CategoryNodeInfo)objectTree.SelectedNode.Tag).SubcategoryId.Value;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ReloadTree();
            }
        }

        /// <summary>
        /// Reached only from subcategory or product nodes, which carry a subcategory id.
        /// </summary>
        private void OnAddGlobalSize(object sender, EventArgs e)
        {
            GlobalSize globalSize = new GlobalSize();

            globalSize.SubcategoryId = ((CategoryNodeInfo)objectTree.SelectedNode.Tag).SubcategoryId.Value;

            if(globalSize.ShowDialog() == DialogResult.OK)
            {
                //changing a subcategory size isn't really a tree level operation, so we just need to redraw the subcategory.  Fake a tree node selection event to do the refresh
                OnAfterSelect(this, new TreeViewEventArgs(objectTree.SelectedNode));
            }
        }

        /// <summary>
        /// After a confirmed, successful delete, FillTree rebuilds the tree without restoring the
        /// selection, so the first root becomes selected.
        /// </summary>
        private void OnDeleteObject(object sender, EventArgs e)
        {
            if (MessageBox.Show(LabelStrings.Question_DeleteObject, LabelStrings.Title_DeleteObject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                {
                    // The toolbar enables delete only on updateable product nodes, so ProductId
                    // has a value here.
                    int productId = ((CategoryNodeInfo)objectTree.SelectedNode.Tag).ProductId.Value;

                    IServiceResult result = service.DeleteProduct(productId);

                    if (!result.Success)
                    {
                        // A failed write is reported with the service reasons, one per line, and
                        // the tree is left as it was.
                        string message = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                        foreach (string err in result.Reasons)
                        {
                            message += "\r\n" + err;
                        }

                        MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        FillTree();
                    }
                }
            }
        }

        private void OnDeleteGlobalSize(object sender, EventArgs e)
        {
            DeleteGlobalSize globalSize = new DeleteGlobalSize();

            // The designer has no sizes of its own to show, so after OK the current node is
            // re-selected through OnAfterSelect to redraw the subcategory panel.
            globalSize.Subcategory = ((CategoryNodeInfo)objectTree.SelectedNode.Tag).SubcategoryId.Value;

            if (globalSize.ShowDialog() == DialogResult.OK)
            {
                //changing a subcategory size isn't really a tree level operation, so we just need to redraw the subcategory.  Fake a tree node selection event to do the refresh
                OnAfterSelect(this, new TreeViewEventArgs(objectTree.SelectedNode));
            }
        }

        /// <summary>
        /// Sets the context menu to fit SelectedNode. OnNodeMouseClick moves the selection to a
        /// right-clicked node, so these flags describe the node that was clicked. Organize
        /// favorites is enabled in every case.
        /// </summary>
        private void mainContext_Opening(object sender, CancelEventArgs e)
        {
            CategoryNodeInfo info = (CategoryNodeInfo)objectTree.SelectedNode.Tag;

            if (objectTree.SelectedNode.IsExpanded)
            {
                // The single menu entry reads Expand or Collapse depending on the node's current
                // state, and OnExpandTreeNode toggles to match.
                _cmdExpandCollapse.Text = LabelStrings.Label_Collapse;
            }
            else
            {
                _cmdExpandCollapse.Text = LabelStrings.Label_Expand;
            }

            if (info.Favorite && !info.ProductId.HasValue)
            {
                _cmdAddObject.Enabled = false;
                _cmdDuplicateObject.Enabled = false;
                _cmdDeleteObject.Enabled = false;
                _cmdAddToFavorites.Enabled = false;
                _cmdOrganizeFavorites.Enabled = true;
                return;
            }
            else if (info.Favorite && info.ProductId != -1)
            {
                _cmdAddObject.Enabled = false;
                _cmdDuplicateObject.Enabled = true;
                _cmdDeleteObject.Enabled = false;
                _cmdAddToFavorites.Enabled = false;
                _cmdOrganizeFavorites.Enabled = true;
                return;
            }

            if (!info.SubcategoryId.HasValue || info.ParentSubcategory)
            {
                _cmdAddObject.Enabled = false;
                _cmdDuplicateObject.Enabled = false;
                _cmdDeleteObject.Enabled = false;
                _cmdAddToFavorites.Enabled = false;
                _cmdOrganizeFavorites.Enabled = true;
            }
            else if (!info.ProductId.HasValue)
            {
                _cmdAddObject.Enabled = true;
                _cmdDuplicateObject.Enabled = false;
                _cmdDeleteObject.Enabled = false;
                _cmdAddToFavorites.Enabled = false;
                _cmdOrganizeFavorites.Enabled = true;
            }
            else
            {
                _cmdAddObject.Enabled = false;
                _cmdDuplicateObject.Enabled = true;
                _cmdDeleteObject.Enabled = info.Updateable;
                _cmdAddToFavorites.Enabled = true; 
                _cmdOrganizeFavorites.Enabled = true;
            }
        }

        private void OnExpandTreeNode(object sender, EventArgs e)
        {
            if (objectTree.SelectedNode.IsExpanded)
            {
                objectTree.SelectedNode.Collapse();
            }
            else
            {
                objectTree.SelectedNode.Expand();
            }
        }

        /// <summary>
        /// A right-click would otherwise leave the previous node selected, and every context
        /// command reads objectTree.SelectedNode.
        /// </summary>
        private void OnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                objectTree.SelectedNode = e.Node;
            }
        }
    }
}
