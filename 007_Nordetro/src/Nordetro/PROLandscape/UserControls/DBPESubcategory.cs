/*
 * A user control that shows one subcategory's pricing and labor settings beside its products as
 * 75x75 thumbnails, or, when Favorite is set, the items of the favorites folder FolderId with the
 * settings cleared and disabled. OnLoad fills the labor rate list and creates the image list, so
 * it has to run before the first Refresh, because ClearView and AddItem use that list. Refresh
 * loads the settings on the UI thread and then starts FillProductView as a long-running task. That
 * task sends each change back through Invoke: ClearView first, then SetProductCount, then AddItem
 * for each product, then EndAddItem. cancelToken and threadComplete are shared with that task, so
 * a newer Refresh or a selection can stop it. The settings controls save each edit straight away
 * through UpdateSubcategory, except while the loading flag is set.
 */
namespace Nordetro.PROLandscape.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using DataLayer.Services;
    using DataLayer.Services.Models;
    using DataLayer.Utilities;
    using Exceptions;
    using Models;
    using Properties;
    using Utilities;

    /// <summary>
    /// Summary description for Subcategory.
    /// </summary>
    public partial class DBPESubcategory : UserControl
    {
        /// <summary>
        /// The source for the product load that is running; Refresh cancels it and replaces it, and
        /// the task sets it back to null only when it finishes normally.
        /// </summary>
        private CancellationTokenSource cancelToken;

        /// <summary>
        /// Starts signaled, so a selection made before any load has begun does not block; Refresh
        /// resets it, and the task sets it again on every way out.
        /// </summary>
        private ManualResetEvent threadComplete = new ManualResetEvent(true);

        public int SubcategoryId { get; set; }

        /// <summary>
        /// Filled by Refresh when Favorite is off; the change handlers edit this object in place
        /// and save the whole object each time.
        /// </summary>
        public ISubcategory Subcategory { get; set; }

        public event ProductSelectedHandler ProductSelected;

        /// <summary>
        /// Chooses between folder mode, which reads FolderId, and subcategory mode, which reads
        /// SubcategoryId.
        /// </summary>
        public bool Favorite;

        public int FolderId;

        /// <summary>
        /// Set while Refresh assigns values to the controls, so their change handlers treat those
        /// assignments as loading and not as user edits.
        /// </summary>
        private bool loading;

        /// <summary>
        /// True while Mono raises EnabledChanged, whose Control.OnEnabledChanged calls Refresh.
        /// </summary>
        private bool repaintOnly;

        /// <summary>
        /// The progress widgets stay hidden until Refresh shows them for a load.
        /// </summary>
        public DBPESubcategory()
        {
            this.InitializeComponent();
            this.progressBar.Visible = false;
            this.progressLabel.Visible = false;
            this.productView.Visible = true;
        }

        /// <summary>
        /// Runs on the UI thread at the end of a load, and also when the load fails; it swaps the
        /// progress widgets back for the list.
        /// </summary>
        private void EndAddItem()
        {
            this.productView.Refresh();
            this.progressBar.Visible = false;
            this.progressLabel.Visible = false;
            this.productView.Visible = true;
        }

        /// <summary>
        /// The count becomes Maximum, so each AddItem step moves the bar by one; with no products,
        /// Minimum and Maximum are both 0.
        /// </summary>
        private void SetProductCount(int count)
        {
            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = count;
            this.progressBar.Value = 0;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke; the product is stored in Tag so that
        /// OnSelectViewItem can read its ProductId back later.
        /// </summary>
        private void AddItem(IProductImage product, Image image)
        {
            ListViewItem item = this.productView.Items.Add(product.ProductName);
            item.Tag = product;
            if (image == null)
            {
                // Index 0 is always the no-image thumbnail that ClearView and OnLoad add first.
                item.ImageIndex = 0;
            }
            else
            {
                // The count is read before the Add, so it equals the index the new image will get;
                // with the placeholder and two thumbnails present, the count is 3 and the new
                // image lands at 3.
                item.ImageIndex = productView.LargeImageList.Images.Count;
                productView.LargeImageList.Images.Add(image);
            }

            // The bar advances one step per product, within the range set by SetProductCount.
            this.progressBar.Value++;
        }

        private void ClearView()
        {
            this.productView.Items.Clear();
            // After the clear, the placeholder is added again so that index 0 keeps meaning that a
            // product has no image.
            this.productView.LargeImageList.Images.Clear();
            this.productView.LargeImageList.Images.Add(
                Resources.NoImageAvailable.GetThumbnailImage(75, 75, null, IntPtr.Zero));
        }

        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
                // Fill the labor rate combobox
                using (IProductService svc = ServiceLocator.Current.Get<IProductService>())
                {
                    // This first entry stands for no rate; Refresh selects index 0 when the
                    // subcategory has no RateId, and OnLaborRateChanged turns index 0 back into a
                    // null RateId.
                    ILaborRate noRate = DataFactory.Get<ILaborRate>();
                    noRate.Description = LabelStrings.Label_NoneSelected;
                    noRate.Rate = 0.0m;
                    this._laborRateCB.Items.Add(noRate);
                    foreach (ILaborRate rate in ServiceHandler.Process(svc.GetLaborRates()))
                    {
                        this._laborRateCB.Items.Add(rate);
                    }
                }

                // Set the dounble buffered property.
                this.productView.GetType().GetProperty("DoubleBuffered",
                        BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.productView, true);

                // Each thumbnail is resized to 75x75, and any pixel in the transparent color is
                // drawn as transparent.
                this.productView.LargeImageList = new ImageList();
                this.productView.LargeImageList.TransparentColor = Color.FromArgb(255, 0, 255);
                this.productView.LargeImageList.ImageSize = new Size(75, 75);
                this.productView.LargeImageList.ColorDepth = ColorDepth.Depth32Bit;
                this.productView.LargeImageList.Images.Add(
                    Resources.NoImageAvailable.GetThumbnailImage(75, 75, null, IntPtr.Zero));
            }
            catch (Exception ex)
            {
                // A failure here leaves the image list possibly uncreated, and the first ClearView
                // would then throw inside the load task.
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Mono's Control.OnEnabledChanged calls Refresh when the form is disabled and enabled
        /// around each dialog, where .NET only repaints; then the panel only repaints too.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            this.repaintOnly = true;
            // The finally clears the flag even if the base method throws, so later Refresh calls
            // still reload the data.
            try { base.OnEnabledChanged(e); } finally { this.repaintOnly = false; }
        }

        public override void Refresh()
        {
            // The Refresh caused by an enable change only repaints and skips the reload below.
            if (this.repaintOnly)
            {
                base.Refresh();
                return;
            }

            try
            {
                // The list stays hidden behind the progress bar until EndAddItem shows it again.
                this.progressBar.Visible = true;
                this.progressLabel.Visible = true;
                this.productView.Visible = false;
                this.loading = true;
                // This only signals the previous task; that task stops when it next checks, before
                // its next product, and this method does not wait for it.
                if (cancelToken != null)
                {
                    cancelToken.Cancel();
                }

                if (Favorite)
                {
                    // Folder mode has no subcategory, so its fields are blanked and every edit
                    // control is disabled; Subcategory is not fetched.
                    this._categoryName.Text = string.Empty;
                    this._discount.Enabled = false;
                    this._priceCalculationMethod.Enabled = false;
                    this._multiplier.Enabled = false;
                    this._laborCalculationMethod.Enabled = false;
                    this._laborRateCB.Enabled = false;
                    this._symbolLibrary.Text = string.Empty;
                    this._sizesCB.Enabled = false;
                    this._imagePath.Text = string.Empty;
                    this._setDefaultButton.Enabled = false;
                }
                else
                {
                    this._discount.Enabled = true;
                    this._priceCalculationMethod.Enabled = true;
                    this._laborCalculationMethod.Enabled = true;
                    this._laborRateCB.Enabled = true;
                    this._sizesCB.Enabled = true;
                    this._setDefaultButton.Enabled = true;
                    using (IProductService svc = ServiceLocator.Current.Get<IProductService>())
                    {
                        // Subcategory is fetched again on each Refresh, so the handlers save the
                        // values that were just loaded.
                        Subcategory = ServiceHandler.Process(svc.GetSubcategory(this.SubcategoryId));
                        this._categoryName.Text = Subcategory.Name;
                        // A null discount shows as 0; a value outside the control's range throws,
                        // the catch reports it, and the product load is never started.
                        this._discount.Value = Convert.ToDecimal(Subcategory.Discount.HasValue ? Subcategory.Discount.Value : 0);
                        // A null cost method selects index 0, and index 0 disables the multiplier.
                        this._priceCalculationMethod.SelectedIndex = Subcategory.CostMethod.HasValue ? Subcategory.CostMethod.Value : 0;
                        this._laborCalculationMethod.SelectedIndex = Subcategory.LaborType.HasValue ? Subcategory.LaborType.Value : 0;
                        this._multiplier.Value = Convert.ToDecimal(Subcategory.Multiplier.HasValue ? Subcategory.Multiplier.Value : 0);
                        this._symbolLibrary.Text = Subcategory.PlannerSLB;
                        this._imagePath.Text = Subcategory.ImagePath;

                        // set if the multipier text box is enabled
                        if (this._priceCalculationMethod.SelectedIndex == 0)
                        {
                            this._multiplier.Enabled = false;
                        }
                        else
                        {
                            this._multiplier.Enabled = true;
                        }

                        // If no entry's RateId matches, the selection stays as it was: the
                        // previous choice, or none on the first load.
                        if (Subcategory.RateId.HasValue)
                        {
                            for (int index = 0; index < this._laborRateCB.Items.Count; index++)
                            {
                                if (((ILaborRate)this._laborRateCB.Items[index]).RateId == Subcategory.RateId.Value)
                                {
                                    this._laborRateCB.SelectedIndex = index;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this._laborRateCB.SelectedIndex = 0;
                        }

                        // Index 0 of the labor calculation method disables the rate box, the same
                        // rule OnLaborCalculationChanged applies.
                        if (_laborCalculationMethod.SelectedIndex == 0)
                        {
                            this._laborRateCB.Enabled = false;
                        }
                        else
                        {
                            this._laborRateCB.Enabled = true;
                        }

                        List<ISizeOrUnitItem> sizes = ServiceHandler.Process(svc.GetSizes(SubcategoryId));
                        bool found = false;
                        this._sizesCB.Items.Clear();
                        foreach (ISizeOrUnitItem size in sizes)
                        {
                            int index = this._sizesCB.Items.Add(size.SizeOrUnit);
                            // If several sizes are marked as default, the last one wins; if none
                            // is marked, the first size is chosen; an empty list leaves nothing
                            // selected.
                            if (size.Default == true)
                            {
                                this._sizesCB.SelectedIndex = index;
                                found = true;
                            }
                        }

                        if (!found && this._sizesCB.Items.Count > 0)
                        {
                            this._sizesCB.SelectedIndex = 0;
                        }
                    }
                }

                // The reset has to come before the task starts, so a selection made during this
                // load waits for it to finish.
                this.threadComplete.Reset();
                this.cancelToken = new CancellationTokenSource();
                // The new source is passed as the task's state, and so is its token;
                // CancellationToken.None keeps the task itself from being cancelled before it
                // starts, so cancellation is seen only by the checks in the loop.
                Task.Factory.StartNew(this.FillProductView,
                    this.cancelToken,
                    CancellationToken.None,
                    TaskCreationOptions.LongRunning,
                    TaskScheduler.Default);
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
            finally
            {
                // loading is cleared whether or not the settings loaded, so later edits are saved
                // again.
                this.loading = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs on a worker thread; each control change goes through Invoke, which waits until the
        /// UI thread has run the delegate.
        /// </summary>
        private void FillProductView(object state)
        {
            AddItemCallback addItem = this.AddItem;
            ClearViewCallback clearView = this.ClearView;
            EndAddItemCallback endAddItem = this.EndAddItem;
            SetProductCountCallback setProductCount = this.SetProductCount;

            try
            {
                // The loop reads the token of its own source, so a later Refresh that replaces the
                // field does not change which token this run checks.
                CancellationTokenSource source = (CancellationTokenSource)state;
                CancellationToken cancel = source.Token;
                this.Invoke(clearView);
                if (Favorite)
                {
                    using (IFavoriteService svc = ServiceLocator.Current.Get<IFavoriteService>())
                    {
                        List<IFavoriteDetail> favorites = ServiceHandler.Process(svc.GetDetailsForFolder(this.FolderId));
                        this.Invoke(setProductCount, favorites.Count);
                        foreach (IFavoriteDetail favorite in favorites)
                        {
                            if (cancel.IsCancellationRequested)
                            {
                                // The event is set before returning, so a waiting selection goes
                                // on; EndAddItem is not called, and the newer load shows the list
                                // instead.
                                this.threadComplete.Set();
                                return;
                            }

                            // Always override with the type image or not to speed things up
                            Image image = favorite.ItemImage;

                            // Per the design if this SymbolTypeId had an image defined it would
                            // have been grabbed above, if it didn't grab the type image which
                            // will ALWAYS be here. For performance reasons it's probably OK to
                            // just grab it instead of trying to figure out if it exists because
                            // it will be in the cache after the first so it's already loaded.
                            IProductImage typeImage = ServiceHandler.Process(svc.GetProductImage(favorite.ObjectId.Value, favorite.PictureId.Value));
                            // A folder item with no stored image falls back to the file named by
                            // the type image; a file that fails to load leaves the image null, and
                            // the placeholder is shown.
                            if (image == null && !string.IsNullOrWhiteSpace(typeImage.ImagePath))
                            {
                                try
                                {
                                    image = Image.FromFile(typeImage.ImagePath).GetThumbnailImage(75, 75, null, IntPtr.Zero);
                                }
                                catch (Exception)
                                {
                                    image = null;
                                }
                            }

                            // The item's Tag becomes the type image record, not the favorite
                            // itself, so the selection reports that record's ProductId.
                            this.Invoke(addItem, typeImage, image);
                        }
                    }
                }
                else
                {
                    using (IProductService svc = ServiceLocator.Current.Get<IProductService>())
                    {
                        // This uses the id of the Subcategory that Refresh fetched, not the
                        // SubcategoryId property.
                        List<IProductImage> products = ServiceHandler.Process(svc.GetProductsBySubcategory(this.Subcategory.SubcategoryId));
                        this.Invoke(setProductCount, products.Count);
                        foreach (IProductImage product in products)
                        {
                            if (cancel.IsCancellationRequested)
                            {
                                this.threadComplete.Set();
                                return;
                            }

                            // Always override with the type image or not to speed things up
                            Image image = product.Thumbnail;
                            // The stored thumbnail comes first; only when it is null is the file
                            // at ImagePath read and reduced to 75x75.
                            if (image == null && !string.IsNullOrWhiteSpace(product.ImagePath))
                            {
                                try
                                {
                                    image = Image.FromFile(product.ImagePath).GetThumbnailImage(75, 75, null, IntPtr.Zero);
                                }
                                catch (Exception)
                                {
                                    image = null;
                                }
                            }

                            this.Invoke(addItem, product, image);
                        }
                    }
                }

                // Reached only after every item has been added without cancellation.
                this.Invoke(endAddItem);

                this.threadComplete.Set();
                // This clears the field only when no newer Refresh has already put a fresh source
                // in it.
                Interlocked.CompareExchange(ref this.cancelToken, null, source);
            }
            catch (Exception ex)
            {
                // On any failure, the list is shown with the items added so far and waiters are
                // released before the error is reported.
                this.Invoke(endAddItem);
                this.threadComplete.Set();
                ServiceHandler.DisplayException(ex);
            }
        }

        private void OnSelectViewItem(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndexChanged also fires when the selection is cleared, and then there is
                // nothing to report.
                if (this.productView.SelectedItems.Count > 0)
                {
                    // A running load is cancelled, and the UI thread blocks until the task signals
                    // threadComplete, before the selection is reported.
                    if (cancelToken != null)
                    {
                        cancelToken.Cancel();
                        this.threadComplete.WaitOne();
                    }

                    // The Tag was set by AddItem, so it holds the IProductImage shown for this
                    // item.
                    IProductImage product = this.productView.SelectedItems[0].Tag as IProductImage;
                    if (ProductSelected != null)
                    {
                        ProductSelected(this, new ProductSelectedEventArgs(product.ProductId));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown in a message box, not through
                // ServiceHandler.DisplayException.
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnPriceCalculationChanged(object sender, EventArgs e)
        {
            try
            {
                if (!loading)
                {
                    // The in-memory Subcategory keeps the new value even if the update below
                    // fails.
                    Subcategory.CostMethod = _priceCalculationMethod.SelectedIndex;
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.UpdateSubcategory(Subcategory));
                    }
                    // The multiplier is switched only after a successful save; a failure goes to
                    // the catch and leaves the multiplier's state unchanged.
                    if (Subcategory.CostMethod.Value == 0)
                    {
                        this._multiplier.Enabled = false;
                    }
                    else
                    {
                        this._multiplier.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        private void DiscountValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!loading)
                {
                    // The decimal from the control is stored as a double on the model, and the
                    // whole Subcategory is saved.
                    Subcategory.Discount = Convert.ToDouble(this._discount.Value);
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.UpdateSubcategory(Subcategory));
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        private void OnMultiplierChanged(object sender, EventArgs e)
        {
            try
            {
                if (!loading)
                {
                    // A change here is saved even while the multiplier is disabled, for example
                    // when set by code outside a load.
                    Subcategory.Multiplier = Convert.ToDouble(this._multiplier.Value);
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.UpdateSubcategory(Subcategory));
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        private void OnLaborCalculationChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // The update goes through ServiceHandler.Process, and a failure is reported.
                Subcategory.LaborType = _laborCalculationMethod.SelectedIndex;

                try
                {
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.UpdateSubcategory(Subcategory));
                    }
                }
                catch (Exception ex)
                {
                    ServiceHandler.DisplayException(ex);
                    // Returning here skips the switch of the rate box when the save fails, the
                    // same outcome as in OnPriceCalculationChanged.
                    return;
                }

                if (_laborCalculationMethod.SelectedIndex == 0)
                {
                    this._laborRateCB.Enabled = false;
                }
                else
                {
                    this._laborRateCB.Enabled = true;
                }
            }
        }

        private void OnLaborRateChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // Index 0 is the no-rate entry added in OnLoad, so it maps to a null RateId; any
                // other index uses the selected rate's id.
                ILaborRate rate = this._laborRateCB.SelectedItem as ILaborRate;
                if (this._laborRateCB.SelectedIndex == 0)
                {
                    Subcategory.RateId = null;
                }
                else
                {
                    Subcategory.RateId = rate.RateId;
                }

                try
                {
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.UpdateSubcategory(Subcategory));
                    }
                }
                catch (Exception ex)
                {
                    ServiceHandler.DisplayException(ex);
                }
            }
        }

        private void OnSetDefaultSize(object sender, EventArgs e)
        {
            if (!loading)
            {
                // The combobox's current text is sent, not an index; the list itself is reloaded
                // only by the next Refresh.
                string size = this._sizesCB.Text;

                try
                {
                    using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.SetDefaultSize(Subcategory.SubcategoryId, size));
                    }
                }
                catch (Exception ex)
                {
                    ServiceHandler.DisplayException(ex);
                }
            }
        }
    }
}
