/*
 * Presents a five-tab dialog where a user picks categories, subcategories, products or favorites
 * and then sets fixed prices, edits plant sizes, sets discounts, or raises and lowers prices by a
 * percentage. Category trees are built from IProductService rows, and a subcategory's products
 * load only when it is first expanded. The favorites tree is read in full and recursively from
 * IFavoriteService folders. GetCollection turns checked nodes into a PriceAdjustmentCollection,
 * and SetApplyState keeps the Apply button in step with what is selected. Apply and OK snapshot
 * every control into a PriceAdjustmentSettings on the UI thread and run MakeChanges on a
 * background task, whose completion event leads AllRecordsUpdated to close the progress dialog and
 * reset the controls.
 */
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// Form for adjusting prices, discounts and favorites.
    /// </summary>
    public class PriceAdjustmentForm : Form
    {
        /// <summary>
        /// Font applied to both size grid columns in OnLoad; created in the constructor from the
        /// configured grid font size and disposed in Dispose.
        /// </summary>
        private Font ScreenFont;
        /// <summary>
        /// Point size copied from Settings.PriceGridFontSize when the form is constructed, so the
        /// value in effect at that moment is the one the grid uses.
        /// </summary>
        private float FontSize;
        /// <summary>
        /// Its token is handed to each background MakeChanges task; a token that is already
        /// cancelled when the task is scheduled keeps that task from starting.
        /// </summary>
        private CancellationTokenSource _cancelToken;
        /// <summary>
        /// Progress dialog for the current background run; a new one is created on each Apply or
        /// OK, and CloseProgressDialog closes it once EventUpdateCompleted fires.
        /// </summary>
        private LoadingDialog _loadingDialog;
        /// <summary>
        /// Records which button started the current run: true for OK, false for Apply.
        /// AllRecordsUpdated reads it to choose between asking a yes/no question and showing a
        /// completion notice.
        /// </summary>
        private bool isOk;

        // public event
        public event UpdateComplete EventUpdateCompleted;
        /// <summary>
        /// Raised on the background thread after each finished step of MakeChanges, so handlers
        /// that touch controls must marshal to the UI thread. EventUpdateCompleted above is raised
        /// once per run, from the finally block of MakeChanges, and OnLoad subscribes
        /// AllRecordsUpdated to it.
        /// </summary>
        public event RecordUpdated EventRecordUpdated;

        #region PriceAdjustmentForm
        /// <summary>
        /// FontSize and ScreenFont are set before InitializeComponent runs; the grid columns pick
        /// up ScreenFont later, in OnLoad, once the designer has created them.
        /// </summary>
        public PriceAdjustmentForm()
        {
            FontSize = Settings.PriceGridFontSize;
            ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event for the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoad(object sender, EventArgs e)
        {
            // Created here so that it exists before OnOK or OnApply can pass its token to
            // Task.Factory.StartNew.
            _cancelToken = new CancellationTokenSource();
            // AllRecordsUpdated is attached once per Load. Because MakeChanges raises
            // EventUpdateCompleted on the worker thread, AllRecordsUpdated and the methods it
            // calls run there and depend on their InvokeRequired checks.
            EventUpdateCompleted += AllRecordsUpdated;

            // Puts every tab into its disabled starting state. Through ResetButtonStates this also
            // fills the four category trees once before their image lists exist; they are filled
            // again further down.
            ResetButtonStates();

            // Create the images to use in our treeviews
            categorySetPriceTree.ImageList = new ImageList();
            // Magenta pixels in the bitmaps are drawn transparent. The order of the three Add
            // calls fixes the image indexes used throughout: 0 closed folder, 1 open folder, 2
            // star for products and favorite entries.
            categorySetPriceTree.ImageList.TransparentColor = Color.FromArgb(255, 0, 255);
            categorySetPriceTree.ImageList.ImageSize = new Size(16, 16);
            categorySetPriceTree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            categorySetPriceTree.ImageList.Images.Add(Properties.Resources.ClosedFolder);
            categorySetPriceTree.ImageList.Images.Add(Properties.Resources.OpenFolder);
            categorySetPriceTree.ImageList.Images.Add(Properties.Resources.Star);

            // The Plant Sizes tree gets its own ImageList instance, with the same index order as
            // the Set Price tree.
            categorySizeTree.ImageList = new ImageList();
            categorySizeTree.ImageList.TransparentColor = Color.FromArgb(255, 0, 255);
            categorySizeTree.ImageList.ImageSize = new Size(16, 16);
            categorySizeTree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            categorySizeTree.ImageList.Images.Add(Properties.Resources.ClosedFolder);
            categorySizeTree.ImageList.Images.Add(Properties.Resources.OpenFolder);
            categorySizeTree.ImageList.Images.Add(Properties.Resources.Star);

            // The Discount tree also gets its own ImageList with indexes 0, 1 and 2 in the same
            // order.
            categoryDiscountTree.ImageList = new ImageList();
            categoryDiscountTree.ImageList.TransparentColor = Color.FromArgb(255, 0, 255);
            categoryDiscountTree.ImageList.ImageSize = new Size(16, 16);
            categoryDiscountTree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            categoryDiscountTree.ImageList.Images.Add(Properties.Resources.ClosedFolder);
            categoryDiscountTree.ImageList.Images.Add(Properties.Resources.OpenFolder);
            categoryDiscountTree.ImageList.Images.Add(Properties.Resources.Star);

            // The Adjust Prices tree gets its own ImageList, again with the same three indexes.
            categoryAdjustPriceTree.ImageList = new ImageList();
            categoryAdjustPriceTree.ImageList.TransparentColor = Color.FromArgb(255, 0, 255);
            categoryAdjustPriceTree.ImageList.ImageSize = new Size(16, 16);
            categoryAdjustPriceTree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            categoryAdjustPriceTree.ImageList.Images.Add(Properties.Resources.ClosedFolder);
            categoryAdjustPriceTree.ImageList.Images.Add(Properties.Resources.OpenFolder);
            categoryAdjustPriceTree.ImageList.Images.Add(Properties.Resources.Star);

            // The favorites tree uses the same indexes. Only this tree switches between 0 and 1 on
            // collapse and expand, through OnAfterCollapse and OnAfterExpand.
            categoryAdjustFavoriteTree.ImageList = new ImageList();
            categoryAdjustFavoriteTree.ImageList.TransparentColor = Color.FromArgb(255, 0, 255);
            categoryAdjustFavoriteTree.ImageList.ImageSize = new Size(16, 16);
            categoryAdjustFavoriteTree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            categoryAdjustFavoriteTree.ImageList.Images.Add(Properties.Resources.ClosedFolder);
            categoryAdjustFavoriteTree.ImageList.Images.Add(Properties.Resources.OpenFolder);
            categoryAdjustFavoriteTree.ImageList.Images.Add(Properties.Resources.Star);

            // Column 0 holds the all-items or some-items label and column 1 holds the size or unit
            // text, as FillPlantSizeList writes them. Both columns are typed as string, so the
            // delete and change handlers read the text back directly.
            sizeGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sizeGrid.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sizeGrid.Columns[0].ValueType = typeof(string);
            sizeGrid.Columns[1].ValueType = typeof(string);

            // A null NullValue makes empty cells render blank. The columns are read-only, so sizes
            // change only through the Add, Delete and Change buttons.
            sizeGrid.Columns[0].DefaultCellStyle.Font = ScreenFont;
            sizeGrid.Columns[0].DefaultCellStyle.NullValue = null;
            sizeGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sizeGrid.Columns[0].ReadOnly = true;

            sizeGrid.Columns[1].DefaultCellStyle.Font = ScreenFont;
            sizeGrid.Columns[1].DefaultCellStyle.NullValue = null;
            sizeGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sizeGrid.Columns[1].ReadOnly = true;

            // Fill the tree views with categories from the database
            FillTree(categorySetPriceTree);
            // Each category tab has its own tree. Checks and lazily loaded products in one tree
            // are not shared with the others.
            FillTree(categorySizeTree);
            FillTree(categoryDiscountTree);
            FillTree(categoryAdjustPriceTree);
            // The favorites tree is filled only here at load. ResetButtonStates and
            // OnClearSelected do not rebuild it.
            FillFavoriteTree();

            // Put the price adjustment controls into a default state.
            ResetPriceBox();
        }

        /// <summary>
        /// Closes the progress dialog from whichever thread calls it. When called from the worker
        /// thread it re-enters itself through this form's Invoke, so that Close runs on the UI
        /// thread.
        /// </summary>
        private void CloseProgressDialog()
        {
            if (_loadingDialog.InvokeRequired)
            {
                this.Invoke(new Action(CloseProgressDialog));
            }
            else
            {
                _loadingDialog.Close();
            }
        }

        /// <summary>
        /// Ends the dialog with an OK result. AllRecordsUpdated calls it from the worker thread, so
        /// it marshals through Invoke. An exception thrown during the marshalled call is shown
        /// through ServiceHandler.DisplayException and does not escape into the worker.
        /// </summary>
        private void CloseMainForm()
        {
            if (this.InvokeRequired)
            {
                try
                {
                    // try close the main form
                    this.Invoke(new Action(CloseMainForm));
                }
                catch (Exception ex)
                {
                    ServiceHandler.DisplayException(ex);
                }
            }
            else
            {
                // Setting DialogResult before Close lets the code that showed this form see OK as
                // the result.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        // This event will be fired when all records are updated.
        private void AllRecordsUpdated()
        {
            // close progress dialog
            CloseProgressDialog();

            // isOk is true only for runs started by OnOK. In that case the user gets a yes/no
            // question: No closes this form with OK, and Yes keeps it open with reset controls.
            // Runs started by Apply show a plain completion notice instead.
            if (isOk)
            {
                // AllRecordsUpdated runs on the worker thread, so this message box is shown from
                // that thread, and the finally block of MakeChanges does not finish until the user
                // answers.
                if (MessageBox.Show(LabelStrings.Question_PricesAdjusted,
                LabelStrings.Title_PriceAdjustments, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    CloseMainForm();
                    return;
                }

                ResetButtonStates();
            }
            // Notify the user the price adjustment is completed
            else
            {
                MessageBox.Show(LabelStrings.Label_PriceAdjustmentComplete,
                    LabelStrings.Title_PriceAdjustments, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ResetButtonStates();
            }
        }

        /// <summary>
        /// Sets all the UI controls to the default state.
        /// </summary>
        private void ResetButtonStates()
        {
            // Can be reached from the worker thread through AllRecordsUpdated, so it re-invokes
            // itself on the UI thread before touching any control.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(ResetButtonStates));
            }
            else
            {
                // Deselect the size for individual prices
                ResetPriceBox();

                // Disable all controls for applying changes
                applyBtn.Enabled = false;

                // Disable all the controls for plant sizes
                addSizeBtn.Enabled = false;
                deleteSizeBtn.Enabled = false;
                changeSizeBtn.Enabled = false;

                // Disable all the controls for discount changes
                discountNB.Enabled = false;
                discountNB.Value = 0.0m;

                // Disable all the controls for adjusting prices by percentage
                increasePriceRB.Enabled = false;
                // Increase is the default direction, so a percentage entered without touching the
                // radio buttons raises prices.
                increasePriceRB.Checked = true;
                decreasePriceRB.Enabled = false;
                adjustPriceNB.Enabled = false;
                adjustPriceNB.Value = 0.0m;

                // Disable all the controls for adjusting favorite prices by percentage
                increaseFavoriteRB.Enabled = false;
                increaseFavoriteRB.Checked = true;
                decreaseFavoriteRB.Enabled = false;
                adjustFavoriteNB.Enabled = false;
                adjustFavoriteNB.Value = 0.0m;

                // Reset the price adjust category tree so that nothing is selected.
                FillTree(categorySetPriceTree);
                // Rebuilding the trees drops every check and every lazily loaded product node. The
                // favorites tree is left as it is, so its selection survives, and SetApplyState
                // below may re-enable the favorites controls.
                FillTree(categorySizeTree);
                FillTree(categoryDiscountTree);
                FillTree(categoryAdjustPriceTree);

                // Clear the list of selected sizes
                sizeListBox.Items.Clear();
                sizeGrid.Rows.Clear();

                // Ensure the apply button is in the correct state.
                SetApplyState();
            }
        }

        #endregion

        #region Tree View Methods

        /// <summary>
        /// Fill a given tree view.
        /// </summary>
        /// <param name="view">Tree view to fill</param>
        private void FillTree(TreeView view)
        {
            view.Nodes.Clear();

            // Builds the tree from the service's category/subcategory rows. Rows must arrive
            // grouped by CategoryId, because a new category node starts whenever the id differs
            // from the previous row. Rows with a blank SubcategoryName are skipped, so a category
            // with no named subcategory gets no node at all.
            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                var subCategories = service.GetCategorySubcategoryList();
                if (subCategories.Success)
                {
                    // The value -1 makes the first row open a category node. subcategoryName holds
                    // the text before '/' of the last slash-named subcategory in this category,
                    // and subcategoryNode holds its tree node.
                    int currentCategory = -1;
                    TreeNode currentNode = null;
                    TreeNode subcategoryNode = null;
                    string subcategoryName = string.Empty;

                    foreach (ICategorySubcategorySummary summary in subCategories.Result)
                    {
                        if (!string.IsNullOrWhiteSpace(summary.SubcategoryName))
                        {
                            if (summary.CategoryId != currentCategory)
                            {
                                currentCategory = summary.CategoryId;
                                // Clearing the remembered prefix at each new category stops a
                                // prefix from one category from grouping the subcategories of the
                                // next.
                                subcategoryName = string.Empty;

                                currentNode = view.Nodes.Add(summary.CategoryName);
                                currentNode.ImageIndex = 0;
                                currentNode.SelectedImageIndex = 0;
                                // Category nodes carry only a CategoryId, so checking one puts the
                                // category id into the collection built by GetCollection.
                                currentNode.Tag = new CategoryNodeInfo(summary.CategoryId);
                                ((CategoryNodeInfo)currentNode.Tag).Updateable = summary.CategoryUpdatable;
                            }

                            // Add a node for all other subcategories
                            if (string.IsNullOrWhiteSpace(subcategoryName))
                            {
                                // A name containing '/' is shown on two levels: the text before
                                // the first slash becomes an intermediate node and the text after
                                // it becomes a child. For example, "A/B" yields node A with child
                                // B. Only the first two parts are used, so "A/B/C" also shows as A
                                // then B.
                                if (summary.SubcategoryName.Contains("/"))
                                {
                                    string[] subcategoryParts = summary.SubcategoryName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                                    subcategoryName = subcategoryParts[0];

                                    subcategoryNode = currentNode.Nodes.Add(subcategoryName);
                                    subcategoryNode.ImageIndex = 0;
                                    subcategoryNode.SelectedImageIndex = 0;
                                    // The intermediate node is tagged with the category id only,
                                    // so checking it selects the whole category in GetCollection.
                                    // It gets no placeholder child, so OnBeforeExpand leaves it
                                    // alone.
                                    subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId);
                                    ((CategoryNodeInfo)subcategoryNode.Tag).Updateable = false;

                                    TreeNode currentSubcategoryNode = subcategoryNode.Nodes.Add(subcategoryParts[1]);
                                    currentSubcategoryNode.ImageIndex = 0;
                                    currentSubcategoryNode.SelectedImageIndex = 0;
                                    currentSubcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    ((CategoryNodeInfo)currentSubcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                    // A single "Loading..." child with a null Tag marks the
                                    // subcategory as not yet loaded. It gives the node an expand
                                    // button, and OnBeforeExpand replaces it with product nodes
                                    // the first time the node expands.
                                    TreeNode pnode = currentSubcategoryNode.Nodes.Add("Loading...");
                                    pnode.Tag = null;
                                }
                                else
                                {
                                    // Plain names attach directly under the category node.
                                    TreeNode currentSubcategoryNode = currentNode.Nodes.Add(summary.SubcategoryName);
                                    currentSubcategoryNode.ImageIndex = 0;
                                    currentSubcategoryNode.SelectedImageIndex = 0;
                                    currentSubcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    ((CategoryNodeInfo)currentSubcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                    TreeNode pnode = currentSubcategoryNode.Nodes.Add("Loading...");
                                    pnode.Tag = null;
                                }
                            }
                            else
                            {
                                // Later slash-named rows reuse the existing intermediate node
                                // while their prefix matches subcategoryName. Plain names do not
                                // clear subcategoryName, so for the rows "A/B", "D", "A/E" both B
                                // and E end up under the same A node.
                                if (summary.SubcategoryName.Contains("/"))
                                {
                                    string[] subcategoryParts = summary.SubcategoryName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                                    // A different prefix opens a new intermediate node. With the
                                    // rows "A/B", "X/Y", "A/E", the prefix A therefore appears as
                                    // two separate nodes.
                                    if (subcategoryParts[0] != subcategoryName)
                                    {
                                        subcategoryName = subcategoryParts[0];
                                        subcategoryNode = currentNode.Nodes.Add(subcategoryName);
                                        subcategoryNode.ImageIndex = 0;
                                        subcategoryNode.SelectedImageIndex = 0;
                                        subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId);

                                        TreeNode currentSubcategoryNode = subcategoryNode.Nodes.Add(subcategoryParts[1]);
                                        currentSubcategoryNode.ImageIndex = 0;
                                        currentSubcategoryNode.SelectedImageIndex = 0;
                                        currentSubcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                        ((CategoryNodeInfo)currentSubcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                        TreeNode pnode = currentSubcategoryNode.Nodes.Add("Loading...");
                                        pnode.Tag = null;
                                    }
                                    else
                                    {
                                        TreeNode currentSubcategoryNode = subcategoryNode.Nodes.Add(subcategoryParts[1]);
                                        currentSubcategoryNode.ImageIndex = 0;
                                        currentSubcategoryNode.SelectedImageIndex = 0;
                                        currentSubcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                        ((CategoryNodeInfo)currentSubcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                        TreeNode pnode = currentSubcategoryNode.Nodes.Add("Loading...");
                                        pnode.Tag = null;
                                    }
                                }
                                else
                                {
                                    TreeNode currentSubcategoryNode = currentNode.Nodes.Add(summary.SubcategoryName);
                                    currentSubcategoryNode.ImageIndex = 0;
                                    currentSubcategoryNode.SelectedImageIndex = 0;
                                    currentSubcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    ((CategoryNodeInfo)currentSubcategoryNode.Tag).Updateable = summary.SubcategoryUpdateable;
                                    TreeNode pnode = currentSubcategoryNode.Nodes.Add("Loading...");
                                    pnode.Tag = null;
                                }
                            }
                        }
                    }
                }
                else // failure
                {
                    // The message is the generic read error followed by each reason, with a blank
                    // line before the first reason. The tree was cleared above, so it stays empty
                    // on failure.
                    string message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in subCategories.Reasons)
                    {
                        message = message + "\r\n" + reason;
                    }

                    MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Selecting the first root gives OnAddSize a SelectedNode on the Plant Sizes tab even
            // when the user has not clicked a node.
            if (view.Nodes.Count > 0)
            {
                view.SelectedNode = view.Nodes[0];
            }
        }

        /// <summary>
        /// Fill the favorites tree.
        /// </summary>
        private void FillFavoriteTree()
        {
            // GetRootFavoritesFolders returns only the top-level folders. FillFavoritesChildren
            // then reads each one in full, so the whole favorites hierarchy is loaded here rather
            // than on expand.
            categoryAdjustFavoriteTree.Nodes.Clear();

            using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
            {
                var rootFolders = service.GetRootFavoritesFolders();
                if (rootFolders.Success)
                {
                    foreach (IFavoriteFolder folder in rootFolders.Result)
                    {
                        TreeNode folderNode = categoryAdjustFavoriteTree.Nodes.Add(folder.Name);
                        // The Tag holds the folder object itself. ConstructPriceAdjustmentSettings
                        // tells folders from entries by the exact type of this Tag.
                        folderNode.Tag = folder;
                        folderNode.ImageIndex = 0;
                        folderNode.SelectedImageIndex = 0;

                        FillFavoritesChildren(folder, folderNode);
                    }
                }
                else // failure
                {
                    string message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in rootFolders.Reasons)
                    {
                        message = message + "\r\n" + reason;
                    }

                    MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fill the favorites children.
        /// </summary>
        /// <param name="folder">Parent folder</param>
        /// <param name="node">Parent tree view node</param>
        private void FillFavoritesChildren(IFavoriteFolder folder, TreeNode node)
        {
            // Opens a fresh service for each folder and recurses depth-first. Subfolders are added
            // and filled before the folder's own entries, so under each node the entries follow
            // the subfolders. If loading subfolders fails, the error is reported and the entries
            // are still loaded.
            using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
            {
                var childrenFolders = service.GetChildFavoritesFolders(folder.FolderId);
                if (childrenFolders.Success)
                {
                    foreach (IFavoriteFolder child in childrenFolders.Result)
                    {
                        TreeNode childNode = node.Nodes.Add(child.Name);
                        childNode.Tag = child;
                        childNode.ImageIndex = 0;
                        childNode.SelectedImageIndex = 0;

                        FillFavoritesChildren(child, childNode);
                    }
                }
                else // failure
                {
                    string message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in childrenFolders.Reasons)
                    {
                        message = message + "\r\n" + reason;
                    }

                    MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Entries get the star image (index 2) and keep the IFavoriteDetail in Tag.
                // ConstructPriceAdjustmentSettings later reads its ObjectId as the product id to
                // adjust.
                var products = service.GetDetailsForFolder(folder.FolderId);
                if (products.Success)
                {
                    foreach (IFavoriteDetail item in products.Result)
                    {
                        TreeNode childNode = node.Nodes.Add(item.CommonName);
                        childNode.Tag = item;
                        childNode.ImageIndex = 2;
                        childNode.SelectedImageIndex = 2;
                    }
                }
                else // failure
                {
                    string message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in products.Reasons)
                    {
                        message = message + "\r\n" + reason;
                    }

                    MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Handles the AfterExpand event for tree controls.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void OnAfterExpand(object sender, TreeViewEventArgs e)
        {
            // Switches to the open-folder image (index 1). This handler is wired only to the
            // favorites tree, where only folder nodes have children and can expand.
            e.Node.SelectedImageIndex = 1;
            e.Node.ImageIndex = 1;
        }

        /// <summary>
        /// Handles the AfterCollapse event for tree controls.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void OnAfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Restores the closed-folder image (index 0) for a collapsed favorites folder.
            e.Node.SelectedImageIndex = 0;
            e.Node.ImageIndex = 0;
        }

        /// <summary>
        /// Handles the BeforeExpand event for the category tree.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Loads a subcategory's products on its first expansion. The test is a single child
            // with a null Tag, which only the "Loading..." placeholder from FillTree has. Category
            // and intermediate nodes fail the test because their children carry CategoryNodeInfo
            // tags.
            TreeNode parent = e.Node;
            if (parent.Nodes.Count == 1)
            {
                TreeNode node = parent.Nodes[0];
                if (node.Tag == null)
                {
                    // The placeholder is removed before loading. If the service call then fails,
                    // the node is left empty and is not loaded again on a later expand.
                    parent.Nodes.RemoveAt(0);

                    CategoryNodeInfo childInfo = (CategoryNodeInfo)parent.Tag;
                    // parent.Parent is either the category node or an intermediate slash node.
                    // Both are tagged with the same CategoryId, so either one gives the category
                    // id for the product nodes.
                    CategoryNodeInfo categoryInfo = (CategoryNodeInfo)parent.Parent.Tag;
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        var products = service.GetProductsBySubcategory(childInfo.SubcategoryId.Value);
                        if (products.Success)
                        {
                            foreach (IProductImage image in products.Result)
                            {
                                // Product nodes carry category, subcategory and product ids, and
                                // GetCollection uses the product id when such a node is checked.
                                CategoryNodeInfo info = new CategoryNodeInfo(categoryInfo.CategoryId, childInfo.SubcategoryId.Value, image.ProductId);
                                info.Updateable = image.Updateable;

                                TreeNode productNode = parent.Nodes.Add(image.ProductName);
                                productNode.ImageIndex = 2;
                                productNode.SelectedImageIndex = 2;
                                productNode.Tag = info;
                            }

                        }
                        else // failure
                        {
                            string message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                            foreach (string reason in products.Reasons)
                            {
                                message = message + "\r\n" + reason;
                            }

                            MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Handles the change event for the checkbox group of items to change in the set price tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCheckChanged(object sender, EventArgs e)
        {
            // Each Set Price checkbox enables only its own numeric box. SetApplyState later reads
            // these enabled states, so the checkboxes drive the Apply button through this method.
            changeListPriceNB.Enabled = changeListPriceCB.Checked;
            changeDeliveryPriceNB.Enabled = changeDeliveryPriceCB.Checked;
            changeLaborPriceNB.Enabled = changeLaborPriceCB.Checked;
            changeCostNB.Enabled = changeCostCB.Checked;
            changeGuaranteePriceNB.Enabled = changeGuaranteePriceCB.Checked;
            changeInstallPriceNB.Enabled = changeInstallPriceCB.Checked;
            changeLaborHoursNB.Enabled = changeLaborHoursCB.Checked;

            SetApplyState();
        }

        /// <summary>
        /// Handle the tree check changed event for the Set Price tree.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSetPriceTreeCheckedChanged(object sender, TreeViewEventArgs e)
        {
            // Runs after every check or uncheck in the Set Price tree and rebuilds the size list
            // from the sizes found for all checked items, so any earlier size selection is lost.
            var collection = GetCollection(categorySetPriceTree);
            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                var sizeResult = service.GetSizes(collection.Categories, collection.Subcategories, collection.Products);
                if (sizeResult.Success)
                {
                    var sizes = sizeResult.Result;
                    sizeListBox.Items.Clear();

                    foreach (var size in sizes)
                    {
                        sizeListBox.Items.Add(size);
                    }
                }
                else // failure
                {
                    // On failure the existing size list is left unchanged, and the fields are
                    // still reset below.
                    string message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in sizeResult.Reasons)
                    {
                        message = message + "\r\n" + reason;
                    }

                    MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // All Set Price fields are unchecked and zeroed after each tree change, so values
                // entered for one selection do not carry over to the next.
                ResetPriceBox();
            }
        }

        /// <summary>
        /// Handle the selected index change for size list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSizeListSelectionChanged(object sender, EventArgs e)
        {
            // Size selection matters for the Set Price tab, because SetApplyState counts a Set
            // Price field only while at least one size is selected.
            SetApplyState();
        }

        /// <summary>
        /// Reset all the controls on the Set Price tab.
        /// </summary>
        private void ResetPriceBox()
        {
            // Unchecking raises CheckedChanged only for boxes that were checked, which runs
            // OnCheckChanged and SetApplyState for those boxes.
            changeListPriceCB.Checked = false;
            changeDeliveryPriceCB.Checked = false;
            changeLaborPriceCB.Checked = false;
            changeCostCB.Checked = false;
            changeGuaranteePriceCB.Checked = false;
            changeInstallPriceCB.Checked = false;
            changeLaborHoursCB.Checked = false;

            changeListPriceNB.Value = 0.0m;
            changeDeliveryPriceNB.Value = 0.0m;
            changeLaborPriceNB.Value = 0.0m;
            changeCostNB.Value = 0.0m;
            changeGuaranteePriceNB.Value = 0.0m;
            changeInstallPriceNB.Value = 0.0m;
            changeLaborHoursNB.Value = 0.0m;

            // The numeric boxes are also disabled here directly, because OnCheckChanged does not
            // run for boxes that were already unchecked.
            changeListPriceNB.Enabled = false;
            changeDeliveryPriceNB.Enabled = false;
            changeLaborPriceNB.Enabled = false;
            changeCostNB.Enabled = false;
            changeGuaranteePriceNB.Enabled = false;
            changeInstallPriceNB.Enabled = false;
            changeLaborHoursNB.Enabled = false;
        }


        /// <summary>
        /// Handle tree check state change for the plant sizes tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPlantSizeTreeCheckedChanged(object sender, TreeViewEventArgs e)
        {
            // Refills the size grid for the checked items. Add is enabled only when the grid has
            // at least one row, so a selection whose items have no sizes leaves Add disabled.
            // Service errors are shown to the user and not rethrown.
            try
            {
                FillPlantSizeList();
                if (sizeGrid.Rows.Count > 0)
                {
                    addSizeBtn.Enabled = true;
                }
                else
                {
                    addSizeBtn.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Builds one grid row per size found for the checked items. A size gets the all-items
        /// label when the number of products that have it equals the number of products in the
        /// selection, and the some-items label otherwise. With 10 selected products, a size found
        /// on all 10 gets the first label and one found on 4 gets the second.
        /// </summary>
        private void FillPlantSizeList()
        {
            this.Cursor = Cursors.WaitCursor;
            var collection = GetCollection(categorySizeTree);
            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                // ServiceHandler.Process unwraps each service result. The grid is cleared only
                // after the size list has been read.
                var sizes = ServiceHandler.Process(service.GetSizes(collection.Categories, collection.Subcategories, collection.Products));
                sizeGrid.Rows.Clear();
                // Both counts are requested for every size, so a selection with n sizes makes 2n
                // count calls after the size query.
                for (int i = 0; i < sizes.Count(); i++)
                {
                    int subsetCount = ServiceHandler.Process(service.GetSizeCount(collection.Categories, collection.Subcategories, collection.Products, sizes[i].SizeOrUnit));
                    int setCount = ServiceHandler.Process(service.GetProductCount(collection.Categories, collection.Subcategories, collection.Products));
                    if (subsetCount == setCount)
                    {
                        DataGridViewRow currentRow = new DataGridViewRow();
                        currentRow.CreateCells(sizeGrid);
                        currentRow.Cells[0].Value = LabelStrings.Label_AllItems;
                        currentRow.Cells[1].Value = sizes[i].SizeOrUnit;
                        sizeGrid.Rows.Add(currentRow);
                    }
                    else
                    {
                        DataGridViewRow currentRow = new DataGridViewRow();
                        currentRow.CreateCells(sizeGrid);
                        currentRow.Cells[0].Value = LabelStrings.Label_SomeItems;
                        currentRow.Cells[1].Value = sizes[i].SizeOrUnit;
                        sizeGrid.Rows.Add(currentRow);
                    }
                }
            }
            // Restores the normal cursor, replacing the wait cursor set at the start, when the
            // method completes without an exception.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Handle tree check state change for the discount tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDiscountTreeCheckedChanged(object sender, TreeViewEventArgs e)
        {
            // The discount box is enabled whenever the Discount tree's collection is non-empty,
            // and SetApplyState then enables Apply because discountNB is enabled.
            discountNB.Enabled = (GetCollection(categoryDiscountTree).Count > 0);
            SetApplyState();
        }

        /// <summary>
        /// Handle tree check state change for the Adjust Price tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAdjustPriceTreeCheckedChanged(object sender, TreeViewEventArgs e)
        {
            // Each of these three lines walks the whole tree through GetCollection. The radio
            // buttons and the percentage box are enabled together whenever anything is checked.
            increasePriceRB.Enabled = (GetCollection(categoryAdjustPriceTree).Count > 0);
            decreasePriceRB.Enabled = (GetCollection(categoryAdjustPriceTree).Count > 0);
            adjustPriceNB.Enabled = (GetCollection(categoryAdjustPriceTree).Count > 0);
            SetApplyState();
        }


        /// <summary>
        /// Handles the after select event for the adjust favorites tree.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void OnAdjustFavoritesCheckedChanged(object sender, TreeViewEventArgs e)
        {
            // Wired to AfterSelect, not to a check event: the favorites tree has no checkboxes,
            // and a selected node is what enables the favorites controls inside SetApplyState.
            SetApplyState();
        }

        /// <summary>
        /// Process tree contents to dtermine which checkboxes are checked and construct a collection of which items to apply pricing changes to.
        /// </summary>
        /// <param name="tree">TreeView contents to process</param>
        /// <returns>Collection of PriceAdjustments</returns>
        private PriceAdjustmentCollection GetCollection(TreeView tree)
        {
            // Visits every root and, through GetChildCollection, every descendant. For each
            // checked node it adds the most specific id: the product id if set, otherwise the
            // subcategory id, otherwise the category id. Checks are independent, so checking a
            // category and a product inside it adds both ids.
            PriceAdjustmentCollection collection = new PriceAdjustmentCollection();
            foreach (TreeNode item in tree.Nodes)
            {
                // Root nodes in the category trees are the category nodes built by FillTree, so
                // their Tag is a CategoryNodeInfo. The null check is needed only in
                // GetChildCollection, where placeholders have a null Tag.
                CategoryNodeInfo info = item.Tag as CategoryNodeInfo;
                if (item.Checked)
                {
                    if (info.ProductId.HasValue)
                    {
                        collection.Products.Add(info.ProductId.Value);
                    }
                    else if (info.SubcategoryId.HasValue)
                    {
                        collection.Subcategories.Add(info.SubcategoryId.Value);
                    }
                    else
                    {
                        collection.Categories.Add(info.CategoryId);
                    }
                }

                // Children are visited whether or not this root is checked.
                GetChildCollection(item, collection);
            }

            return collection;
        }

        /// <summary>
        /// Recurses depth-first and returns true when any descendant is checked. The check flag is
        /// read before the null test, so a checked placeholder still counts toward the result, but
        /// it adds no id and is not descended into.
        /// </summary>
        private bool GetChildCollection(TreeNode parent, PriceAdjustmentCollection collection)
        {
            bool changed = false;
            foreach (TreeNode child in parent.Nodes)
            {
                CategoryNodeInfo info = child.Tag as CategoryNodeInfo;

                changed |= child.Checked;

                if (info != null)
                {
                    if (child.Checked)
                    {
                        if (info.ProductId.HasValue)
                        {
                            collection.Products.Add(info.ProductId.Value);
                        }
                        else if (info.SubcategoryId.HasValue)
                        {
                            collection.Subcategories.Add(info.SubcategoryId.Value);
                        }
                        else
                        {
                            collection.Categories.Add(info.CategoryId);
                        }
                    }

                    changed |= GetChildCollection(child, collection);
                }
            }

            return changed;
        }

        /// <summary>
        /// Handle the Click event for all clear selection buttons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClearSelected(object sender, EventArgs e)
        {
            // One handler serves all five clear buttons and picks the action by the sender's Name,
            // so these strings must match the Name values set in InitializeComponent. Refilling a
            // tree is how its checks and loaded products are cleared.
            if (((Button)sender).Name == "clearSelectionPriceBtn")
            {
                FillTree(categorySetPriceTree);
                // Unchecking each box that was checked raises OnCheckChanged, which disables the
                // matching numeric box.
                sizeListBox.Items.Clear();
                changeListPriceCB.Checked = false;
                changeListPriceNB.Value = 0.0m;
                changeDeliveryPriceCB.Checked = false;
                changeDeliveryPriceNB.Value = 0.0m;
                changeLaborPriceCB.Checked = false;
                changeLaborPriceNB.Value = 0.0m;
                changeCostCB.Checked = false;
                changeCostNB.Value = 0.0m;
                changeGuaranteePriceCB.Checked = false;
                changeGuaranteePriceNB.Value = 0.0m;
                changeInstallPriceCB.Checked = false;
                changeInstallPriceNB.Value = 0.0m;
                changeLaborHoursCB.Checked = false;
                changeLaborHoursNB.Value = 0.0m;
            }
            else if (((Button)sender).Name == "clearSelectionPlantBtn")
            {
                FillTree(categorySizeTree);
                sizeGrid.Rows.Clear();
                addSizeBtn.Enabled = false;
                deleteSizeBtn.Enabled = false;
                changeSizeBtn.Enabled = false;
            }
            else if (((Button)sender).Name == "clearSelectionDiscountBtn")
            {
                FillTree(categoryDiscountTree);
                discountNB.Enabled = false;
                discountNB.Value = 0.0m;
            }
            else if (((Button)sender).Name == "clearSelectionAdjustBtn")
            {
                FillTree(categoryAdjustPriceTree);
                increasePriceRB.Enabled = false;
                increasePriceRB.Checked = true;
                decreasePriceRB.Enabled = false;
                adjustPriceNB.Enabled = false;
                adjustPriceNB.Value = 0.0m;
            }
            else if (((Button)sender).Name == "clearSelectionFavoriteBtn")
            {
                // The favorites tree is cleared by removing its selection instead of refilling it.
                // With no selected node, SetFavoriteTab disables the favorites controls during the
                // SetApplyState call below.
                categoryAdjustFavoriteTree.SelectedNode = null;
            }

            SetApplyState();
        }

        /// <summary>
        /// Recursive method to clear all the checked boxes in a tree view.
        /// </summary>
        /// <param name="nodes">List of nodes in a tree view to clear. Normally all the root nodes.</param>
        private static void ClearCheckedNodes(TreeNodeCollection nodes)
        {
            // Walks all levels depth-first and changes only nodes that are checked. Each change
            // raises the tree's AfterCheck handler for that node.
            foreach (TreeNode childNode in nodes)
            {
                if (childNode.Checked)
                {
                    childNode.Checked = false;
                }

                ClearCheckedNodes(childNode.Nodes);
            }
        }

        /// <summary>
        /// Handle the select all sizes button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectAllSelected(object sender, EventArgs e)
        {
            // Each SetSelected call raises SelectedIndexChanged, so SetApplyState runs once per
            // item.
            for (int i = 0; i < sizeListBox.Items.Count; i++)
            {
                sizeListBox.SetSelected(i, true);
            }
        }

        /// <summary>
        /// Handle the selection change event for the grid holding the sizes for use with the Plant Size tab controls.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPlantSizeSelectionChanged(object sender, EventArgs e)
        {
            // Delete works on any number of selected rows, and Change only on exactly one, since
            // OnChangeSize edits a single size.
            if (sizeGrid.SelectedRows.Count > 0)
            {
                deleteSizeBtn.Enabled = true;
            }
            else
            {
                deleteSizeBtn.Enabled = false;
            }

            if (sizeGrid.SelectedRows.Count == 1)
            {
                changeSizeBtn.Enabled = true;
            }
            else
            {
                changeSizeBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Handle the addSize button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddSize(object sender, EventArgs e)
        {
            // The size is added to every item checked in the Plant Sizes tree, but the guard below
            // tests SelectedNode, the highlighted node, which FillTree sets to the first root
            // whenever the tree has nodes.
            var collection = GetCollection(categorySizeTree);

            if (categorySizeTree.SelectedNode != null)
            {
                EditSize size = new EditSize();
                // An empty SizeOrUnit opens the editor blank. Only an OK result from the dialog
                // leads to the service call.
                size.SizeOrUnit = string.Empty;
                if (size.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                        {
                            ServiceHandler.Process(service.AddSizes(collection.Categories, collection.Subcategories, collection.Products, size.SizeOrUnit));
                            // The grid is rebuilt from the service after the add, so the new size
                            // appears with its all-items or some-items label.
                            FillPlantSizeList();
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        ServiceHandler.DisplayException(ex);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
            else  // no object selected
            {
                MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Handle the deleteSize button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteSize(object sender, EventArgs e)
        {
            try
            {
                // The collection comes from the current checks, and the sizes to delete are read
                // from column 1 of every selected row. The one-row and many-row branches differ
                // only in the question they ask.
                var collection = GetCollection(categorySizeTree);

                if (sizeGrid.SelectedRows.Count == 1)
                {
                    if (MessageBox.Show(LabelStrings.Question_DeleteSize,
                        LabelStrings.Title_DeleteSize, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                        {
                            List<string> sizes = new List<string>();
                            this.Cursor = Cursors.WaitCursor;
                            foreach (DataGridViewRow row in sizeGrid.SelectedRows)
                            {
                                sizes.Add(row.Cells[1].Value as string);
                            }
                            ServiceHandler.Process(service.DeleteSizes(collection.Categories, collection.Subcategories, collection.Products, sizes));
                        }
                    }
                }
                else if (sizeGrid.SelectedRows.Count > 1)
                {
                    if (MessageBox.Show(LabelStrings.Question_DeleteSizes,
                        LabelStrings.Title_DeleteSize, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                        {
                            List<string> sizes = new List<string>();
                            this.Cursor = Cursors.WaitCursor;
                            foreach (DataGridViewRow row in sizeGrid.SelectedRows)
                            {
                                sizes.Add(row.Cells[1].Value as string);
                            }
                            ServiceHandler.Process(service.DeleteSizes(collection.Categories, collection.Subcategories, collection.Products, sizes));
                        }
                    }
                }
                else  // no object selected
                {
                    MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // With nothing selected the method returns before FillPlantSizeList; the
                    // finally block still restores the cursor.
                    return;
                }

                // Also reached when the user answers No, so the grid is refreshed either way.
                FillPlantSizeList();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                ServiceHandler.DisplayException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Handle the changeSize button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChangeSize(object sender, EventArgs e)
        {
            try
            {
                // Renames the size in the first selected row for all checked items. The old name
                // is read from that row again when UpdateSizes is called, after the modal EditSize
                // dialog closes.
                var collection = GetCollection(categorySizeTree);

                if (sizeGrid.SelectedRows.Count == 0)  // no object selected
                {
                    MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                EditSize size = new EditSize();
                // Convert.ToString turns a null cell value into an empty string instead of
                // throwing.
                size.SizeOrUnit = Convert.ToString(sizeGrid.SelectedRows[0].Cells[1].Value);
                if (size.ShowDialog() == DialogResult.OK)
                {
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.UpdateSizes(collection.Categories, collection.Subcategories, collection.Products, Convert.ToString(sizeGrid.SelectedRows[0].Cells[1].Value), size.SizeOrUnit));
                        FillPlantSizeList();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                ServiceHandler.DisplayException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Handle the OK button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOK(object sender, EventArgs e)
        {
            // SetApplyState both refreshes Apply and reports whether anything is pending. With
            // nothing pending, Yes closes the dialog with OK and No keeps it open. Otherwise the
            // pending changes run in the background, and the dialog stays open until
            // AllRecordsUpdated decides.
            if (!SetApplyState())
            {
                if (MessageBox.Show(LabelStrings.Question_NoAdjustmentChanges,
                    LabelStrings.Title_PriceAdjustments, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                else
                {
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;
            _loadingDialog = new LoadingDialog();
            _loadingDialog.PriceAdjustment = this;
            _loadingDialog.NumberOfRecords = 6; // how many records we are going to update

            // Show the progress dialog
            _loadingDialog.Show();

            // The settings are captured on the UI thread before the task starts, so MakeChanges
            // never reads a control.
            var changeSet = ConstructPriceAdjustmentSettings();
            // Set before StartNew so that AllRecordsUpdated, which can run as soon as the task
            // ends, sees the value for this run.
            isOk = true;
            // LongRunning asks the default scheduler for a dedicated thread, and MakeChanges
            // receives changeSet as its state argument.
            Task.Factory.StartNew(MakeChanges, changeSet, _cancelToken.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            // The cursor is restored at once because the work continues in the background; the
            // progress dialog signals that work is in progress.
            this.Cursor = Cursors.Arrow;

        }

        /// <summary>
        /// Construct a PriceAdjustmentSettings for use when applying pricing changes.
        /// </summary>
        private PriceAdjustmentSettings ConstructPriceAdjustmentSettings()
        {
            // Copies the input of every tab into one object: the three category collections, each
            // Set Price flag and value, the discount, and the adjust and favorite percentages with
            // their directions. All tabs are captured whichever one is visible, so one run can
            // apply several kinds of change.
            PriceAdjustmentSettings changes = new PriceAdjustmentSettings();
            changes.SetPriceAdjustmentCollection = GetCollection(categorySetPriceTree);
            changes.DiscountPriceAdjustmentCollection = GetCollection(categoryDiscountTree);
            changes.AdjustPriceCollection = GetCollection(categoryAdjustPriceTree);
            changes.changeDeliverPriceChecked = changeDeliveryPriceCB.Checked;
            changes.changeDeliverPriceValue = changeDeliveryPriceNB.Value;
            changes.changeCostChecked = changeCostCB.Checked;
            changes.changeCostvalue = changeCostNB.Value;
            changes.changeGuaranteePriceChecked = changeGuaranteePriceCB.Checked;
            changes.changeGuaranteePriceValue = changeGuaranteePriceNB.Value;
            changes.changeInstallPriceChecked = changeInstallPriceCB.Checked;
            changes.changeInstallPriceValue = changeInstallPriceNB.Value;
            changes.changeLaborHoursChecked = changeLaborHoursCB.Checked;
            // Labor hours are stored as a double, while every other amount stays decimal.
            changes.changeLaborHoursValue = Convert.ToDouble(changeLaborHoursNB.Value);
            changes.changeLaborPriceChecked = changeLaborPriceCB.Checked;
            changes.changeLaborPriceValue = changeLaborPriceNB.Value;
            changes.changeListPriceChecked = changeListPriceCB.Checked;
            changes.changeListPriceValue = changeListPriceNB.Value;
            changes.discountPriceValue = discountNB.Value;
            changes.increasePriceChecked = increasePriceRB.Checked;
            changes.adjustPriceValue = adjustPriceNB.Value;
            changes.increaseFavoriteChecked = increaseFavoriteRB.Checked;
            changes.adjustFavoriteValue = adjustFavoriteNB.Value;

            // Only sizes highlighted in the list are kept, each read through ISizeOrUnitItem, the
            // items that OnSetPriceTreeCheckedChanged put into the list.
            foreach (var size in sizeListBox.SelectedItems)
            {
                changes.selectedSizes.Add((size as ISizeOrUnitItem).SizeOrUnit);
            }

            // Favorites are taken from the selected node, not from checks. A selected folder
            // contributes the product ids of its entries and, through CollectFavoritesChildren, of
            // the entries in all its subfolders. Entries with a null ObjectId are skipped.
            if (categoryAdjustFavoriteTree.SelectedNode != null)
            {
                TreeNode temp = categoryAdjustFavoriteTree.SelectedNode;
                // The exact runtime type is compared, so any Tag whose type is not exactly
                // FavoriteFolder is handled as an entry in the else branch.
                if (temp.Tag.GetType() == typeof(FavoriteFolder))
                {
                    foreach (TreeNode node in temp.Nodes)
                    {
                        // Inside a folder, any node whose Tag is not exactly a FavoriteDetail is
                        // treated as a subfolder and searched recursively.
                        if (node.Tag.GetType() == typeof(FavoriteDetail))
                        {
                            if ((node.Tag as FavoriteDetail).ObjectId != null)
                            {
                                int productID = (node.Tag as FavoriteDetail).ObjectId.Value;
                                changes.favoriteProductID.Add(productID);
                            }
                        }
                        else
                        {
                            CollectFavoritesChildren(node, changes.favoriteProductID);
                        }
                    }
                }
                else
                {
                    // A selected entry contributes only its own product id.
                    if ((temp.Tag as FavoriteDetail).ObjectId != null)
                    {
                        int productID = (temp.Tag as FavoriteDetail).ObjectId.Value;
                        changes.favoriteProductID.Add(productID);
                    }
                }
            }

            return changes;
        }

        /// <summary>
        /// Starts from disabled and ORs in each reason to apply: any enabled Set Price field while
        /// at least one size is selected, or an enabled discount, adjust or favorites percentage
        /// box. SetFavoriteTab runs first, so adjustFavoriteNB reflects the current favorites
        /// selection before it is read. For example, Cost checked with no size highlighted leaves
        /// Apply off, and highlighting one size turns it on.
        /// </summary>
        private bool SetApplyState()
        {
            applyBtn.Enabled = false;

            SetFavoriteTab();

            applyBtn.Enabled |= ((changeListPriceNB.Enabled) && (sizeListBox.SelectedItems.Count > 0));
            applyBtn.Enabled |= ((changeDeliveryPriceNB.Enabled) && (sizeListBox.SelectedItems.Count > 0));
            applyBtn.Enabled |= ((changeLaborPriceNB.Enabled) && (sizeListBox.SelectedItems.Count > 0));
            applyBtn.Enabled |= ((changeCostNB.Enabled) && (sizeListBox.SelectedItems.Count > 0));
            applyBtn.Enabled |= ((changeGuaranteePriceNB.Enabled) && (sizeListBox.SelectedItems.Count > 0));
            applyBtn.Enabled |= ((changeInstallPriceNB.Enabled) && (sizeListBox.SelectedItems.Count > 0));
            applyBtn.Enabled |= ((changeLaborHoursNB.Enabled) && (sizeListBox.SelectedItems.Count > 0));
            applyBtn.Enabled |= discountNB.Enabled;
            applyBtn.Enabled |= adjustPriceNB.Enabled;
            applyBtn.Enabled |= adjustFavoriteNB.Enabled;

            return applyBtn.Enabled;
        }

        /// <summary>
        /// The favorites direction buttons and percentage box are enabled exactly when a favorites
        /// node, either a folder or an entry, is selected.
        /// </summary>
        private void SetFavoriteTab()
        {
            if (categoryAdjustFavoriteTree.SelectedNode != null)
            {
                increaseFavoriteRB.Enabled = true;
                decreaseFavoriteRB.Enabled = true;
                adjustFavoriteNB.Enabled = true;
            }
            else
            {
                increaseFavoriteRB.Enabled = false;
                decreaseFavoriteRB.Enabled = false;
                adjustFavoriteNB.Enabled = false;
            }

        }

        /// <summary>
        /// On Yes, snapshots the settings and starts MakeChanges in the background with isOk false,
        /// so completion shows a notice instead of a question. ResetButtonStates runs right
        /// afterwards on either answer. The snapshot has already been taken, so the reset does not
        /// change the run in progress.
        /// </summary>
        private void OnApply(object sender, EventArgs e)
        {
            if (MessageBox.Show(LabelStrings.Question_PriceAdjustment,
                    LabelStrings.Title_PriceAdjustments, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                
                this.Cursor = Cursors.WaitCursor;

                _loadingDialog = new LoadingDialog();
                _loadingDialog.PriceAdjustment = this;
                _loadingDialog.NumberOfRecords = 6; // how many records we are going to update

                // Show the progress dialog
                _loadingDialog.Show();

                var changeSet = ConstructPriceAdjustmentSettings();
                isOk = false;
                Task.Factory.StartNew(MakeChanges, changeSet, _cancelToken.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
                this.Cursor = Cursors.Arrow;
            }
            ResetButtonStates();
        }

        /// <summary>
        /// Runs on the background task and applies up to four steps in a fixed order: set prices,
        /// discounts, percentage price adjustment, then favorites adjustment. Each step runs only
        /// when its part of the snapshot selects something, and it raises EventRecordUpdated after
        /// its service call. An exception stops the remaining steps and is shown through
        /// ServiceHandler.DisplayException.
        /// </summary>
        private void MakeChanges(object sender)
        {
            try
            {
                // The task's state object is the PriceAdjustmentSettings that OnOK or OnApply
                // built through ConstructPriceAdjustmentSettings.
                PriceAdjustmentSettings changeSet = sender as PriceAdjustmentSettings;
                // if any of the set price checkboxes are checked
                if (changeSet.changeListPriceChecked || changeSet.changeDeliverPriceChecked || changeSet.changeLaborPriceChecked || changeSet.changeCostChecked || changeSet.changeGuaranteePriceChecked || changeSet.changeInstallPriceChecked || changeSet.changeLaborHoursChecked)
                {
                    // Setting prices requires both a checked field and a non-empty Set Price
                    // collection; otherwise this step is skipped without a message.
                    if (changeSet.SetPriceAdjustmentCollection.Count > 0)
                    {
                        var collection = changeSet.SetPriceAdjustmentCollection;
                        using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                        {
                            // Each flag comes from its checkbox, and the values are copied for
                            // every field, including unchecked ones, which are zero after a reset.
                            IPriceSetting priceSetting = DataFactory.Get<IPriceSetting>();
                            priceSetting.changeCostFlag = changeSet.changeCostChecked;
                            priceSetting.changeDeliveryPriceFlag = changeSet.changeDeliverPriceChecked;
                            priceSetting.changeGuaranteePriceFlag = changeSet.changeGuaranteePriceChecked;
                            priceSetting.changeInstallPriceFlag = changeSet.changeInstallPriceChecked;
                            priceSetting.changeLaborHoursFlag = changeSet.changeLaborHoursChecked;
                            priceSetting.changeLaborPriceFlag = changeSet.changeLaborPriceChecked;
                            priceSetting.changeListPriceFlag = changeSet.changeListPriceChecked;
                            priceSetting.Cost = changeSet.changeCostvalue;
                            priceSetting.DeliveryCharge = changeSet.changeDeliverPriceValue;
                            priceSetting.GuaranteeCharge = changeSet.changeGuaranteePriceValue;
                            priceSetting.InstallationCharge = changeSet.changeInstallPriceValue;
                            priceSetting.LaborHours = changeSet.changeLaborHoursValue;
                            priceSetting.LaborCharge = changeSet.changeLaborPriceValue;
                            priceSetting.ListPrice = changeSet.changeListPriceValue;
                            foreach (var size in changeSet.selectedSizes)
                            {
                                priceSetting.SizeOrUnits.Add(size);
                            }

                            ServiceHandler.Process(service.UpdatePrices(collection.Categories, collection.Subcategories, collection.Products, priceSetting, false));

                            // The null check covers the case with no subscriber. Any handler runs
                            // on this worker thread.
                            if (EventRecordUpdated != null)
                                EventRecordUpdated(); // raise this event after each update
                        }
                    }
                }

                // if any categories are checked on the discount tab
                if (changeSet.DiscountPriceAdjustmentCollection.Count > 0)
                {
                    // The discount value is passed exactly as entered, with no conversion to a
                    // multiplier.
                    var collection = changeSet.DiscountPriceAdjustmentCollection;
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.UpdateDiscounts(collection.Categories, collection.Subcategories, collection.Products, changeSet.discountPriceValue));

                        if (EventRecordUpdated != null)
                            EventRecordUpdated(); // raise this event after each update
                    }
                }

                // if any categories are checked on the adjust price tab
                if (changeSet.AdjustPriceCollection.Count > 0)
                {
                    var collection = changeSet.AdjustPriceCollection;

                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        // The percentage becomes a multiplier: an increase of 12.5 gives 1 +
                        // 12.5/100 = 1.125, and a decrease of 12.5 gives 1 - 0.125 = 0.875. A
                        // decrease of 100 gives a multiplier of 0.
                        if (changeSet.increasePriceChecked)
                        {
                            ServiceHandler.Process(service.AdjustPrices(collection.Categories, collection.Subcategories, collection.Products, 1 + (changeSet.adjustPriceValue / 100)));

                            if (EventRecordUpdated != null)
                                EventRecordUpdated(); // raise this event after each update
                        }
                        else
                        {
                            ServiceHandler.Process(service.AdjustPrices(collection.Categories, collection.Subcategories, collection.Products, 1 - (changeSet.adjustPriceValue / 100)));

                            if (EventRecordUpdated != null)
                                EventRecordUpdated(); // raise this event after each update
                        }
                    }
                }

                // if any favorites are selected
                if (changeSet.favoriteProductID.Count > 0)
                {
                    // Favorites are adjusted by product id alone: the category and subcategory
                    // lists passed to AdjustPrices are empty.
                    List<int> categoryIDs = new List<int>();
                    List<int> subcategoryIDs = new List<int>();
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        if (changeSet.increaseFavoriteChecked)
                        {
                            // Division binds tighter than addition, so this is the same 1 +
                            // value/100 multiplier as above; for example, 5 gives 1.05.
                            ServiceHandler.Process(service.AdjustPrices(categoryIDs, subcategoryIDs, changeSet.favoriteProductID, 1 + changeSet.adjustFavoriteValue / 100));

                            if (EventRecordUpdated != null)
                                EventRecordUpdated(); // raise this event after each update
                        }
                        else
                        {
                            ServiceHandler.Process(service.AdjustPrices(categoryIDs, subcategoryIDs, changeSet.favoriteProductID, 1 - changeSet.adjustFavoriteValue / 100));

                            if (EventRecordUpdated != null)
                                EventRecordUpdated(); // raise this event after each update
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
            finally
            {
                // Raised even after an exception, so AllRecordsUpdated always closes the progress
                // dialog and resets the controls.
                if (EventUpdateCompleted != null)
                    EventUpdateCompleted(); // when all records are updated, raise this event

            }
        }

        /// <summary>
        /// Searches depth-first below a folder node, adding the ObjectId of every FavoriteDetail
        /// entry that has one and descending into any other node. A product that appears in several
        /// folders is added once for each place it appears.
        /// </summary>
        private void CollectFavoritesChildren(TreeNode parent, List<int> products)
        {
            foreach (TreeNode child in parent.Nodes)
            {
                if (child.Tag.GetType() == typeof(FavoriteDetail))
                {
                    if ((child.Tag as FavoriteDetail).ObjectId != null)
                    {
                        int productID = (child.Tag as FavoriteDetail).ObjectId.Value;
                        products.Add(productID);
                    }
                }
                else
                {
                    CollectFavoritesChildren(child, products);
                }
            }
        }

        /// <summary>
        /// ScreenFont is created in the constructor, not by the designer, and is disposed here with
        /// the designer components when disposing is true and components is set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                ScreenFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Tab control holding, in order, Set Prices, Plant Sizes, Discount, Adjust Prices and
        /// Adjust Favorites.
        /// </summary>
        private TabControl PriceAdjustControl;
        private TabPage SetPricesTab;
        private TabPage PlantSizesTab;
        private TabPage DiscountTab;
        private TabPage AdjustPricesTab;
        private TabPage AdjustFavoritesTab;
        /// <summary>
        /// Apply is enabled only through SetApplyState, and OK runs OnOK. Cancel closes the form
        /// through its DialogResult, with no handler.
        /// </summary>
        private Button applyBtn;
        private Button cancelBtn;
        private Button okBtn;
        private CheckBox changeListPriceCB;
        private CheckBox changeDeliveryPriceCB;
        private CheckBox changeLaborPriceCB;
        private CheckBox changeCostCB;
        private CheckBox changeLaborHoursCB;
        private CheckBox changeInstallPriceCB;
        private CheckBox changeGuaranteePriceCB;
        private Button selectAllBtn;
        private Button clearSelectionPriceBtn;
        private Button clearSelectionPlantBtn;
        private Button changeSizeBtn;
        private Button deleteSizeBtn;
        private Button addSizeBtn;
        /// <summary>
        /// MultiExtended selection, so several sizes can be chosen with Shift and Ctrl for one Set
        /// Price run.
        /// </summary>
        private ListBox sizeListBox;
        private Label sizesLbl;
        private Label categoriesLbl;
        /// <summary>
        /// Read-only grid with full-row selection of one or more rows; its rows come only from
        /// FillPlantSizeList.
        /// </summary>
        private DataGridView sizeGrid;
        private Label discountLbl;
        private Button clearSelectionDiscountBtn;
        private Button clearSelectionAdjustBtn;
        private Label PricePercentLbl;
        private RadioButton decreasePriceRB;
        private RadioButton increasePriceRB;
        private Label FavoritePercentLbl;
        private RadioButton decreaseFavoriteRB;
        private RadioButton increaseFavoriteRB;
        /// <summary>
        /// The four category trees have checkboxes and lazy product loading; the favorites tree has
        /// neither and is driven by selection.
        /// </summary>
        private TreeView categorySetPriceTree;
        private TreeView categorySizeTree;
        private TreeView categoryDiscountTree;
        private TreeView categoryAdjustPriceTree;
        private TreeView categoryAdjustFavoriteTree;
        /// <summary>
        /// The numeric boxes allow values up to 100,000,000. The Set Price boxes show two decimals,
        /// and the discount and percentage boxes show four.
        /// </summary>
        private NumericUpDown changeListPriceNB;
        private NumericUpDown changeLaborHoursNB;
        private NumericUpDown changeInstallPriceNB;
        private NumericUpDown changeGuaranteePriceNB;
        private NumericUpDown changeCostNB;
        private NumericUpDown changeLaborPriceNB;
        private NumericUpDown changeDeliveryPriceNB;
        private NumericUpDown discountNB;
        private NumericUpDown adjustPriceNB;
        private NumericUpDown adjustFavoriteNB;
        private Button clearSelectionFavoriteBtn;
        /// <summary>
        /// Column 0 shows whether a size covers all or some of the checked items. Column 1 holds
        /// the size or unit text that the delete and change handlers read back.
        /// </summary>
        private DataGridViewTextBoxColumn Prevalence;
        private DataGridViewTextBoxColumn SizeOrUnit;

        /// <summary>
        /// Designer-built layout. Besides sizes and text from the resource file, it wires the event
        /// handlers: AfterCheck and BeforeExpand on the four category trees; AfterSelect,
        /// AfterExpand and AfterCollapse on the favorites tree; CheckedChanged on the seven Set
        /// Price checkboxes; Click on the buttons; and Load on the form. Renaming a handler or a
        /// button Name must be mirrored here and in OnClearSelected.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PriceAdjustmentForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.PriceAdjustControl = new TabControl();
            this.SetPricesTab = new TabPage();
            this.changeLaborHoursNB = new NumericUpDown();
            this.changeInstallPriceNB = new NumericUpDown();
            this.changeGuaranteePriceNB = new NumericUpDown();
            this.changeCostNB = new NumericUpDown();
            this.changeLaborPriceNB = new NumericUpDown();
            this.changeDeliveryPriceNB = new NumericUpDown();
            this.changeListPriceNB = new NumericUpDown();
            this.categorySetPriceTree = new TreeView();
            this.sizeListBox = new ListBox();
            this.sizesLbl = new Label();
            this.categoriesLbl = new Label();
            this.selectAllBtn = new Button();
            this.clearSelectionPriceBtn = new Button();
            this.changeLaborHoursCB = new CheckBox();
            this.changeInstallPriceCB = new CheckBox();
            this.changeGuaranteePriceCB = new CheckBox();
            this.changeListPriceCB = new CheckBox();
            this.changeDeliveryPriceCB = new CheckBox();
            this.changeLaborPriceCB = new CheckBox();
            this.changeCostCB = new CheckBox();
            this.PlantSizesTab = new TabPage();
            this.categorySizeTree = new TreeView();
            this.sizeGrid = new DataGridView();
            this.Prevalence = new DataGridViewTextBoxColumn();
            this.SizeOrUnit = new DataGridViewTextBoxColumn();
            this.clearSelectionPlantBtn = new Button();
            this.changeSizeBtn = new Button();
            this.deleteSizeBtn = new Button();
            this.addSizeBtn = new Button();
            this.DiscountTab = new TabPage();
            this.discountNB = new NumericUpDown();
            this.categoryDiscountTree = new TreeView();
            this.discountLbl = new Label();
            this.clearSelectionDiscountBtn = new Button();
            this.AdjustPricesTab = new TabPage();
            this.adjustPriceNB = new NumericUpDown();
            this.categoryAdjustPriceTree = new TreeView();
            this.PricePercentLbl = new Label();
            this.decreasePriceRB = new RadioButton();
            this.increasePriceRB = new RadioButton();
            this.clearSelectionAdjustBtn = new Button();
            this.AdjustFavoritesTab = new TabPage();
            this.clearSelectionFavoriteBtn = new Button();
            this.adjustFavoriteNB = new NumericUpDown();
            this.categoryAdjustFavoriteTree = new TreeView();
            this.FavoritePercentLbl = new Label();
            this.decreaseFavoriteRB = new RadioButton();
            this.increaseFavoriteRB = new RadioButton();
            this.applyBtn = new Button();
            this.cancelBtn = new Button();
            this.okBtn = new Button();
            this.PriceAdjustControl.SuspendLayout();
            this.SetPricesTab.SuspendLayout();
            ((ISupportInitialize)(this.changeLaborHoursNB)).BeginInit();
            ((ISupportInitialize)(this.changeInstallPriceNB)).BeginInit();
            ((ISupportInitialize)(this.changeGuaranteePriceNB)).BeginInit();
            ((ISupportInitialize)(this.changeCostNB)).BeginInit();
            ((ISupportInitialize)(this.changeLaborPriceNB)).BeginInit();
            ((ISupportInitialize)(this.changeDeliveryPriceNB)).BeginInit();
            ((ISupportInitialize)(this.changeListPriceNB)).BeginInit();
            this.PlantSizesTab.SuspendLayout();
            ((ISupportInitialize)(this.sizeGrid)).BeginInit();
            this.DiscountTab.SuspendLayout();
            ((ISupportInitialize)(this.discountNB)).BeginInit();
            this.AdjustPricesTab.SuspendLayout();
            ((ISupportInitialize)(this.adjustPriceNB)).BeginInit();
            this.AdjustFavoritesTab.SuspendLayout();
            ((ISupportInitialize)(this.adjustFavoriteNB)).BeginInit();
            this.SuspendLayout();
            // 
            // PriceAdjustControl
            // 
            resources.ApplyResources(this.PriceAdjustControl, "PriceAdjustControl");
            this.PriceAdjustControl.Controls.Add(this.SetPricesTab);
            this.PriceAdjustControl.Controls.Add(this.PlantSizesTab);
            this.PriceAdjustControl.Controls.Add(this.DiscountTab);
            this.PriceAdjustControl.Controls.Add(this.AdjustPricesTab);
            this.PriceAdjustControl.Controls.Add(this.AdjustFavoritesTab);
            this.PriceAdjustControl.Name = "PriceAdjustControl";
            this.PriceAdjustControl.SelectedIndex = 0;
            // 
            // SetPricesTab
            // 
            resources.ApplyResources(this.SetPricesTab, "SetPricesTab");
            this.SetPricesTab.BackColor = Color.Transparent;
            this.SetPricesTab.Controls.Add(this.changeLaborHoursNB);
            this.SetPricesTab.Controls.Add(this.changeInstallPriceNB);
            this.SetPricesTab.Controls.Add(this.changeGuaranteePriceNB);
            this.SetPricesTab.Controls.Add(this.changeCostNB);
            this.SetPricesTab.Controls.Add(this.changeLaborPriceNB);
            this.SetPricesTab.Controls.Add(this.changeDeliveryPriceNB);
            this.SetPricesTab.Controls.Add(this.changeListPriceNB);
            this.SetPricesTab.Controls.Add(this.categorySetPriceTree);
            this.SetPricesTab.Controls.Add(this.sizeListBox);
            this.SetPricesTab.Controls.Add(this.sizesLbl);
            this.SetPricesTab.Controls.Add(this.categoriesLbl);
            this.SetPricesTab.Controls.Add(this.selectAllBtn);
            this.SetPricesTab.Controls.Add(this.clearSelectionPriceBtn);
            this.SetPricesTab.Controls.Add(this.changeLaborHoursCB);
            this.SetPricesTab.Controls.Add(this.changeInstallPriceCB);
            this.SetPricesTab.Controls.Add(this.changeGuaranteePriceCB);
            this.SetPricesTab.Controls.Add(this.changeListPriceCB);
            this.SetPricesTab.Controls.Add(this.changeDeliveryPriceCB);
            this.SetPricesTab.Controls.Add(this.changeLaborPriceCB);
            this.SetPricesTab.Controls.Add(this.changeCostCB);
            this.SetPricesTab.Name = "SetPricesTab";
            // 
            // changeLaborHoursNB
            // 
            resources.ApplyResources(this.changeLaborHoursNB, "changeLaborHoursNB");
            this.changeLaborHoursNB.DecimalPlaces = 2;
            this.changeLaborHoursNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.changeLaborHoursNB.Name = "changeLaborHoursNB";
            // 
            // changeInstallPriceNB
            // 
            resources.ApplyResources(this.changeInstallPriceNB, "changeInstallPriceNB");
            this.changeInstallPriceNB.DecimalPlaces = 2;
            this.changeInstallPriceNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.changeInstallPriceNB.Name = "changeInstallPriceNB";
            // 
            // changeGuaranteePriceNB
            // 
            resources.ApplyResources(this.changeGuaranteePriceNB, "changeGuaranteePriceNB");
            this.changeGuaranteePriceNB.DecimalPlaces = 2;
            this.changeGuaranteePriceNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.changeGuaranteePriceNB.Name = "changeGuaranteePriceNB";
            // 
            // changeCostNB
            // 
            resources.ApplyResources(this.changeCostNB, "changeCostNB");
            this.changeCostNB.DecimalPlaces = 2;
            this.changeCostNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.changeCostNB.Name = "changeCostNB";
            // 
            // changeLaborPriceNB
            // 
            resources.ApplyResources(this.changeLaborPriceNB, "changeLaborPriceNB");
            this.changeLaborPriceNB.DecimalPlaces = 2;
            this.changeLaborPriceNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.changeLaborPriceNB.Name = "changeLaborPriceNB";
            // 
            // changeDeliveryPriceNB
            // 
            resources.ApplyResources(this.changeDeliveryPriceNB, "changeDeliveryPriceNB");
            this.changeDeliveryPriceNB.DecimalPlaces = 2;
            this.changeDeliveryPriceNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.changeDeliveryPriceNB.Name = "changeDeliveryPriceNB";
            // 
            // changeListPriceNB
            // 
            resources.ApplyResources(this.changeListPriceNB, "changeListPriceNB");
            this.changeListPriceNB.DecimalPlaces = 2;
            this.changeListPriceNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.changeListPriceNB.Name = "changeListPriceNB";
            // 
            // categorySetPriceTree
            // 
            resources.ApplyResources(this.categorySetPriceTree, "categorySetPriceTree");
            this.categorySetPriceTree.CheckBoxes = true;
            this.categorySetPriceTree.Name = "categorySetPriceTree";
            this.categorySetPriceTree.AfterCheck += new TreeViewEventHandler(this.OnSetPriceTreeCheckedChanged);
            this.categorySetPriceTree.BeforeExpand += new TreeViewCancelEventHandler(this.OnBeforeExpand);
            // 
            // sizeListBox
            // 
            resources.ApplyResources(this.sizeListBox, "sizeListBox");
            this.sizeListBox.FormattingEnabled = true;
            this.sizeListBox.Name = "sizeListBox";
            this.sizeListBox.SelectionMode = SelectionMode.MultiExtended;
            this.sizeListBox.SelectedIndexChanged += new EventHandler(this.OnSizeListSelectionChanged);
            // 
            // sizesLbl
            // 
            resources.ApplyResources(this.sizesLbl, "sizesLbl");
            this.sizesLbl.Name = "sizesLbl";
            // 
            // categoriesLbl
            // 
            resources.ApplyResources(this.categoriesLbl, "categoriesLbl");
            this.categoriesLbl.Name = "categoriesLbl";
            // 
            // selectAllBtn
            // 
            resources.ApplyResources(this.selectAllBtn, "selectAllBtn");
            this.selectAllBtn.Name = "selectAllBtn";
            this.selectAllBtn.UseVisualStyleBackColor = true;
            this.selectAllBtn.Click += new EventHandler(this.OnSelectAllSelected);
            // 
            // clearSelectionPriceBtn
            // 
            resources.ApplyResources(this.clearSelectionPriceBtn, "clearSelectionPriceBtn");
            this.clearSelectionPriceBtn.Name = "clearSelectionPriceBtn";
            this.clearSelectionPriceBtn.UseVisualStyleBackColor = true;
            this.clearSelectionPriceBtn.Click += new EventHandler(this.OnClearSelected);
            // 
            // changeLaborHoursCB
            // 
            resources.ApplyResources(this.changeLaborHoursCB, "changeLaborHoursCB");
            this.changeLaborHoursCB.Name = "changeLaborHoursCB";
            this.changeLaborHoursCB.UseVisualStyleBackColor = true;
            this.changeLaborHoursCB.CheckedChanged += new EventHandler(this.OnCheckChanged);
            // 
            // changeInstallPriceCB
            // 
            resources.ApplyResources(this.changeInstallPriceCB, "changeInstallPriceCB");
            this.changeInstallPriceCB.Name = "changeInstallPriceCB";
            this.changeInstallPriceCB.UseVisualStyleBackColor = true;
            this.changeInstallPriceCB.CheckedChanged += new EventHandler(this.OnCheckChanged);
            // 
            // changeGuaranteePriceCB
            // 
            resources.ApplyResources(this.changeGuaranteePriceCB, "changeGuaranteePriceCB");
            this.changeGuaranteePriceCB.Name = "changeGuaranteePriceCB";
            this.changeGuaranteePriceCB.UseVisualStyleBackColor = true;
            this.changeGuaranteePriceCB.CheckedChanged += new EventHandler(this.OnCheckChanged);
            // 
            // changeListPriceCB
            // 
            resources.ApplyResources(this.changeListPriceCB, "changeListPriceCB");
            this.changeListPriceCB.Name = "changeListPriceCB";
            this.changeListPriceCB.UseVisualStyleBackColor = true;
            this.changeListPriceCB.CheckedChanged += new EventHandler(this.OnCheckChanged);
            // 
            // changeDeliveryPriceCB
            // 
            resources.ApplyResources(this.changeDeliveryPriceCB, "changeDeliveryPriceCB");
            this.changeDeliveryPriceCB.Name = "changeDeliveryPriceCB";
            this.changeDeliveryPriceCB.UseVisualStyleBackColor = true;
            this.changeDeliveryPriceCB.CheckedChanged += new EventHandler(this.OnCheckChanged);
            // 
            // changeLaborPriceCB
            // 
            resources.ApplyResources(this.changeLaborPriceCB, "changeLaborPriceCB");
            this.changeLaborPriceCB.Name = "changeLaborPriceCB";
            this.changeLaborPriceCB.UseVisualStyleBackColor = true;
            this.changeLaborPriceCB.CheckedChanged += new EventHandler(this.OnCheckChanged);
            // 
            // changeCostCB
            // 
            resources.ApplyResources(this.changeCostCB, "changeCostCB");
            this.changeCostCB.Name = "changeCostCB";
            this.changeCostCB.UseVisualStyleBackColor = true;
            this.changeCostCB.CheckedChanged += new EventHandler(this.OnCheckChanged);
            // 
            // PlantSizesTab
            // 
            resources.ApplyResources(this.PlantSizesTab, "PlantSizesTab");
            this.PlantSizesTab.BackColor = Color.Transparent;
            this.PlantSizesTab.Controls.Add(this.categorySizeTree);
            this.PlantSizesTab.Controls.Add(this.sizeGrid);
            this.PlantSizesTab.Controls.Add(this.clearSelectionPlantBtn);
            this.PlantSizesTab.Controls.Add(this.changeSizeBtn);
            this.PlantSizesTab.Controls.Add(this.deleteSizeBtn);
            this.PlantSizesTab.Controls.Add(this.addSizeBtn);
            this.PlantSizesTab.Name = "PlantSizesTab";
            // 
            // categorySizeTree
            // 
            resources.ApplyResources(this.categorySizeTree, "categorySizeTree");
            this.categorySizeTree.CheckBoxes = true;
            this.categorySizeTree.Name = "categorySizeTree";
            this.categorySizeTree.AfterCheck += new TreeViewEventHandler(this.OnPlantSizeTreeCheckedChanged);
            this.categorySizeTree.BeforeExpand += new TreeViewCancelEventHandler(this.OnBeforeExpand);
            // 
            // sizeGrid
            // 
            resources.ApplyResources(this.sizeGrid, "sizeGrid");
            this.sizeGrid.AllowUserToAddRows = false;
            this.sizeGrid.AllowUserToDeleteRows = false;
            this.sizeGrid.AllowUserToResizeColumns = false;
            this.sizeGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(208, 222, 194);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            this.sizeGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.sizeGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(83, 125, 87);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.sizeGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.sizeGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sizeGrid.Columns.AddRange(new DataGridViewColumn[] { this.Prevalence, this.SizeOrUnit });
            this.sizeGrid.EnableHeadersVisualStyles = false;
            this.sizeGrid.Name = "sizeGrid";
            this.sizeGrid.ReadOnly = true;
            this.sizeGrid.RowHeadersVisible = false;
            this.sizeGrid.RowTemplate.Height = 24;
            this.sizeGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.sizeGrid.SelectionChanged += new EventHandler(this.OnPlantSizeSelectionChanged);
            // 
            // Prevalence
            // 
            resources.ApplyResources(this.Prevalence, "Prevalence");
            this.Prevalence.Name = "Prevalence";
            this.Prevalence.ReadOnly = true;
            // 
            // SizeOrUnit
            // 
            resources.ApplyResources(this.SizeOrUnit, "SizeOrUnit");
            this.SizeOrUnit.Name = "SizeOrUnit";
            this.SizeOrUnit.ReadOnly = true;
            // 
            // clearSelectionPlantBtn
            // 
            resources.ApplyResources(this.clearSelectionPlantBtn, "clearSelectionPlantBtn");
            this.clearSelectionPlantBtn.Name = "clearSelectionPlantBtn";
            this.clearSelectionPlantBtn.UseVisualStyleBackColor = true;
            this.clearSelectionPlantBtn.Click += new EventHandler(this.OnClearSelected);
            // 
            // changeSizeBtn
            // 
            resources.ApplyResources(this.changeSizeBtn, "changeSizeBtn");
            this.changeSizeBtn.Name = "changeSizeBtn";
            this.changeSizeBtn.UseVisualStyleBackColor = true;
            this.changeSizeBtn.Click += new EventHandler(this.OnChangeSize);
            // 
            // deleteSizeBtn
            // 
            resources.ApplyResources(this.deleteSizeBtn, "deleteSizeBtn");
            this.deleteSizeBtn.Name = "deleteSizeBtn";
            this.deleteSizeBtn.UseVisualStyleBackColor = true;
            this.deleteSizeBtn.Click += new EventHandler(this.OnDeleteSize);
            // 
            // addSizeBtn
            // 
            resources.ApplyResources(this.addSizeBtn, "addSizeBtn");
            this.addSizeBtn.Name = "addSizeBtn";
            this.addSizeBtn.UseVisualStyleBackColor = true;
            this.addSizeBtn.Click += new EventHandler(this.OnAddSize);
            // 
            // DiscountTab
            // 
            resources.ApplyResources(this.DiscountTab, "DiscountTab");
            this.DiscountTab.BackColor = Color.Transparent;
            this.DiscountTab.Controls.Add(this.discountNB);
            this.DiscountTab.Controls.Add(this.categoryDiscountTree);
            this.DiscountTab.Controls.Add(this.discountLbl);
            this.DiscountTab.Controls.Add(this.clearSelectionDiscountBtn);
            this.DiscountTab.Name = "DiscountTab";
            // 
            // discountNB
            // 
            resources.ApplyResources(this.discountNB, "discountNB");
            this.discountNB.DecimalPlaces = 4;
            this.discountNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.discountNB.Name = "discountNB";
            // 
            // categoryDiscountTree
            // 
            resources.ApplyResources(this.categoryDiscountTree, "categoryDiscountTree");
            this.categoryDiscountTree.CheckBoxes = true;
            this.categoryDiscountTree.Name = "categoryDiscountTree";
            this.categoryDiscountTree.AfterCheck += new TreeViewEventHandler(this.OnDiscountTreeCheckedChanged);
            this.categoryDiscountTree.BeforeExpand += new TreeViewCancelEventHandler(this.OnBeforeExpand);
            // 
            // discountLbl
            // 
            resources.ApplyResources(this.discountLbl, "discountLbl");
            this.discountLbl.Name = "discountLbl";
            // 
            // clearSelectionDiscountBtn
            // 
            resources.ApplyResources(this.clearSelectionDiscountBtn, "clearSelectionDiscountBtn");
            this.clearSelectionDiscountBtn.Name = "clearSelectionDiscountBtn";
            this.clearSelectionDiscountBtn.UseVisualStyleBackColor = true;
            this.clearSelectionDiscountBtn.Click += new EventHandler(this.OnClearSelected);
            // 
            // AdjustPricesTab
            // 
            resources.ApplyResources(this.AdjustPricesTab, "AdjustPricesTab");
            this.AdjustPricesTab.BackColor = Color.Transparent;
            this.AdjustPricesTab.Controls.Add(this.adjustPriceNB);
            this.AdjustPricesTab.Controls.Add(this.categoryAdjustPriceTree);
            this.AdjustPricesTab.Controls.Add(this.PricePercentLbl);
            this.AdjustPricesTab.Controls.Add(this.decreasePriceRB);
            this.AdjustPricesTab.Controls.Add(this.increasePriceRB);
            this.AdjustPricesTab.Controls.Add(this.clearSelectionAdjustBtn);
            this.AdjustPricesTab.Name = "AdjustPricesTab";
            // 
            // adjustPriceNB
            // 
            resources.ApplyResources(this.adjustPriceNB, "adjustPriceNB");
            this.adjustPriceNB.DecimalPlaces = 4;
            this.adjustPriceNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.adjustPriceNB.Name = "adjustPriceNB";
            // 
            // categoryAdjustPriceTree
            // 
            resources.ApplyResources(this.categoryAdjustPriceTree, "categoryAdjustPriceTree");
            this.categoryAdjustPriceTree.CheckBoxes = true;
            this.categoryAdjustPriceTree.Name = "categoryAdjustPriceTree";
            this.categoryAdjustPriceTree.AfterCheck += new TreeViewEventHandler(this.OnAdjustPriceTreeCheckedChanged);
            this.categoryAdjustPriceTree.BeforeExpand += new TreeViewCancelEventHandler(this.OnBeforeExpand);
            // 
            // PricePercentLbl
            // 
            resources.ApplyResources(this.PricePercentLbl, "PricePercentLbl");
            this.PricePercentLbl.Name = "PricePercentLbl";
            // 
            // decreasePriceRB
            // 
            resources.ApplyResources(this.decreasePriceRB, "decreasePriceRB");
            this.decreasePriceRB.Name = "decreasePriceRB";
            this.decreasePriceRB.TabStop = true;
            this.decreasePriceRB.UseVisualStyleBackColor = true;
            // 
            // increasePriceRB
            // 
            resources.ApplyResources(this.increasePriceRB, "increasePriceRB");
            this.increasePriceRB.Name = "increasePriceRB";
            this.increasePriceRB.TabStop = true;
            this.increasePriceRB.UseVisualStyleBackColor = true;
            // 
            // clearSelectionAdjustBtn
            // 
            resources.ApplyResources(this.clearSelectionAdjustBtn, "clearSelectionAdjustBtn");
            this.clearSelectionAdjustBtn.Name = "clearSelectionAdjustBtn";
            this.clearSelectionAdjustBtn.UseVisualStyleBackColor = true;
            this.clearSelectionAdjustBtn.Click += new EventHandler(this.OnClearSelected);
            // 
            // AdjustFavoritesTab
            // 
            resources.ApplyResources(this.AdjustFavoritesTab, "AdjustFavoritesTab");
            this.AdjustFavoritesTab.BackColor = Color.Transparent;
            this.AdjustFavoritesTab.Controls.Add(this.clearSelectionFavoriteBtn);
            this.AdjustFavoritesTab.Controls.Add(this.adjustFavoriteNB);
            this.AdjustFavoritesTab.Controls.Add(this.categoryAdjustFavoriteTree);
            this.AdjustFavoritesTab.Controls.Add(this.FavoritePercentLbl);
            this.AdjustFavoritesTab.Controls.Add(this.decreaseFavoriteRB);
            this.AdjustFavoritesTab.Controls.Add(this.increaseFavoriteRB);
            this.AdjustFavoritesTab.Name = "AdjustFavoritesTab";
            // 
            // clearSelectionFavoriteBtn
            // 
            resources.ApplyResources(this.clearSelectionFavoriteBtn, "clearSelectionFavoriteBtn");
            this.clearSelectionFavoriteBtn.Name = "clearSelectionFavoriteBtn";
            this.clearSelectionFavoriteBtn.UseVisualStyleBackColor = true;
            this.clearSelectionFavoriteBtn.Click += new EventHandler(this.OnClearSelected);
            // 
            // adjustFavoriteNB
            // 
            resources.ApplyResources(this.adjustFavoriteNB, "adjustFavoriteNB");
            this.adjustFavoriteNB.DecimalPlaces = 4;
            this.adjustFavoriteNB.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.adjustFavoriteNB.Name = "adjustFavoriteNB";
            // 
            // categoryAdjustFavoriteTree
            // 
            resources.ApplyResources(this.categoryAdjustFavoriteTree, "categoryAdjustFavoriteTree");
            this.categoryAdjustFavoriteTree.HideSelection = false;
            this.categoryAdjustFavoriteTree.Name = "categoryAdjustFavoriteTree";
            this.categoryAdjustFavoriteTree.AfterCollapse += new TreeViewEventHandler(this.OnAfterCollapse);
            this.categoryAdjustFavoriteTree.AfterExpand += new TreeViewEventHandler(this.OnAfterExpand);
            this.categoryAdjustFavoriteTree.AfterSelect += new TreeViewEventHandler(this.OnAdjustFavoritesCheckedChanged);
            // 
            // FavoritePercentLbl
            // 
            resources.ApplyResources(this.FavoritePercentLbl, "FavoritePercentLbl");
            this.FavoritePercentLbl.Name = "FavoritePercentLbl";
            // 
            // decreaseFavoriteRB
            // 
            resources.ApplyResources(this.decreaseFavoriteRB, "decreaseFavoriteRB");
            this.decreaseFavoriteRB.Name = "decreaseFavoriteRB";
            this.decreaseFavoriteRB.TabStop = true;
            this.decreaseFavoriteRB.UseVisualStyleBackColor = true;
            // 
            // increaseFavoriteRB
            // 
            resources.ApplyResources(this.increaseFavoriteRB, "increaseFavoriteRB");
            this.increaseFavoriteRB.Name = "increaseFavoriteRB";
            this.increaseFavoriteRB.TabStop = true;
            this.increaseFavoriteRB.UseVisualStyleBackColor = true;
            // 
            // applyBtn
            // 
            resources.ApplyResources(this.applyBtn, "applyBtn");
            this.applyBtn.Name = "applyBtn";
            this.applyBtn.UseVisualStyleBackColor = true;
            this.applyBtn.Click += new EventHandler(this.OnApply);
            // 
            // cancelBtn
            // 
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // okBtn
            // 
            resources.ApplyResources(this.okBtn, "okBtn");
            this.okBtn.Name = "okBtn";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new EventHandler(this.OnOK);
            // 
            // PriceAdjustmentForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.applyBtn);
            this.Controls.Add(this.PriceAdjustControl);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PriceAdjustmentForm";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.OnLoad);
            this.PriceAdjustControl.ResumeLayout(false);
            this.SetPricesTab.ResumeLayout(false);
            this.SetPricesTab.PerformLayout();
            ((ISupportInitialize)(this.changeLaborHoursNB)).EndInit();
            ((ISupportInitialize)(this.changeInstallPriceNB)).EndInit();
            ((ISupportInitialize)(this.changeGuaranteePriceNB)).EndInit();
            ((ISupportInitialize)(this.changeCostNB)).EndInit();
            ((ISupportInitialize)(this.changeLaborPriceNB)).EndInit();
            ((ISupportInitialize)(this.changeDeliveryPriceNB)).EndInit();
            ((ISupportInitialize)(this.changeListPriceNB)).EndInit();
            this.PlantSizesTab.ResumeLayout(false);
            ((ISupportInitialize)(this.sizeGrid)).EndInit();
            this.DiscountTab.ResumeLayout(false);
            this.DiscountTab.PerformLayout();
            ((ISupportInitialize)(this.discountNB)).EndInit();
            this.AdjustPricesTab.ResumeLayout(false);
            this.AdjustPricesTab.PerformLayout();
            ((ISupportInitialize)(this.adjustPriceNB)).EndInit();
            this.AdjustFavoritesTab.ResumeLayout(false);
            this.AdjustFavoritesTab.PerformLayout();
            ((ISupportInitialize)(this.adjustFavoriteNB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
