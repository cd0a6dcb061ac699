/*
 * A settings dialog with five tabs. It edits the image folder of each product subcategory, the
 * render, symbol, 3D model, tutorial, database and backup folders, the backup interval, and which
 * subcategories each poly type covers, and it can rebuild stored thumbnails. Data and product
 * services come from ServiceLocator and are disposed as soon as each call is done. Subcategory
 * path changes are saved through the product service, and the grid is then reloaded from the
 * service, so it shows stored values. Folder pickers write straight to Settings, while the backup
 * interval and poly type links are saved on every control change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// A tool window where changes are saved as they are made; OK closes with DialogResult.OK, and
    /// cancelButton closes through its own Cancel DialogResult without undoing anything done here.
    /// </summary>
    public class CommonTools : Form
    {
        #region Attributes

        /// <summary>
        /// Set while OnPolyTypeSelectionChanged selects list entries from code, so
        /// OnCategoryListSelectionChanged ignores the SelectedIndexChanged events those calls
        /// raise.
        /// </summary>
        private bool loading = false;

        #endregion

        #region Constructor

        public CommonTools()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs on Form.Load. Any exception from a service or control stops the rest of the loading
        /// and is shown in a message box titled with the exception type.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
                // The progress controls stay hidden until Rebuild shows them.
                _rebuildProgressBar.Visible = false;
                _elapsedTime.Visible = false;
                FillImagePathGrid();

                // SetState reads the grid's selection, so it runs after the grid has been filled.
                SetState();
                renderImagePicker.Text = Settings.RenderPath;
                symbolPathPicker.Text = Settings.SymbolPath;
                modelsPathPicker.Text = Settings.Model3DPath;
                tutorialsPathPicker.Text = Settings.TutorialPath;
                dbPathPicker.Text = Settings.DatabasePath;
                backupPathPicker.Text = Settings.BackupPath;
                
                // Get Backup Interval
                using (IDataService dataService = ServiceLocator.Current.Get<IDataService>())
                {
                    IServiceResult<int> result = dataService.GetBackupInterval();
                    // On a failed result the control keeps its designer value. Assigning a
                    // different value raises ValueChanged, so OnDaysBetweenBackupsChanged writes
                    // the same interval back through the data service.
                    if(result.Success)
                    {
                        daysBetweenBackups.Value = result.Result;
                    }
                }

                // One product service instance serves both lists and is disposed after them.
                using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
                {
                    // Populate the Poly types
                    IServiceResult<List<IPolyType>> polyTypesResult = productService.GetPolyTypes();
                    if(polyTypesResult.Success)
                    {
                        // Items are added as objects, so the combo shows their ToString text;
                        // OnPolyTypeSelectionChanged later casts them to PolyType, so the service
                        // must return that concrete type.
                        foreach (IPolyType polyItem in polyTypesResult.Result)
                        {
                            polyTypesCB.Items.Add(polyItem);
                        }
                    }

                    // Populate the existing category choices
                    IServiceResult<List<ISubcategoryNameItem>> categoryResult = productService.GetSubcategoryNames();
                    if(categoryResult.Success)
                    {
                        foreach (ISubcategoryNameItem item in categoryResult.Result)
                        {
                            // The list holds the item objects themselves; the selection handlers
                            // cast them to SubcategoryNameItem and compare SubcategoryId.
                            categoryList.Items.Add(item);
                        }
                    }
                }

                // Selecting the first poly type raises SelectedIndexChanged, so
                // OnPolyTypeSelectionChanged marks its subcategories in categoryList. If no poly
                // types were loaded, index 0 is out of range and the catch below reports the
                // exception.
                polyTypesCB.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// categoryPathButton acts on selected rows, so it is enabled only while at least one grid
        /// row is selected.
        /// </summary>
        private void SetState()
        {
            if (imagePathGrid.SelectedRows.Count == 0)
            {
                categoryPathButton.Enabled = false;
                return;
            }

            categoryPathButton.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the grid from the stored subcategory paths. Column 0 holds the item object,
        /// which OnCategoryPathClicked reads back; column 1 holds a display name; column 2 holds
        /// the image folder. A failed service result leaves the grid empty.
        /// </summary>
        private void FillImagePathGrid()
        {
            imagePathGrid.Rows.Clear();

            using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
            {
                IServiceResult<List<ISubcategoryPathItem>> result = productService.GetSubcategoryPaths();
                if(result.Success)
                {
                    foreach (ISubcategoryPathItem item in result.Result)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        row.CreateCells(imagePathGrid);

                        // Example: category "Plants" with subcategory "Trees/Shrubs" gives "Plants
                        // - Trees - Shrubs"; with subcategory "Trees" it gives "Plants - Trees".
                        string path = item.CategoryName + " - ";
                        if (item.SubcategoryName.Contains("/"))
                        {
                            path += item.SubcategoryName.Replace("/", " - ");
                        }
                        else
                        {
                            path += item.SubcategoryName;
                        }

                        row.Cells[0].Value = item;
                        row.Cells[1].Value = path;
                        row.Cells[2].Value = item.ImagePath;

                        imagePathGrid.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Offers the shared documents folder's PRO Landscape\Images as the root for every
        /// subcategory path, and applies it only after the user answers Yes.
        /// </summary>
        private void OnDefaultPathClick(object sender, EventArgs e)
        {
            try
            {
                string rootPath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments), @"PRO Landscape\Images");

                // Gives the root a trailing backslash, so the question text shows a folder path
                // ending in "\Images\" and the same string is passed on.
                if (!string.IsNullOrWhiteSpace(rootPath) && (!rootPath.EndsWith(@"\") && !rootPath.EndsWith("/")))
                {
                    rootPath += @"\";
                }

                if (MessageBox.Show(
                    string.Format(LabelStrings.Question_SetDefaultPaths, rootPath),
                    ErrorStrings.Title_PROLandscape,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Saves the new paths first, then refills the grid so it shows the stored
                    // values.
                    SetMasterPath(rootPath);
                    FillImagePathGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached after success, after a No answer and after a caught exception, so the wait
            // cursor is reset in each case.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Applies rootPath to every stored subcategory path; if the read fails, nothing is
        /// changed.
        /// </summary>
        private void SetMasterPath(string rootPath)
        {
            using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
            {
                IServiceResult<List<ISubcategoryPathItem>> result = productService.GetSubcategoryPaths();
                if(result.Success)
                {
                    SetSelectedMasterPath(rootPath, result.Result);
                }
            }
        }

        /// <summary>
        /// Assigns each item a folder under rootPath, changing the items in place, then saves the
        /// whole list with one update call. Items whose category or subcategory is "user" in any
        /// casing all get rootPath\User\. The others get rootPath\Category\Subcategory\, using
        /// SubcategoryPathName when it is not blank and SubcategoryName otherwise.
        /// </summary>
        private void SetSelectedMasterPath(string rootPath, List<ISubcategoryPathItem> updateList)
        {
            using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
            {
                foreach (ISubcategoryPathItem item in updateList)
                {
                    if (item.CategoryName.ToLower() != "user" && item.SubcategoryName.ToLower() != "user")
                    {
                        string subcatPath = string.IsNullOrWhiteSpace(item.SubcategoryPathName) ? item.SubcategoryName : item.SubcategoryPathName;
                        // Slash-separated names become nested folders. Example: root C:\Img,
                        // category Plants and path Trees/Evergreen give
                        // C:\Img\Plants\Trees\Evergreen\. Only the first two non-empty segments
                        // are used, so the name needs at least two.
                        if (subcatPath.Contains("/"))
                        {
                            string[] parts = subcatPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                            item.ImagePath = Path.Combine(rootPath, Path.Combine(item.CategoryName, Path.Combine(parts[0], parts[1])));
                            // A trailing backslash is added when the combined path has no
                            // separator at the end, matching the form the default root uses.
                            if (!string.IsNullOrWhiteSpace(item.ImagePath) && (!item.ImagePath.EndsWith(@"\") && !item.ImagePath.EndsWith("/")))
                            {
                                item.ImagePath += @"\";
                            }
                        }
                        else
                        {
                            item.ImagePath = Path.Combine(rootPath, Path.Combine(item.CategoryName, subcatPath));
                            if (!string.IsNullOrWhiteSpace(item.ImagePath) && (!item.ImagePath.EndsWith(@"\") && !item.ImagePath.EndsWith("/")))
                            {
                                item.ImagePath += @"\";
                            }
                        }
                    }
                    else
                    {
                        // Example: root C:\Img gives C:\Img\User, and the check below makes it
                        // C:\Img\User\.
                        item.ImagePath = Path.Combine(rootPath, "User");
                        if (!string.IsNullOrWhiteSpace(item.ImagePath) && (!item.ImagePath.EndsWith(@"\") && !item.ImagePath.EndsWith("/")))
                        {
                            item.ImagePath += @"\";
                        }
                    }
                }

                // Saved once after the loop; callers then refill the grid, which replaces the row
                // objects with fresh ones from the service.
                productService.UpdateSubcateogryPaths(updateList);
            }
        }

        /// <summary>
        /// Closes with OK; all edits have already been saved by the handlers, so nothing more is
        /// written here.
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Works like OnDefaultPathClick, but the root comes from a folder dialog opened at
        /// Settings.ImagePath. The chosen path may lack a trailing separator; Path.Combine in
        /// SetSelectedMasterPath handles both forms.
        /// </summary>
        private void OnSetMasterPathClicked(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Settings.ImagePath;
                folderBrowserDialog.Description = LabelStrings.Label_SelectImageFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    SetMasterPath(folderBrowserDialog.SelectedPath);
                    FillImagePathGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Arrow;
        }

        private void OnPathGridSelectionChanged(object sender, EventArgs e)
        {
            SetState();
        }

        /// <summary>
        /// Applies a chosen root only to the selected rows. The items are read from column 0, where
        /// FillImagePathGrid stored them, and the grid is reloaded afterwards.
        /// </summary>
        private void OnCategoryPathClicked(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Settings.ImagePath;
                folderBrowserDialog.Description = LabelStrings.Label_SelectImageFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    List<ISubcategoryPathItem> list = new List<ISubcategoryPathItem>();

                    foreach (DataGridViewRow row in imagePathGrid.SelectedRows)
                    {
                        list.Add((ISubcategoryPathItem)row.Cells[0].Value);
                    }

                    SetSelectedMasterPath(folderBrowserDialog.SelectedPath, list);
                    FillImagePathGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The render, symbol and model folders are stored with a backslash added if missing, so
        /// D:\Renders becomes D:\Renders\. This dialog opens at Settings.ImagePath rather than the
        /// current render path.
        /// </summary>
        private void OnSelectRenderPath(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Settings.ImagePath;
                folderBrowserDialog.Description = LabelStrings.Label_SelectRenderFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    string path = folderBrowserDialog.SelectedPath;
                    if (!path.EndsWith(@"\") && !path.EndsWith("/"))
                    {
                        path += @"\";
                    }

                    Settings.RenderPath = path;
                    renderImagePicker.Text = path;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnSymbolLibrarySelect(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Settings.SymbolPath;
                folderBrowserDialog.Description = LabelStrings.Label_SelectSymbolFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    string path = folderBrowserDialog.SelectedPath;
                    if (!path.EndsWith(@"\") && !path.EndsWith("/"))
                    {
                        path += @"\";
                    }

                    Settings.SymbolPath = path;
                    symbolPathPicker.Text = path;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On3DModelSelect(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Settings.Model3DPath;
                folderBrowserDialog.Description = LabelStrings.Label_SelectModelFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    string path = folderBrowserDialog.SelectedPath;
                    if (!path.EndsWith(@"\") && !path.EndsWith("/"))
                    {
                        path += @"\";
                    }

                    Settings.Model3DPath = path;
                    modelsPathPicker.Text = path;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The tutorial, database and backup folders are stored exactly as the dialog returns them,
        /// with no separator added.
        /// </summary>
        private void OnTutorialSelect(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Settings.TutorialPath;
                folderBrowserDialog.Description = LabelStrings.Label_SelectTutorialFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    Settings.TutorialPath = folderBrowserDialog.SelectedPath;
                    tutorialsPathPicker.Text = folderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnDatabasePathSelect(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Settings.DatabasePath;
                folderBrowserDialog.Description = LabelStrings.Label_SelectDatabaseFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    Settings.DatabasePath = folderBrowserDialog.SelectedPath;
                    dbPathPicker.Text = folderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnBackupPathSelect(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Settings.BackupPath;
                folderBrowserDialog.Description = LabelStrings.Label_SelectBackupFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    Settings.BackupPath = folderBrowserDialog.SelectedPath;
                    backupPathPicker.Text = folderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves on every value change, including each arrow click and the assignment made in
        /// OnLoad. Convert.ToInt32 rounds any fractional decimal to a whole number of days.
        /// </summary>
        private void OnDaysBetweenBackupsChanged(object sender, EventArgs e)
        {
            using (IDataService dataService = ServiceLocator.Current.Get<IDataService>())
            {
                dataService.SetBackupInterval(Convert.ToInt32(daysBetweenBackups.Value));
            }
        }

        /// <summary>
        /// Mirrors the selected poly type in categoryList: each entry is selected exactly when its
        /// SubcategoryId is in the poly type's SubcategoryIds.
        /// </summary>
        private void OnPolyTypeSelectionChanged(object sender, EventArgs e)
        {
            PolyType pt = (PolyType)polyTypesCB.SelectedItem;

            // Each SetSelected raises SelectedIndexChanged. Without this flag,
            // OnCategoryListSelectionChanged would clear pt.SubcategoryIds and refill it from the
            // partly updated list, dropping the ids of entries not yet visited.
            loading = true;

            for (int i = 0; i < categoryList.Items.Count; i++)
            {
                SubcategoryNameItem subcat = (SubcategoryNameItem)categoryList.Items[i];

                categoryList.SetSelected(i, pt.SubcategoryIds.Contains(subcat.SubcategoryId));
            }

            loading = false;
        }

        /// <summary>
        /// Rebuilds the selected poly type's SubcategoryIds from the whole current selection and
        /// saves it on each user change. The PolyType object held in the combo is changed in place,
        /// so selecting it again later shows the new links.
        /// </summary>
        private void OnCategoryListSelectionChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                PolyType pt = (PolyType)polyTypesCB.SelectedItem;
                pt.SubcategoryIds.Clear();

                foreach (SubcategoryNameItem subcat in categoryList.SelectedItems)
                {
                    pt.SubcategoryIds.Add(subcat.SubcategoryId);
                }

                using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
                {
                    productService.UpdatePolyType(pt);
                }
            }
        }

        /// <summary>
        /// Refreshes the small thumbnail of every item; the wait cursor is reset after success or a
        /// reported error.
        /// </summary>
        private void OnRebuildAllClicked(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Rebuild(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Refreshes both thumbnail sizes for the quote thumbnail list only.
        /// </summary>
        private void OnRebuildThumbnails(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Rebuild(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Runs on the UI thread, so the form does not respond until it finishes. Each picture file
        /// is loaded, drawn onto a white 24-bit square of ThumbnailSize and saved through
        /// UpdateThumbnail. With bAll the list comes from GetAllThumbnails and only Thumbnail is
        /// set. Otherwise it comes from GetQuoteThumbnails and BigThumbnail is also set.
        /// </summary>
        private void Rebuild(bool bAll)
        {
            try
            {
                DateTime start = DateTime.Now;
                // Counts down the items left before the next estimate, so the label is updated
                // once every 50 items.
                int progCounter = 50;

                _rebuildProgressBar.Visible = true;
                _rebuildProgressBar.Minimum = 0;
                _rebuildProgressBar.Maximum = 100;
                _rebuildProgressBar.Value = 0;
                // Shows the near-zero elapsed TimeSpan until the first estimate replaces it.
                _elapsedTime.Text = string.Format("{0}", DateTime.Now - start);
                _elapsedTime.Visible = true;

                int imageWidth = Settings.ThumbnailSize;
                int imageHeight = Settings.ThumbnailSize;
                int bigWidth = Settings.BigThumbnailSize;
                int bigHeight = Settings.BigThumbnailSize;

                using (ICachedProductService prodService = ServiceLocator.Current.Get<ICachedProductService>())
                {
                    if (bAll)
                    {
                        List<IThumbnailItem> all = ServiceHandler.Process<List<IThumbnailItem>>(prodService.GetAllThumbnails());
                        // Maximum equals the item count, so one Increment per item fills the bar.
                        _rebuildProgressBar.Maximum = all.Count;

                        foreach (IThumbnailItem item in all)
                        {
                            string pic = string.Empty;
                            try
                            {
                                // A name with no drive colon and no backslash is taken as relative
                                // to the item's ImagePath; any other name is used as a full path.
                                // Example: ImagePath C:\Img\Plants\ and rose.jpg give
                                // C:\Img\Plants\rose.jpg.
                                if (!item.PictureFileName.Contains(":") && !item.PictureFileName.Contains(@"\"))
                                {
                                    pic = Path.Combine(item.ImagePath, item.PictureFileName);
                                }
                                else
                                {
                                    pic = item.PictureFileName;
                                }

                                using (Image imageThumb = Image.FromFile(pic))
                                {
                                    Bitmap bmp = new Bitmap(imageWidth, imageHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                                    using (Graphics gr = Graphics.FromImage(bmp))
                                    {
                                        gr.Clear(Color.White);
                                        // DrawImage stretches the source to fill the whole square,
                                        // so a non-square picture changes its proportions; white
                                        // shows only where the source is transparent.
                                        gr.DrawImage(imageThumb, 0, 0, imageWidth, imageHeight);
                                    }
                                    item.Thumbnail = bmp;

                                    ServiceHandler.Process(prodService.UpdateThumbnail(item));
                                }
                            }
                            catch (Exception)
                            {
                            }

                            // Progress advances even when the item above failed, because the empty
                            // catch drops any exception for that single item and the loop moves
                            // on.
                            _rebuildProgressBar.Increment(1);
                            progCounter--;
                            if (progCounter <= 0)
                            {
                                TimeSpan remainingTime = DateTime.Now - start;
                                // remainingTime holds the elapsed time. The estimate is elapsed ms
                                // / items done × items left. Example: 10,000 ms after 50 of 250
                                // items gives 10000 / 50 × 200 = 40,000 ms, shown as 0:00:40.
                                int estimatedRemaining = Convert.ToInt32(remainingTime.TotalMilliseconds / _rebuildProgressBar.Value * (_rebuildProgressBar.Maximum - _rebuildProgressBar.Value));
                                int hours = 0;
                                int minutes = 0;
                                int seconds = 0;
                                CalculateEstimate(estimatedRemaining, out hours, out minutes, out seconds);
                                _elapsedTime.Text = string.Format("Estimated time remaining: {0}:{1:00}:{2:00}", hours, minutes, seconds);

                                // Refresh repaints the label at once, because the loop keeps the
                                // UI thread from handling paint messages.
                                _elapsedTime.Refresh();

                                progCounter = 50;
                            }
                        }
                    }
                    else
                    {
                        // The same loop as above, run over the quote thumbnail list.
                        List<IThumbnailItem> images = ServiceHandler.Process<List<IThumbnailItem>>(prodService.GetQuoteThumbnails());
                        _rebuildProgressBar.Maximum = images.Count;
                        foreach (IThumbnailItem item in images)
                        {
                            string pic = string.Empty;
                            try
                            {
                                if (!item.PictureFileName.Contains(":") && !item.PictureFileName.Contains(@"\"))
                                {
                                    pic = Path.Combine(item.ImagePath, item.PictureFileName);
                                }
                                else
                                {
                                    pic = item.PictureFileName;
                                }

                                using (Image imageThumb = Image.FromFile(pic))
                                {
                                    Bitmap bmp = new Bitmap(imageWidth, imageHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                                    using (Graphics gr = Graphics.FromImage(bmp))
                                    {
                                        gr.Clear(Color.White);
                                        gr.DrawImage(imageThumb, 0, 0, imageWidth, imageHeight);
                                    }
                                    item.Thumbnail = bmp;
                                    // Scales the original picture, not the small bitmap, to the
                                    // big size; GDI+ does not use the abort callback, so null and
                                    // a zero pointer are passed.
                                    item.BigThumbnail = imageThumb.GetThumbnailImage(bigWidth, bigHeight, null, System.IntPtr.Zero);

                                    ServiceHandler.Process(prodService.UpdateThumbnail(item));
                                }
                            }
                            catch (Exception)
                            {
                            }

                            _rebuildProgressBar.Increment(1);
                            progCounter--;
                            if (progCounter <= 0)
                            {
                                TimeSpan remainingTime = DateTime.Now - start;
                                int estimatedRemaining = Convert.ToInt32(remainingTime.TotalMilliseconds / _rebuildProgressBar.Value * (_rebuildProgressBar.Maximum - _rebuildProgressBar.Value));
                                int hours = 0;
                                int minutes = 0;
                                int seconds = 0;
                                CalculateEstimate(estimatedRemaining, out hours, out minutes, out seconds);
                                _elapsedTime.Text = string.Format("Estimated time remaining: {0}:{1:00}:{2:00}", hours, minutes, seconds);

                                _elapsedTime.Refresh();

                                progCounter = 50;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when fetching the list or a control update throws; per-item errors never
                // get here.
                ServiceHandler.DisplayException(ex);
            }

            // Runs after success and after a reported error alike.
            _rebuildProgressBar.Visible = false;
            _elapsedTime.Visible = false;
        }

        /// <summary>
        /// Splits milliseconds into whole hours, minutes and seconds by integer division, dropping
        /// leftover milliseconds. Example: 3,725,400 ms gives 1 hour with 125,400 left, then 2
        /// minutes with 5,400 left, then 5 seconds, shown as 1:02:05.
        /// </summary>
        private void CalculateEstimate(int remaining, out int hours, out int minutes, out int seconds)
        {
            hours = remaining / (1000 * 60 * 60);
            if (hours * (1000 * 60 * 60) > remaining)
            {
                hours = hours - 1;
            }
            int tmpTime = remaining - (hours * (1000 * 60 * 60));
            minutes = tmpTime / (1000 * 60);
            if (minutes * (1000 * 60) > tmpTime)
            {
                minutes = minutes - 1;
            }
            tmpTime -= minutes * (1000 * 60);
            seconds = tmpTime / 1000;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Releases the designer container when it is present, then lets Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the five tab pages and their controls, takes sizes, positions and texts from the
        /// form's resources, and wires events. Load goes to OnLoad, grid selection goes to
        /// SetState, the pickers' SelectContent events go to the folder handlers, combo and list
        /// selection go to the poly type handlers, and the two buttons go to Rebuild. categoryList
        /// allows extended multi-selection, which OnCategoryListSelectionChanged reads as a set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonTools));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.defaultPathButton = new System.Windows.Forms.Button();
            this.setMasterPathButton = new System.Windows.Forms.Button();
            this.categoryPathButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.imagePathGrid = new System.Windows.Forms.DataGridView();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImagePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.daysBetweenBackups = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.categoryList = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.polyTypesCB = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.rebuildThumbnailPicturesButton = new System.Windows.Forms.Button();
            this.rebuildAllThumbnailsButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this._elapsedTime = new System.Windows.Forms.Label();
            this.tutorialsPathPicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.modelsPathPicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.symbolPathPicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.renderImagePicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.backupPathPicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.dbPathPicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this._rebuildProgressBar = new Nordetro.PROLandscape.UserControls.PercentageProgressBar();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePathGrid)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daysBetweenBackups)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.defaultPathButton);
            this.tabPage1.Controls.Add(this.setMasterPathButton);
            this.tabPage1.Controls.Add(this.categoryPathButton);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.imagePathGrid);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // defaultPathButton
            // 
            resources.ApplyResources(this.defaultPathButton, "defaultPathButton");
            this.defaultPathButton.Name = "defaultPathButton";
            this.defaultPathButton.UseVisualStyleBackColor = true;
            this.defaultPathButton.Click += new System.EventHandler(this.OnDefaultPathClick);
            // 
            // setMasterPathButton
            // 
            resources.ApplyResources(this.setMasterPathButton, "setMasterPathButton");
            this.setMasterPathButton.Name = "setMasterPathButton";
            this.setMasterPathButton.UseVisualStyleBackColor = true;
            this.setMasterPathButton.Click += new System.EventHandler(this.OnSetMasterPathClicked);
            // 
            // categoryPathButton
            // 
            resources.ApplyResources(this.categoryPathButton, "categoryPathButton");
            this.categoryPathButton.Name = "categoryPathButton";
            this.categoryPathButton.UseVisualStyleBackColor = true;
            this.categoryPathButton.Click += new System.EventHandler(this.OnCategoryPathClicked);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // imagePathGrid
            // 
            this.imagePathGrid.AllowUserToAddRows = false;
            this.imagePathGrid.AllowUserToDeleteRows = false;
            this.imagePathGrid.AllowUserToResizeColumns = false;
            this.imagePathGrid.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(208, 222, 194);
            alternatingRowStyle.ForeColor = System.Drawing.Color.Black;
            this.imagePathGrid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.imagePathGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(83, 125, 87);
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.imagePathGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            resources.ApplyResources(this.imagePathGrid, "imagePathGrid");
            this.imagePathGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.imagePathGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.Category,
            this.ImagePath});
            this.imagePathGrid.EnableHeadersVisualStyles = false;
            this.imagePathGrid.Name = "imagePathGrid";
            this.imagePathGrid.RowHeadersVisible = false;
            this.imagePathGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.imagePathGrid.SelectionChanged += new System.EventHandler(this.OnPathGridSelectionChanged);
            // 
            // Item
            // 
            resources.ApplyResources(this.Item, "Item");
            this.Item.Name = "Item";
            // 
            // Category
            // 
            resources.ApplyResources(this.Category, "Category");
            this.Category.Name = "Category";
            // 
            // ImagePath
            // 
            resources.ApplyResources(this.ImagePath, "ImagePath");
            this.ImagePath.Name = "ImagePath";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.tutorialsPathPicker);
            this.tabPage2.Controls.Add(this.modelsPathPicker);
            this.tabPage2.Controls.Add(this.symbolPathPicker);
            this.tabPage2.Controls.Add(this.renderImagePicker);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.backupPathPicker);
            this.tabPage3.Controls.Add(this.dbPathPicker);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.daysBetweenBackups);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // daysBetweenBackups
            // 
            resources.ApplyResources(this.daysBetweenBackups, "daysBetweenBackups");
            this.daysBetweenBackups.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.daysBetweenBackups.Name = "daysBetweenBackups";
            this.daysBetweenBackups.ValueChanged += new System.EventHandler(this.OnDaysBetweenBackupsChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.categoryList);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.polyTypesCB);
            this.tabPage4.Controls.Add(this.label8);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // categoryList
            // 
            this.categoryList.FormattingEnabled = true;
            resources.ApplyResources(this.categoryList, "categoryList");
            this.categoryList.Name = "categoryList";
            this.categoryList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.categoryList.SelectedIndexChanged += new System.EventHandler(this.OnCategoryListSelectionChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // polyTypesCB
            // 
            this.polyTypesCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.polyTypesCB.FormattingEnabled = true;
            resources.ApplyResources(this.polyTypesCB, "polyTypesCB");
            this.polyTypesCB.Name = "polyTypesCB";
            this.polyTypesCB.SelectedIndexChanged += new System.EventHandler(this.OnPolyTypeSelectionChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this._elapsedTime);
            this.tabPage5.Controls.Add(this._rebuildProgressBar);
            this.tabPage5.Controls.Add(this.rebuildThumbnailPicturesButton);
            this.tabPage5.Controls.Add(this.rebuildAllThumbnailsButton);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // rebuildThumbnailPicturesButton
            // 
            resources.ApplyResources(this.rebuildThumbnailPicturesButton, "rebuildThumbnailPicturesButton");
            this.rebuildThumbnailPicturesButton.Name = "rebuildThumbnailPicturesButton";
            this.rebuildThumbnailPicturesButton.UseVisualStyleBackColor = true;
            this.rebuildThumbnailPicturesButton.Click += new System.EventHandler(this.OnRebuildThumbnails);
            // 
            // rebuildAllThumbnailsButton
            // 
            resources.ApplyResources(this.rebuildAllThumbnailsButton, "rebuildAllThumbnailsButton");
            this.rebuildAllThumbnailsButton.Name = "rebuildAllThumbnailsButton";
            this.rebuildAllThumbnailsButton.UseVisualStyleBackColor = true;
            this.rebuildAllThumbnailsButton.Click += new System.EventHandler(this.OnRebuildAllClicked);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOK);
            // 
            // _elapsedTime
            // 
            resources.ApplyResources(this._elapsedTime, "_elapsedTime");
            this._elapsedTime.Name = "_elapsedTime";
            // 
            // tutorialsPathPicker
            // 
            this.tutorialsPathPicker.BackColor = System.Drawing.SystemColors.Window;
            this.tutorialsPathPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tutorialsPathPicker, "tutorialsPathPicker");
            this.tutorialsPathPicker.Name = "tutorialsPathPicker";
            this.tutorialsPathPicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnTutorialSelect);
            // 
            // modelsPathPicker
            // 
            this.modelsPathPicker.BackColor = System.Drawing.SystemColors.Window;
            this.modelsPathPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.modelsPathPicker, "modelsPathPicker");
            this.modelsPathPicker.Name = "modelsPathPicker";
            this.modelsPathPicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.On3DModelSelect);
            // 
            // symbolPathPicker
            // 
            this.symbolPathPicker.BackColor = System.Drawing.SystemColors.Window;
            this.symbolPathPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.symbolPathPicker, "symbolPathPicker");
            this.symbolPathPicker.Name = "symbolPathPicker";
            this.symbolPathPicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnSymbolLibrarySelect);
            // 
            // renderImagePicker
            // 
            this.renderImagePicker.BackColor = System.Drawing.SystemColors.Window;
            this.renderImagePicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.renderImagePicker, "renderImagePicker");
            this.renderImagePicker.Name = "renderImagePicker";
            this.renderImagePicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnSelectRenderPath);
            // 
            // backupPathPicker
            // 
            this.backupPathPicker.BackColor = System.Drawing.SystemColors.Window;
            this.backupPathPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.backupPathPicker, "backupPathPicker");
            this.backupPathPicker.Name = "backupPathPicker";
            this.backupPathPicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnBackupPathSelect);
            // 
            // dbPathPicker
            // 
            this.dbPathPicker.BackColor = System.Drawing.SystemColors.Window;
            this.dbPathPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.dbPathPicker, "dbPathPicker");
            this.dbPathPicker.Name = "dbPathPicker";
            this.dbPathPicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnDatabasePathSelect);
            // 
            // _rebuildProgressBar
            // 
            resources.ApplyResources(this._rebuildProgressBar, "_rebuildProgressBar");
            this._rebuildProgressBar.Name = "_rebuildProgressBar";
            // 
            // CommonTools
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommonTools";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoad);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePathGrid)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.daysBetweenBackups)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Control Wiring

        /// <summary>
        /// Designer container released in Dispose when it is present.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button defaultPathButton;
        private System.Windows.Forms.Button setMasterPathButton;
        private System.Windows.Forms.Button categoryPathButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView imagePathGrid;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        /// <summary>
        /// Shared by every folder handler; each one resets ShowNewFolderButton, SelectedPath and
        /// Description before showing it.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        /// <summary>
        /// Holds the ISubcategoryPathItem object of each row, which OnCategoryPathClicked casts
        /// back.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImagePath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Nordetro.PROLandscape.UserControls.PickerControl tutorialsPathPicker;
        private Nordetro.PROLandscape.UserControls.PickerControl modelsPathPicker;
        private Nordetro.PROLandscape.UserControls.PickerControl symbolPathPicker;
        private Nordetro.PROLandscape.UserControls.PickerControl renderImagePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown daysBetweenBackups;
        private System.Windows.Forms.Label label7;
        private Nordetro.PROLandscape.UserControls.PickerControl backupPathPicker;
        private Nordetro.PROLandscape.UserControls.PickerControl dbPathPicker;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListBox categoryList;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox polyTypesCB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button rebuildThumbnailPicturesButton;
        private System.Windows.Forms.Button rebuildAllThumbnailsButton;
        /// <summary>
        /// Shown only while Rebuild runs; its Maximum is set to the item count and it advances by
        /// one per item.
        /// </summary>
        private Nordetro.PROLandscape.UserControls.PercentageProgressBar _rebuildProgressBar;
        private System.Windows.Forms.Label _elapsedTime;
        #endregion
    }
}
