/*
 * Edits one catalog product inside a tabbed user control: general text and flags, plant
 * attributes, six product pictures, eight rendering-style images with a plan symbol, and a price
 * grid with labor and cost settings. Refresh is the entry point; it loads Product, Subcategory and
 * LaborRate for ProductId through PriceGridUtility.GetObjects and then fills every page while
 * _loading is set, so the change handlers its assignments raise return without saving. The lookup
 * lists that PopulateGeneralPage searches are filled in OnLoad, so Refresh only finds real
 * selections after the Load event has run. After that, each handler copies the edited value onto
 * Product or onto a picture or render record, saves it through an IProductService obtained from
 * ServiceLocator, and calls SetState or PriceGridUtility to re-derive enablement, visible labor
 * columns and grid styles. Labor type, cost method and multiplier come from the product when it
 * sets them, and from its subcategory otherwise.
 */
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.ExtensibleDialogs;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.UserControls
{
    public partial class DBPEObject : UserControl
    {
        #region Public Fields

        /// <summary>
        /// The product being edited. Refresh replaces it through the out parameter of
        /// PriceGridUtility.GetObjects, and every handler changes this same instance before sending
        /// it to UpdateProduct, so edits build up on it between refreshes.
        /// </summary>
        public IProduct Product;
        /// <summary>
        /// Subcategory of the loaded product, loaded alongside it. It supplies the fallback labor
        /// type, cost method, multiplier and labor rate whenever the product's own value is null,
        /// the name FillTree uses to pick a node, and the symbol library file name in
        /// PopulateCADImages.
        /// </summary>
        public ISubcategory Subcategory;

        #endregion

        #region Public Properties

        /// <summary>
        /// Key of the product to show. Refresh passes it to PriceGridUtility.GetObjects, and
        /// FillPriceList and the price editors use it; nothing in this class changes it, so the
        /// caller sets it before calling Refresh.
        /// </summary>
        public int? ProductId { get; set; }

        /// <summary>
        /// Subcategory whose tree node FillTree selects. PopulateGeneralPage overwrites it with
        /// Product.SubcategoryId on every refresh, so a value set from outside lasts only until
        /// then.
        /// </summary>
        public int SubcategoryId { get; set; }

        /// <summary>
        /// Category whose node FillTree expands. Nothing in this class assigns it, so it keeps
        /// whatever the caller set; when no category node matches, nothing is expanded or selected.
        /// </summary>
        public int CategoryId { get; set; }

        #endregion

        #region Public Events

        /// <summary>
        /// Raised after the AddToFavorites dialog closes with OK, for any of the seven favorite
        /// buttons. It is not raised when the dialog is cancelled or when reading the picture
        /// record fails first.
        /// </summary>
        public event AddToFavoritesHandler OnAddFavorites;

        #endregion

        #region Private Fields

        /// <summary>
        /// One-based slot numbers, 1 to 6, of the product picture buttons that currently have a
        /// picture record. PopulateImagesPage rebuilds it, OnSelectImage adds or removes a slot,
        /// and SetState enables a slot's default radio and favorites button only while its number
        /// is in the list.
        /// </summary>
        private readonly List<int> _pictureIndexes;
        /// <summary>
        /// Regular and bold-italic fonts handed to PriceGridUtility.SetColumnStyles for the price
        /// grid; both are rebuilt at FontSize whenever the size buttons change it.
        /// </summary>
        private Font ScreenFont;
        private Font ItalicFont;
        /// <summary>
        /// Price grid font size in points, read from and written back to
        /// Settings.PriceGridFontSize; the size buttons keep it between 8 and 20.
        /// </summary>
        private float FontSize;
        /// <summary>
        /// Set by Refresh while it fills the controls. Every change handler that saves data returns
        /// at once while it is true, so the assignments made while loading are not written back to
        /// the database.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// True while Mono raises EnabledChanged, whose Control.OnEnabledChanged calls Refresh.
        /// </summary>
        private bool _repaintOnly;
        /// <summary>
        /// Controls built in OnSelectImage for a picture preview panel and laid out by
        /// P_SizeChanged. The season combo's selected index decides the PictureSeason value that
        /// OnSelectImage saves.
        /// </summary>
        private PictureBox _picBox;
        private Label _seasonLabel;
        private ComboBox _seasonCombo;
        /// <summary>
        /// Labor rate loaded with the product by GetObjects. OnLaborRateChanged replaces it with
        /// the selection in laborRateCB, and every PriceGridUtility call that builds or
        /// recalculates rows receives it.
        /// </summary>
        private ILaborRate LaborRate;

        #endregion

        /// <summary>
        /// Fonts are built from the saved grid font size. _pictureIndexes starts empty, so SetState
        /// treats every picture slot as empty until PopulateImagesPage fills it.
        /// </summary>
        public DBPEObject()
        {
            FontSize = Settings.PriceGridFontSize;
            ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
            ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Italic | FontStyle.Bold);
            InitializeComponent();
            _pictureIndexes = new List<int>();
        }

        #region Event Handlers

        /// <summary>
        /// Handles the Load event: sets up the category tree icons and fills the lookup combo boxes
        /// that PopulateGeneralPage later searches by text. Every call runs inside one try block,
        /// so a failure in any service call shows the exception and leaves the remaining lists
        /// unfilled.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
                _loading = false;

                // Images are added in a fixed order, so index 0 is the closed folder, 1 the open
                // folder and 2 the star; FillTree gives every node index 0. Magenta pixels are
                // drawn transparent.
                categoryTree.ImageList = new ImageList
                {
                    TransparentColor = Color.FromArgb(255, 0, 255),
                    ImageSize = new Size(16, 16),
                    ColorDepth = ColorDepth.Depth32Bit
                };
                categoryTree.ImageList.Images.Add(Resources.ClosedFolder);
                categoryTree.ImageList.Images.Add(Resources.OpenFolder);
                categoryTree.ImageList.Images.Add(Resources.Star);

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    // Display height entries go in key order GH_None, then GH_0 to GH_13, fifteen
                    // items in all, so combo index 0 is the None entry. PopulateGeneralPage
                    // matches Product.TypicalHeight against this text and OnValueChanged saves the
                    // selected text back.
                    var result = service.GetCurrentLocaleString(10, "GH_None");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_0");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_1");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_2");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_3");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_4");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_5");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_6");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_7");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_8");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_9");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_10");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_11");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_12");
                    _displayHeight.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(10, "GH_13");
                    _displayHeight.Items.Add(result.Result);

                    // Growth speed entries are added as GS_None, then GS_0 to GS_10, twelve items.
                    // The index arithmetic in PopulateGeneralPage and OnValueChanged relies on
                    // this order: stored speed n sits at index n + 1 and index 0 means no speed.
                    result = service.GetCurrentLocaleString(11, "GS_None");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_0");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_1");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_2");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_3");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_4");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_5");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_6");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_7");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_8");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_9");
                    _growthSpeed.Items.Add(result.Result);

                    result = service.GetCurrentLocaleString(11, "GS_10");
                    _growthSpeed.Items.Add(result.Result);

                    // ServiceHandler.Process unwraps each service result and throws on failure, so
                    // a failing lookup stops the fill here. The items are the returned objects
                    // themselves; the combo shows their ToString text, and FindString later
                    // matches against that text.
                    foreach (var classification in ServiceHandler.Process(service.GetClassifications()))
                    {
                        _classifications.Items.Add(classification);
                    }

                    foreach (var color in ServiceHandler.Process(service.GetColors()))
                    {
                        _colorList.Items.Add(color);
                    }

                    foreach (var soil in ServiceHandler.Process(service.GetSoils()))
                    {
                        _soilList.Items.Add(soil);
                    }

                    foreach (var contributor in ServiceHandler.Process(service.GetContributors()))
                    {
                        _contributors.Items.Add(contributor);
                    }

                    foreach (var webSite in ServiceHandler.Process(service.GetWebSites()))
                    {
                        _webSites.Items.Add(webSite);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than thrown, so the control still loads with
                // whatever lists were filled.
                ServiceHandler.DisplayException(ex);
            }

            _loading = false;
        }

        /// <summary>
        /// Re-derives enablement from the current state: which picture slots exist, whether a
        /// website is chosen, which labor type applies, and whether the product overrides the price
        /// calculation. It saves nothing; handlers call it after saving and Refresh calls it last.
        /// </summary>
        private void SetState()
        {
            // Each of the six slots follows the same rule: if _pictureIndexes holds its number,
            // its default radio and favorites button are enabled; otherwise both are disabled and
            // the radio is unchecked, so no empty slot stays marked as default.
            if (_pictureIndexes.Contains(1))
            {
                _defaultImage1.Enabled = true;
                _addToFavorites1.Enabled = true;
            }
            else
            {
                _defaultImage1.Enabled = false;
                _defaultImage1.Checked = false;
                _addToFavorites1.Enabled = false;
            }

            if (_pictureIndexes.Contains(2))
            {
                _defaultImage2.Enabled = true;
                _addToFavorites2.Enabled = true;
            }
            else
            {
                _defaultImage2.Enabled = false;
                _defaultImage2.Checked = false;
                _addToFavorites2.Enabled = false;
            }

            if (_pictureIndexes.Contains(3))
            {
                _defaultImage3.Enabled = true;
                _addToFavorites3.Enabled = true;
            }
            else
            {
                _defaultImage3.Enabled = false;
                _defaultImage3.Checked = false;
                _addToFavorites3.Enabled = false;
            }

            if (_pictureIndexes.Contains(4))
            {
                _defaultImage4.Enabled = true;
                _addToFavorites4.Enabled = true;
            }
            else
            {
                _defaultImage4.Enabled = false;
                _defaultImage4.Checked = false;
                _addToFavorites4.Enabled = false;
            }

            if (_pictureIndexes.Contains(5))
            {
                _defaultImage5.Enabled = true;
                _addToFavorites5.Enabled = true;
            }
            else
            {
                _defaultImage5.Enabled = false;
                _defaultImage5.Checked = false;
                _addToFavorites5.Enabled = false;
            }

            if (_pictureIndexes.Contains(6))
            {
                _defaultImage6.Enabled = true;
                _addToFavorites6.Enabled = true;
            }
            else
            {
                _defaultImage6.Enabled = false;
                _defaultImage6.Checked = false;
                _addToFavorites6.Enabled = false;
            }

            // The go button needs some website text; whitespace counts as empty.
            if (string.IsNullOrWhiteSpace(_webSites.Text))
            {
                goButton.Enabled = false;
            }
            else
            {
                goButton.Enabled = true;
            }

            // Labor type resolves from the product first, then the subcategory, then 0. Example:
            // product null and subcategory 1 give 1, which shows the hourly labor column below.
            var labor = 0;
            if (Product.LaborType != null)
            {
                labor = Product.LaborType.Value;
            }
            else if (Subcategory.LaborType != null)
            {
                labor = Subcategory.LaborType.Value;
            }

            flatRB.Enabled = labor == 0;
            hourlyRB.Enabled = labor != 0;

            flatRB.Enabled = !laborCalculationMethod.Checked;
            hourlyRB.Enabled = !laborCalculationMethod.Checked;

            // The list-price and cost-plus radios only apply when the product overrides the
            // subcategory, that is, when priceCalculationMethod is unchecked.
            listPriceRB.Enabled = !priceCalculationMethod.Checked;
            costPlusRB.Enabled = !priceCalculationMethod.Checked;
            // The multiplier is editable only for a product-level cost-plus method; with list
            // price, or while inheriting from the subcategory, it is disabled, although Refresh
            // still shows the inherited value.
            if (!priceCalculationMethod.Checked && costPlusRB.Checked)
            {
                multiplierNB.Enabled = true;
            }
            else
            {
                multiplierNB.Enabled = false;
            }

            // In the designer's column order, grid column 10 is LaborF and 11 is LaborH; only one
            // is shown, flat for labor 0 and hourly for any other value. Columns[] uses collection
            // order, so a user reordering columns does not change which one is hidden.
            priceGrid.SuspendLayout();
            if (labor == 0)
            {
                priceGrid.Columns[10].Visible = true;
                priceGrid.Columns[11].Visible = false;
            }
            else
            {
                priceGrid.Columns[11].Visible = true;
                priceGrid.Columns[10].Visible = false;
            }

            priceGrid.ResumeLayout();

            // A product with its own labor type gets both labor radios enabled, and the rate combo
            // only when hourly is chosen; a product inheriting its labor type ends with the radios
            // and the rate combo disabled.
            if (Product.LaborType != null)
            {
                flatRB.Enabled = true;
                hourlyRB.Enabled = true;
                if (flatRB.Checked)
                {
                    laborRateCB.Enabled = false;
                }
                else
                {
                    laborRateCB.Enabled = true;
                }
            }
            else
            {
                flatRB.Enabled = false;
                hourlyRB.Enabled = false;
                laborRateCB.Enabled = false;
            }
        }

        /// <summary>
        /// Mono's Control.OnEnabledChanged calls Refresh when the form is disabled and enabled
        /// around each dialog, where .NET only repaints; then the panel only repaints too.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            _repaintOnly = true;
            try { base.OnEnabledChanged(e); } finally { _repaintOnly = false; }
        }

        /// <summary>
        /// Reloads the product and rebuilds every page. The repaint-only path skips all data
        /// access. Otherwise _loading stays true for the whole load, so the many CheckedChanged,
        /// SelectedIndexChanged and TextChanged events raised by the assignments below do not save
        /// anything.
        /// </summary>
        public override void Refresh()
        {
            if (_repaintOnly)
            {
                base.Refresh();
                return;
            }

            _loading = true;

            try
            {
                // Loads Product, Subcategory and LaborRate for ProductId into the fields;
                // everything below depends on these three objects.
                PriceGridUtility.GetObjects(ProductId, out Product, out Subcategory, out LaborRate);

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    // PopulateGeneralPage has no handler of its own, so a failure there ends the
                    // load in the catch below; the price, images and CAD pages catch and show
                    // their own errors and let the load continue. The price grid styles and rows
                    // are then built from the objects just loaded.
                    PopulateGeneralPage();
                    PopulatePricePage(service);
                    PopulateImagesPage(service);
                    PopulateCADImages(service);
                    PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, Product, Subcategory);
                    FillPriceList(ProductId);
                }

                // These run after PopulatePricePage and replace the value it set from RateId: each
                // checkbox is checked when the product has no value of its own and so inherits
                // from the subcategory.
                laborCalculationMethod.Checked = Product.LaborType == null;
                priceCalculationMethod.Checked = Product.CostMethod == null;

                // Cost method resolves from the product, then the subcategory, then 0; 0 selects
                // list price and any other value selects cost plus. Example: product null and
                // subcategory 1 check costPlusRB.
                var costMethod = 0;
                if (Product.CostMethod != null)
                {
                    costMethod = Product.CostMethod.Value;
                }
                else if (Subcategory.CostMethod != null)
                {
                    costMethod = Subcategory.CostMethod.Value;
                }

                listPriceRB.Checked = costMethod == 0;
                costPlusRB.Checked = costMethod != 0;

                // The multiplier follows the same product, subcategory, default order, with 1 when
                // neither is set. NumericUpDown throws for a value outside its range, and that
                // lands in the catch below.
                if (Product.Multiplier != null)
                {
                    multiplierNB.Value = Convert.ToDecimal(Product.Multiplier.Value);
                }
                else if (Subcategory.Multiplier != null)
                {
                    multiplierNB.Value = Convert.ToDecimal(Subcategory.Multiplier.Value);
                }
                else
                {
                    multiplierNB.Value = 1;
                }

                // The checkbox captions name the subcategory's method, which the product uses
                // while the box is checked; 0 means flat and any other value hourly, and a missing
                // subcategory value is captioned as flat.
                if (Subcategory.LaborType != null)
                {
                    if (Subcategory.LaborType.Value == 0)
                    {
                        laborCalculationMethod.Text = LabelStrings.Label_FlatCalculationMethod;
                    }
                    else
                    {
                        laborCalculationMethod.Text = LabelStrings.Label_HourlyCalculationMethod;
                    }
                }
                else
                {
                    laborCalculationMethod.Text = LabelStrings.Label_FlatCalculationMethod;
                }

                // The same holds for price: a subcategory cost method of 0 or null is captioned as
                // price list, and any other value as cost plus.
                if (Subcategory.CostMethod != null)
                {
                    if (Subcategory.CostMethod.Value == 0)
                    {
                        priceCalculationMethod.Text = LabelStrings.Label_PriceListCalculationMethod;
                    }
                    else
                    {
                        priceCalculationMethod.Text = LabelStrings.Label_CostPlusCalculationMethod;
                    }
                }
                else
                {
                    priceCalculationMethod.Text = LabelStrings.Label_PriceListCalculationMethod;
                }

                // SetState runs last because it reads the radio and checkbox states set above.
                FillTree();
                SetState();
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);

            }
            finally
            {
                // Cleared in finally so that a failed load does not leave every handler muted.
                _loading = false;
            }

            // The control repaints even after a failed load, showing whatever was filled.
            base.Refresh();
        }

        /// <summary>
        /// Loads an image file and draws it stretched onto a new 24-bit bitmap of width by height
        /// cleared to white, so transparent areas come out white and the aspect ratio is not kept.
        /// The source is disposed before return, which releases the file, and the drawn copy stays
        /// valid. Any failure, such as a missing or unreadable file, returns null instead of
        /// throwing.
        /// </summary>
        private Image CreateThumbnailWithWhiteBackground(string imagePath, int width, int height)
        {
            try
            {
                using (var original = Image.FromFile(imagePath))
                {
                    var thumbnail = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                    using (var g = Graphics.FromImage(thumbnail))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(original, 0, 0, width, height);
                    }
                    return thumbnail;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A missing render record (NordetroInfoException) resets all eight style buttons to "click
        /// to assign". Failures in the symbol part are shown to the user.
        /// </summary>
        private void PopulateCADImages(IProductService service)
        {
            // The outer try covers the symbol section; the render section has its own handler for
            // a missing record, and each style button has its own inner handler.
            try
            {
                var imagePath = string.Empty;

                try
                {
                    // Render records store only file names; each full path is RenderPath, then the
                    // style subfolder, then that name. These subfolder names match the ones
                    // OnIconClick and UpdateAllImages use.
                    var render = ServiceHandler.Process(service.GetRender(Product.ProductId));
                    var renderRoot = Settings.RenderPath;

                    try
                    {
                        // CreateThumbnailWithWhiteBackground returns null instead of throwing for
                        // a missing file, so each inner catch is reached when Path.Combine rejects
                        // the stored name, for example a null name; the button then shows its
                        // click-to-assign caption. The first three styles set BackgroundImage and
                        // the last five set Image.
                        var imageFile = Path.Combine(Path.Combine(renderRoot, "Hand"), render.HandImage);
                        _handDrawnImage.BackgroundImage = CreateThumbnailWithWhiteBackground(imageFile, 90, 90);
                        _handDrawnImage.Text = string.Empty;
                    }
                    catch (Exception)
                    {
                        _handDrawnImage.BackgroundImage = null;
                        _handDrawnImage.Text = LabelStrings.Label_ClickToAssign;
                    }

                    try
                    {
                        var imageFile = Path.Combine(Path.Combine(renderRoot, "Pastel"), render.PastelImage);
                        _pastelImage.BackgroundImage = CreateThumbnailWithWhiteBackground(imageFile, 90, 90);
                        _pastelImage.Text = string.Empty;
                    }
                    catch (Exception)
                    {
                        _pastelImage.BackgroundImage = null;
                        _pastelImage.Text = LabelStrings.Label_ClickToAssign;
                    }

                    try
                    {
                        var imageFile = Path.Combine(Path.Combine(renderRoot, "WaterColor"), render.WaterColorImage);
                        _watercolorImage.BackgroundImage = CreateThumbnailWithWhiteBackground(imageFile, 90, 90);
                        _watercolorImage.Text = string.Empty;
                    }
                    catch (Exception)
                    {
                        _watercolorImage.BackgroundImage = null;
                        _watercolorImage.Text = LabelStrings.Label_ClickToAssign;
                    }

                    try
                    {
                        var imageFile = Path.Combine(Path.Combine(renderRoot, "Photo"), render.PhotoImage);
                        _photoImage.Image = CreateThumbnailWithWhiteBackground(imageFile, 90, 90);
                        _photoImage.Text = string.Empty;
                    }
                    catch (Exception)
                    {
                        _photoImage.Image = null;
                        _photoImage.Text = LabelStrings.Label_ClickToAssign;
                    }

                    try
                    {
                        var imageFile = Path.Combine(Path.Combine(renderRoot, "ColoredPencil"), render.ColoredPencilImage);
                        _coloredPencilImage.Image = CreateThumbnailWithWhiteBackground(imageFile, 90, 90);
                        _coloredPencilImage.Text = string.Empty;
                    }
                    catch (Exception)
                    {
                        _coloredPencilImage.Image = null;
                        _coloredPencilImage.Text = LabelStrings.Label_ClickToAssign;
                    }

                    try
                    {
                        var imageFile = Path.Combine(Path.Combine(renderRoot, "Stylized"), render.StylizedImage);
                        _stylizedImage.Image = CreateThumbnailWithWhiteBackground(imageFile, 90, 90);
                        _stylizedImage.Text = string.Empty;
                    }
                    catch (Exception)
                    {
                        _stylizedImage.Image = null;
                        _stylizedImage.Text = LabelStrings.Label_ClickToAssign;
                    }

                    try
                    {
                        var imageFile = Path.Combine(Path.Combine(renderRoot, "PencilSketch"), render.PencilSketchImage);
                        _pencilSketchImage.Image = CreateThumbnailWithWhiteBackground(imageFile, 90, 90);
                        _pencilSketchImage.Text = string.Empty;
                    }
                    catch (Exception)
                    {
                        _pencilSketchImage.Image = null;
                        _pencilSketchImage.Text = LabelStrings.Label_ClickToAssign;
                    }

                    try
                    {
                        var imageFile = Path.Combine(Path.Combine(renderRoot, "BlendedWatercolor"), render.BlendedWatercolorImage);
                        _blendedWaterColorImage.Image = CreateThumbnailWithWhiteBackground(imageFile, 90, 90);
                        _blendedWaterColorImage.Text = string.Empty;
                    }
                    catch (Exception)
                    {
                        _blendedWaterColorImage.Image = null;
                        _blendedWaterColorImage.Text = LabelStrings.Label_ClickToAssign;
                    }
                }
                catch (NordetroInfoException)
                {
                    // Without a render record, every style button is cleared and captioned for
                    // assignment. Both Image and BackgroundImage are cleared only for the first
                    // three, the ones that use BackgroundImage above.
                    _handDrawnImage.Image = null;
                    _handDrawnImage.BackgroundImage = null;
                    _pastelImage.Image = null;
                    _pastelImage.BackgroundImage = null;
                    _watercolorImage.Image = null;
                    _watercolorImage.BackgroundImage = null;
                    _photoImage.Image = null;
                    _coloredPencilImage.Image = null;
                    _stylizedImage.Image = null;
                    _pencilSketchImage.Image = null;
                    _blendedWaterColorImage.Image = null;
                    _handDrawnImage.Text = LabelStrings.Label_ClickToAssign;
                    _pastelImage.Text = LabelStrings.Label_ClickToAssign;
                    _watercolorImage.Text = LabelStrings.Label_ClickToAssign;
                    _photoImage.Text = LabelStrings.Label_ClickToAssign;
                    _coloredPencilImage.Text = LabelStrings.Label_ClickToAssign;
                    _stylizedImage.Text = LabelStrings.Label_ClickToAssign;
                    _pencilSketchImage.Text = LabelStrings.Label_ClickToAssign;
                    _blendedWaterColorImage.Text = LabelStrings.Label_ClickToAssign;
                }

                // The symbol library is a .slb file in Settings.SymbolPath named after the
                // subcategory's PlannerSLB value. Example: a PlannerSLB of Shrubs gives Shrubs.slb
                // in that folder.
                imagePath = Path.Combine(Settings.SymbolPath, $"{ Subcategory.PlannerSLB }.slb");

                using (var library = DataLayer.Utilities.DataFactory.Get<ISymbolLibrary>())
                {
                    // An opened library supplies the product's symbol image by product id; when
                    // the file cannot be opened, a 90 by 90 placeholder is shown instead.
                    if (library.Open(imagePath))
                    {
                        _symbolImage.Image = library.FindSymbol(Product.ProductId);
                    }
                    else
                    {
                        _symbolImage.Image = Resources.ClickToAddSmall.GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    }
                }

                // Records whether a symbol size record was found for the product; a missing record
                // clears both size boxes.
                var result = false;

                try
                {
                    var symbol = ServiceHandler.Process(service.GetSymbolByProduct(Product.ProductId));

                    _symbolWidth.Text = symbol.SymbolSizeWidth;
                    _symbolHeight.Text = symbol.SymbolSizeLength;
                    result = true;
                }
                catch (NordetroInfoException)
                {
                    _symbolWidth.Text = string.Empty;
                    _symbolHeight.Text = string.Empty;
                }

                // The symbol fields stay editable only for the newest product, and then only when
                // its symbol record exists; any other product gets them disabled. Example: with
                // newest id 120, product 120 with a symbol enables them, while product 119 never
                // does.
                var newestId = ServiceHandler.Process(service.GetNewestProduct());
                if (newestId == Product.ProductId)
                {
                    _symbolHeight.Enabled = result;
                    _symbolWidth.Enabled = result;
                    _symbolImage.Enabled = result;
                }
                else
                {
                    _symbolHeight.Enabled = false;
                    _symbolWidth.Enabled = false;
                    _symbolImage.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Resets all six picture buttons, then fills them from the product's picture records in
        /// the order the service returns them: the first record goes to slot 1, the second to slot
        /// 2, and so on; records past the sixth match no case and are ignored.
        /// </summary>
        private void PopulateImagesPage(IProductService service)
        {
            try
            {
                productImage1.BackgroundImage = null;
                productImage2.BackgroundImage = null;
                productImage3.BackgroundImage = null;
                productImage4.BackgroundImage = null;
                productImage5.BackgroundImage = null;
                productImage6.BackgroundImage = null;

                productImage1.Text = LabelStrings.Label_ClickToAssign;
                productImage2.Text = LabelStrings.Label_ClickToAssign;
                productImage3.Text = LabelStrings.Label_ClickToAssign;
                productImage4.Text = LabelStrings.Label_ClickToAssign;
                productImage5.Text = LabelStrings.Label_ClickToAssign;
                productImage6.Text = LabelStrings.Label_ClickToAssign;

                // The slot list is rebuilt from scratch so that SetState reflects only the
                // pictures just read.
                _pictureIndexes.Clear();

                var pictures = ServiceHandler.Process(service.GetProductImages(Product.ProductId));
                var index = 0;

                foreach (var picture in pictures)
                {
                    Image image = null;

                    if (!string.IsNullOrWhiteSpace(picture.ImagePath))
                    {
                        try
                        {
                            // Thumbnails are 168 by 203 to fit the picture buttons; OnSelectImage
                            // uses the same size for a newly chosen file.
                            image = Image.FromFile(picture.ImagePath).GetThumbnailImage(168, 203, null, IntPtr.Zero);
                        }
                        catch (Exception)
                        {
                            // A path that cannot be loaded still fills the slot, showing the
                            // ClickToAdd resource, and the slot counts as having a picture.
                            image = Resources.ClickToAdd;
                        }

                        switch (index)
                        {
                            case 0:
                                productImage1.BackgroundImage = image;
                                productImage1.Text = string.Empty;
                                _defaultImage1.Checked = picture.Default;
                                _pictureIndexes.Add(1);
                                break;

                            case 1:
                                productImage2.BackgroundImage = image;
                                productImage2.Text = string.Empty;
                                _defaultImage2.Checked = picture.Default;
                                _pictureIndexes.Add(2);
                                break;

                            case 2:
                                productImage3.BackgroundImage = image;
                                productImage3.Text = string.Empty;
                                _defaultImage3.Checked = picture.Default;
                                _pictureIndexes.Add(3);
                                break;

                            case 3:
                                productImage4.BackgroundImage = image;
                                productImage4.Text = string.Empty;
                                _defaultImage4.Checked = picture.Default;
                                _pictureIndexes.Add(4);
                                break;

                            case 4:
                                productImage5.BackgroundImage = image;
                                productImage5.Text = string.Empty;
                                _defaultImage5.Checked = picture.Default;
                                _pictureIndexes.Add(5);
                                break;

                            case 5:
                                productImage6.BackgroundImage = image;
                                productImage6.Text = string.Empty;
                                _defaultImage6.Checked = picture.Default;
                                _pictureIndexes.Add(6);
                                break;
                        }
                    }
                    else
                    {
                        // A record with a blank path still takes its slot and is added to
                        // _pictureIndexes, so its default radio and favorites button are enabled,
                        // while the button shows the click-to-assign caption.
                        switch (index)
                        {
                            case 0:
                                productImage1.BackgroundImage = null;
                                productImage1.Text = LabelStrings.Label_ClickToAssign;
                                _defaultImage1.Checked = picture.Default;
                                _pictureIndexes.Add(1);
                                break;

                            case 1:
                                productImage2.BackgroundImage = null;
                                productImage2.Text = LabelStrings.Label_ClickToAssign;
                                _defaultImage2.Checked = picture.Default;
                                _pictureIndexes.Add(2);
                                break;

                            case 2:
                                productImage3.BackgroundImage = null;
                                productImage3.Text = LabelStrings.Label_ClickToAssign;
                                _defaultImage3.Checked = picture.Default;
                                _pictureIndexes.Add(3);
                                break;

                            case 3:
                                productImage4.BackgroundImage = null;
                                productImage4.Text = LabelStrings.Label_ClickToAssign;
                                _defaultImage4.Checked = picture.Default;
                                _pictureIndexes.Add(4);
                                break;

                            case 4:
                                productImage5.BackgroundImage = null;
                                productImage5.Text = LabelStrings.Label_ClickToAssign;
                                _defaultImage5.Checked = picture.Default;
                                _pictureIndexes.Add(5);
                                break;

                            case 5:
                                productImage6.BackgroundImage = null;
                                productImage6.Text = LabelStrings.Label_ClickToAssign;
                                _defaultImage6.Checked = picture.Default;
                                _pictureIndexes.Add(6);
                                break;
                        }
                    }
                    index++;
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Fills the labor rate list, sets the flat or hourly radio from the resolved labor type,
        /// selects the current rate and fills the default size list. Any failure is shown and the
        /// rest of the page is skipped.
        /// </summary>
        private void PopulatePricePage(IProductService service)
        {
            try
            {
                var laborRates = ServiceHandler.Process(service.GetLaborRates());
                foreach (var rate in laborRates)
                {
                    laborRateCB.Items.Add(rate);
                }

                // Same resolution as in SetState: the product's labor type, else the
                // subcategory's, else 0 for flat.
                var labor = 0;
                if (Product.LaborType != null)
                {
                    labor = Product.LaborType.Value;
                }
                else if (Subcategory.LaborType != null)
                {
                    labor = Subcategory.LaborType.Value;
                }

                flatRB.Checked = labor == 0;
                hourlyRB.Checked = labor != 0;

                // Selection ends on the rate whose RateId equals LaborRate's, or on index 0 when
                // none matches or LaborRate is null; each non-matching item sets the index to 0
                // until the match is reached. Example: rates with ids 4, 7 and 9 and a LaborRate
                // of 7 end on index 1.
                for (var i = 0; i < laborRateCB.Items.Count; i++)
                {
                    if ((laborRateCB.Items[i] as ILaborRate) != null && LaborRate != null && (laborRateCB.Items[i] as ILaborRate).RateId == LaborRate.RateId)
                    {
                        laborRateCB.SelectedIndex = i;
                        break;
                    }
                    else
                    {
                        if (laborRateCB.Items.Count > 0)
                        {
                            laborRateCB.SelectedIndex = 0;
                        }
                    }
                }

                // The override checkbox is checked when the product has no rate of its own;
                // Refresh later overwrites this with a test on LaborType.
                if (Product.RateId != null)
                {
                    laborCalculationMethod.Checked = false;
                }
                else
                {
                    laborCalculationMethod.Checked = true;
                }

                FillSizeList(service);
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Copies the product's general and plant fields into the controls. Lookup combos are
        /// matched with FindString, which finds the first item starting with the given text,
        /// ignoring case; no match falls back to index 0. This needs the lists OnLoad fills, since
        /// index 0 on an empty combo throws ArgumentOutOfRangeException, which the caller's catch
        /// shows.
        /// </summary>
        private void PopulateGeneralPage()
        {
            // Overwrites the public SubcategoryId so that FillTree selects the product's own
            // subcategory.
            SubcategoryId = Product.SubcategoryId;

            _commonName.Text = Product.CommonName;
            _botanicalName.Text = Product.BotanicalName;
            _spanishName.Text = Product.SpanishName;
            _description.Text = Product.Description;
            _includeInQuote.Checked = Product.IncludeInQuote;
            _includeInPlantList.Checked = Product.IncludeInPlantList;
            _includeInMaterialList.Checked = Product.IncludeInSupplyForm;
            _careInformation.Text = Product.CareInformation;
            _horticopiaID.Text = Product.HorticopiaId;
            _deerResistant.Checked = Product.DeerTolerant;
            _interiorPlant.Checked = Product.InteriorPlant;
            _droughtTolerant.Checked = Product.DroughtTolerant;

            _productId.Text = $"{ Product.ProductId }";
            var index = _classifications.FindString(Product.Classification);
            if (index >= 0)
            {
                _classifications.SelectedIndex = index;
            }
            else
            {
                _classifications.SelectedIndex = 0;
            }

            // Stored speed n maps to index n + 1, and null maps to 0. Example: speed 3 selects
            // index 4, the GS_3 entry. A stored value above 10 points past the twelve items and
            // throws.
            _growthSpeed.SelectedIndex = Convert.ToInt32(Product.GrowthSpeed != null ? Product.GrowthSpeed.Value + 1 : 0);

            index = _displayHeight.FindString(Product.TypicalHeight);
            if (index >= 0)
            {
                _displayHeight.SelectedIndex = index;
            }
            else
            {
                _displayHeight.SelectedIndex = 0;
            }

            index = _maximumHeight.FindString(Product.MaximumHeight);
            if (index >= 0)
            {
                _maximumHeight.SelectedIndex = index;
            }
            else
            {
                _maximumHeight.SelectedIndex = 0;
            }

            _width.Text = Product.Width;
            // Climate zones are joined with a bare comma, as in OnSelectClimateZones. Example:
            // zones 5, 6 and 7 give 5,6,7; an empty list gives an empty picker.
            var zones = string.Empty;
            foreach (var zone in Product.ClimateZones)
            {
                zones += $"{ (string.IsNullOrWhiteSpace(zones) ? "" : ",") }{ zone }";
            }

            _climateZonesPicker.Text = zones;

            index = _colorList.FindString(Product.Color);
            if (index >= 0)
            {
                _colorList.SelectedIndex = index;
            }
            else
            {
                _colorList.SelectedIndex = 0;
            }

            index = _soilList.FindString(Product.Soil);
            if (index >= 0)
            {
                _soilList.SelectedIndex = index;
            }
            else
            {
                _soilList.SelectedIndex = 0;
            }

            // An empty contributor leaves nothing selected, while a non-empty value that matches
            // no item falls back to the first contributor. Websites follow the same rule below.
            if (string.IsNullOrWhiteSpace(Product.ImageContributor))
            {
                _contributors.SelectedIndex = -1;
            }
            else
            {
                index = _contributors.FindString(Product.ImageContributor);
                if (index >= 0)
                {
                    _contributors.SelectedIndex = index;
                }
                else
                {
                    _contributors.SelectedIndex = 0;
                }
            }

            if (string.IsNullOrWhiteSpace(Product.ContributorWebSite))
            {
                _webSites.SelectedIndex = -1;
            }
            else
            {
                index = _webSites.FindString(Product.ContributorWebSite);
                if (index >= 0)
                {
                    _webSites.SelectedIndex = index;
                }
                else
                {
                    _webSites.SelectedIndex = 0;
                }
            }

            // The three multi-choice pickers show their codes translated to text through
            // TranslateCodes, with one service call per code.
            _sunLightPicker.Text = TranslateCodes(Product.Sun);
            _flowerSeasonPicker.Text = TranslateCodes(Product.FlowerSeason);
            _flowerColorPicker.Text = TranslateCodes(Product.FlowerColor);
        }

        /// <summary>
        /// Reloads the product's sizes into defaultSizeCB and selects the one flagged Default; with
        /// several flagged the last one wins, and with none nothing is selected. The service is
        /// passed in so that callers can reuse their own.
        /// </summary>
        private void FillSizeList(IProductService service)
        {
            try
            {
                var products = ServiceHandler.Process(service.GetSizesByProduct(Product.ProductId));
                defaultSizeCB.Items.Clear();
                foreach (var product in products)
                {
                    var index = defaultSizeCB.Items.Add(product);
                    if (product.Default)
                    {
                        defaultSizeCB.SelectedIndex = index;
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the category tree from the flat category and subcategory list, then expands the
        /// product's category and selects its subcategory. A subcategory name containing a slash is
        /// shown as a group node named by the part before the slash, with a child named by the part
        /// after it.
        /// </summary>
        private void FillTree()
        {
            categoryTree.Nodes.Clear();

            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                // This result is checked for Success directly instead of going through
                // ServiceHandler.Process, so a failed read is reported in a message box and the
                // tree stays empty.
                var result = service.GetCategorySubcategoryList();
                if (result.Success)
                {
                    // lastCategoryId starts at -1 so that the first row always opens a category
                    // node. A new category node opens whenever CategoryId differs from the
                    // previous row's, so the rows of one category are expected to arrive together.
                    var lastCategoryId = -1;
                    TreeNode categoryNode = null;
                    TreeNode subcategoryNode = null;
                    var parent = string.Empty;

                    foreach (var summary in result.Result)
                    {
                        // Rows with a blank subcategory name add nothing.
                        if (!string.IsNullOrWhiteSpace(summary.SubcategoryName))
                        {
                            if (summary.CategoryId != lastCategoryId)
                            {
                                lastCategoryId = summary.CategoryId;
                                categoryNode = categoryTree.Nodes.Add(summary.CategoryName);
                                categoryNode.ImageIndex = 0;
                                categoryNode.SelectedImageIndex = 0;
                                categoryNode.Tag = new CategoryNodeInfo(summary.CategoryId);
                            }

                            // parent holds the group name of the most recent slash row, and
                            // consecutive rows with the same group go under one group node.
                            // Example: Trees/Oak then Trees/Pine give one Trees node with children
                            // Oak and Pine, while a later Shrubs/Box opens a new Shrubs group.
                            if (string.IsNullOrWhiteSpace(parent))
                            {
                                if (summary.SubcategoryName.Contains("/"))
                                {
                                    // RemoveEmptyEntries drops empty pieces, so a name like
                                    // Trees//Oak still splits into Trees and Oak. Group nodes
                                    // carry only the category id and are flagged ParentSubcategory
                                    // with their name; leaf nodes carry the subcategory id used
                                    // for selection.
                                    var temp = summary.SubcategoryName.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                                    parent = temp[0];
                                    subcategoryNode = categoryNode.Nodes.Add(parent);
                                    subcategoryNode.ImageIndex = 0;
                                    subcategoryNode.SelectedImageIndex = 0;
                                    subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId);
                                    ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategory = true;
                                    ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategoryName = temp[0];

                                    var tempNode = subcategoryNode.Nodes.Add(temp[1]);
                                    tempNode.ImageIndex = 0;
                                    tempNode.SelectedImageIndex = 0;
                                    tempNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                }
                                else
                                {
                                    var tempNode = categoryNode.Nodes.Add(summary.SubcategoryName);
                                    tempNode.ImageIndex = 0;
                                    tempNode.SelectedImageIndex = 0;
                                    tempNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                }
                            }
                            else
                            {
                                // A row without a slash always goes directly under the category
                                // and leaves parent as it is.
                                if (summary.SubcategoryName.Contains("/"))
                                {
                                    var temp = summary.SubcategoryName.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (temp[0] == parent)
                                    {
                                        var tempNode = subcategoryNode.Nodes.Add(temp[1]);
                                        tempNode.ImageIndex = 0;
                                        tempNode.SelectedImageIndex = 0;
                                        tempNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    }
                                    else
                                    {
                                        parent = temp[0];
                                        subcategoryNode = categoryNode.Nodes.Add(parent);
                                        subcategoryNode.ImageIndex = 0;
                                        subcategoryNode.SelectedImageIndex = 0;
                                        subcategoryNode.Tag = new CategoryNodeInfo(summary.CategoryId);
                                        ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategory = true;
                                        ((CategoryNodeInfo)subcategoryNode.Tag).ParentSubcategoryName = temp[0];

                                        var tempNode = subcategoryNode.Nodes.Add(temp[1]);
                                        tempNode.ImageIndex = 0;
                                        tempNode.SelectedImageIndex = 0;
                                        tempNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                    }
                                }
                                else
                                {
                                    var tempNode = categoryNode.Nodes.Add(summary.SubcategoryName);
                                    tempNode.ImageIndex = 0;
                                    tempNode.SelectedImageIndex = 0;
                                    tempNode.Tag = new CategoryNodeInfo(summary.CategoryId, summary.SubcategoryId);
                                }
                            }
                        }
                    }

                    // Selection walks only the matching category: leaf nodes are compared by
                    // SubcategoryId, while a group node is expanded and searched only when the
                    // part of Subcategory.Name before the slash equals the group name. Example:
                    // subcategory Trees/Oak expands the Trees group and selects its child whose id
                    // equals SubcategoryId.
                    foreach (TreeNode node in categoryTree.Nodes)
                    {
                        if (((CategoryNodeInfo)node.Tag).CategoryId == CategoryId)
                        {
                            node.Expand();

                            foreach (TreeNode subNode in node.Nodes)
                            {
                                var info = (CategoryNodeInfo)subNode.Tag;

                                if (info.ParentSubcategory)
                                {
                                    if (Subcategory.Name.Contains("/"))
                                    {
                                        var temp = Subcategory.Name.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                                        if (temp[0] == info.ParentSubcategoryName)
                                        {
                                            subNode.Expand();
                                            foreach (TreeNode priceNode in subNode.Nodes)
                                            {
                                                if (((CategoryNodeInfo)priceNode.Tag).SubcategoryId.Value == SubcategoryId)
                                                {
                                                    categoryTree.SelectedNode = priceNode;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (info.SubcategoryId.Value == SubcategoryId)
                                {
                                    categoryTree.SelectedNode = subNode;
                                    break;
                                }
                            }
                            // Only one category node is searched; the loop ends after the first
                            // match.
                            break;
                        }
                    }
                }
                else
                {
                    // The message is the read-error text, a blank line, then each reason on its
                    // own line.
                    var message = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (var reason in result.Reasons)
                    {
                        message += "\r\n" + reason;
                    }
                    MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Turns a list of codes into their display text through service.GetInfo, joined with a
        /// comma and a space. Example: two codes whose texts are Full Sun and Part Shade give Full
        /// Sun, Part Shade; an empty list gives an empty string.
        /// </summary>
        private string TranslateCodes(List<int> codeList)
        {
            var codes = string.Empty;

            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                foreach (var code in codeList)
                {
                    codes += $"{ (string.IsNullOrWhiteSpace(codes) ? "" : ", ") }{ service.GetInfo(code).Result }";
                }
            }
            return codes;
        }

        /// <summary>
        /// Shared handler for every plain field on the general and details pages. It ignores which
        /// control changed and copies all of them onto Product, then saves the whole product and
        /// runs SetState, so the go button follows the website choice. The pickers call it directly
        /// after changing their lists.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            // Skipped during Refresh, while the controls are being set from Product.
            if (_loading)
            {
                return;
            }

            try
            {
                Product.BotanicalName = _botanicalName.Text;
                Product.SpanishName = _spanishName.Text;
                Product.Description = _description.Text;
                Product.IncludeInQuote = _includeInQuote.Checked;
                Product.IncludeInSupplyForm = _includeInMaterialList.Checked;
                Product.IncludeInPlantList = _includeInPlantList.Checked;
                Product.TypicalHeight = _displayHeight.Text;
                // Reverse of the mapping in PopulateGeneralPage: index 0 stores null and index k
                // stores k - 1. Example: index 4 stores 3.
                Product.GrowthSpeed = _growthSpeed.SelectedIndex == 0 ? null : (short?)Convert.ToInt16(_growthSpeed.SelectedIndex - 1);
                Product.MaximumHeight = _maximumHeight.Text;
                Product.Width = _width.Text;
                Product.Classification = _classifications.Text;
                Product.ImageContributor = _contributors.Text;
                Product.ContributorWebSite = _webSites.Text;
                Product.HorticopiaId = _horticopiaID.Text;
                Product.Soil = _soilList.Text;
                Product.Color = _colorList.Text;
                Product.CareInformation = _careInformation.Text;
                Product.DroughtTolerant = _droughtTolerant.Checked;
                Product.DeerTolerant = _deerResistant.Checked;
                Product.InteriorPlant = _interiorPlant.Checked;

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    // The result of this update is passed to ServiceHandler.Process, so a failed
                    // update reaches the catch below.
                    ServiceHandler.Process(service.UpdateProduct(Product));
                }

                SetState();
            }
            catch (Exception ex)
            {
                // Failures here are shown with the exception type as the caption, not through
                // ServiceHandler.DisplayException.
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the zone picker seeded with the product's zones; on OK the product's list is
        /// replaced, the text is rebuilt with bare commas and the product is saved through
        /// OnValueChanged. Cancel changes nothing.
        /// </summary>
        private void OnSelectClimateZones(object sender, EventArgs e)
        {
            var picker = new ZonePicker
            {
                EditDialog = false,
                ClimateZones = Product.ClimateZones
            };

            if (picker.ShowDialog() == DialogResult.OK)
            {
                Product.ClimateZones.Clear();

                foreach (var zone in picker.ClimateZones)
                {
                    Product.ClimateZones.Add(zone);
                }

                var zones = string.Empty;
                foreach (var zone in Product.ClimateZones)
                {
                    zones += $"{ (string.IsNullOrWhiteSpace(zones) ? "" : ",") }{ zone }";
                }
                _climateZonesPicker.Text = zones;

                OnValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// The sunlight, flower season and flower color pickers share one pattern: seed a
        /// SelectPicker of the matching type with the product's codes, and on OK replace the
        /// product's list, translate the display text again and save through OnValueChanged.
        /// </summary>
        private void OnSelectSunlight(object sender, EventArgs e)
        {
            var picker = new SelectPicker
            {
                ItemType = SelectType.Sunlight
            };
            foreach (var item in Product.Sun)
            {
                picker.CheckedItems.Add(item);
            }

            picker.Text = LabelStrings.Title_SelectSunlight;
            if (picker.ShowDialog() == DialogResult.OK)
            {
                // The product's list is cleared and refilled in place, so anything holding the
                // same list sees the new codes.
                Product.Sun.Clear();
                foreach (var item in picker.CheckedItems)
                {
                    Product.Sun.Add(item);
                }

                _sunLightPicker.Text = TranslateCodes(Product.Sun);

                OnValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same pattern as OnSelectSunlight, for the flower season codes.
        /// </summary>
        private void OnSelectFlowerSeason(object sender, EventArgs e)
        {
            var picker = new SelectPicker
            {
                ItemType = SelectType.Season
            };
            foreach (var item in Product.FlowerSeason)
            {
                picker.CheckedItems.Add(item);
            }
            picker.Text = LabelStrings.Title_SelectFlowerSeason;
            if (picker.ShowDialog() == DialogResult.OK)
            {
                Product.FlowerSeason.Clear();
                foreach (var item in picker.CheckedItems)
                {
                    Product.FlowerSeason.Add(item);
                }
                _flowerSeasonPicker.Text = TranslateCodes(Product.FlowerSeason);

                OnValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same pattern as OnSelectSunlight, for the flower color codes.
        /// </summary>
        private void OnSelectFlowerColor(object sender, EventArgs e)
        {
            var picker = new SelectPicker
            {
                ItemType = SelectType.Color
            };
            foreach (var item in Product.FlowerColor)
            {
                picker.CheckedItems.Add(item);
            }
            picker.Text = LabelStrings.Title_SelectFlowerColor;
            if (picker.ShowDialog() == DialogResult.OK)
            {
                Product.FlowerColor.Clear();
                foreach (var item in picker.CheckedItems)
                {
                    Product.FlowerColor.Add(item);
                }
                _flowerColorPicker.Text = TranslateCodes(Product.FlowerColor);

                OnValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Handles a click on one of the six product picture buttons. If the slot already has a
        /// picture, the user is first asked whether to delete it; yes deletes and returns, while no
        /// goes on to choose a replacement file. A chosen file is shown as a thumbnail and saved
        /// either as an update of the existing record or as an insert of a new one.
        /// </summary>
        private void OnSelectImage(object sender, EventArgs e)
        {
            try
            {
                var subcategoryPath = string.Empty;
                var subcategory = sender as Button;
                var imageIndex = 0;
                INordetroPicture picture = null;
                var size = Settings.ThumbnailSize;
                var big = Settings.BigThumbnailSize;
                var currentImage = string.Empty;
                var path = string.Empty;

                // The slot number comes from the button name, productImage1 to productImage6
                // giving 1 to 6; any other sender leaves 0.
                switch (subcategory.Name)
                {
                    case "productImage1":
                        imageIndex = 1;
                        break;

                    case "productImage2":
                        imageIndex = 2;
                        break;

                    case "productImage3":
                        imageIndex = 3;
                        break;

                    case "productImage4":
                        imageIndex = 4;
                        break;

                    case "productImage5":
                        imageIndex = 5;
                        break;

                    case "productImage6":
                        imageIndex = 6;
                        break;
                }

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    // The subcategory's image folder is the default starting folder and the base
                    // for relative picture names.
                    subcategoryPath = ServiceHandler.Process(service.GetSubcategory(Product.SubcategoryId)).ImagePath;
                    currentImage = subcategoryPath;
                    try
                    {
                        // A nonzero PictureId means a record exists for this product and slot. Its
                        // name is used as is when it holds a drive colon or a backslash, and is
                        // otherwise joined to the subcategory folder; SetPictureImage writes names
                        // in these same two forms.
                        picture = ServiceHandler.Process(service.GetPicture(Product.ProductId, imageIndex));

                        if (picture.PictureId != 0)
                        {
                            if (picture.PictureFileName.Contains(":") || picture.PictureFileName.Contains("\\"))
                            {
                                path = picture.PictureFileName;
                                currentImage = Path.GetDirectoryName(path);
                            }
                            else
                            {
                                path = Path.Combine(subcategoryPath, picture.PictureFileName);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure reading the picture, including a missing record, gives a
                        // fresh record for this product and slot with no favorite, no default and
                        // season -1; its PictureId is whatever the factory gives, and the insert
                        // branch below is taken when it is 0.
                        picture = DataLayer.Utilities.DataFactory.Get<INordetroPicture>();
                        picture.ObjectId = Product.ProductId;
                        picture.PictureIndex = imageIndex;
                        picture.PLPID = null;
                        picture.ChangedFlag = false;
                        picture.Favorites = false;
                        picture.Default = false;
                        picture.PictureSeason = -1;
                    }
                }

                // Only an existing record brings up the delete question, which shows its resolved
                // path.
                if ((picture.PictureId > 0) &&
                    MessageBox.Show(
                        $"{ LabelStrings.Question_DeletePicture }\r\n\r\n{ path }\r\n\r\n{ LabelStrings.Question_DeletePicture2 }",
                        ErrorStrings.Title_PROLandscape,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (var service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.DeletePicture(picture.PictureId));
                    }

                    subcategory.BackgroundImage = null;
                    subcategory.Text = LabelStrings.Label_ClickToAssign;

                    // Removing the slot number makes SetState disable and uncheck that slot's
                    // default radio.
                    _pictureIndexes.Remove(imageIndex);

                    SetState();

                    return;
                }

                // Builds a preview panel holding a picture box, a season label and a season combo
                // of five entries: spring, summer, fall, winter, then all seasons. P_SizeChanged
                // lays them out when the panel is resized.
                var panel = new Panel
                {
                    BorderStyle = BorderStyle.None
                };
                panel.SizeChanged += P_SizeChanged;

                _picBox = new PictureBox
                {
                    BorderStyle = BorderStyle.Fixed3D
                };

                _seasonLabel = new Label();
                _seasonCombo = new ComboBox();
                _seasonLabel.Text = LabelStrings.Label_Season;
                _seasonCombo.Items.Add(LabelStrings.Label_Spring);
                _seasonCombo.Items.Add(LabelStrings.Label_Summer);
                _seasonCombo.Items.Add(LabelStrings.Label_Fall);
                _seasonCombo.Items.Add(LabelStrings.Label_Winter);
                _seasonCombo.Items.Add(LabelStrings.Label_AllSeasons);
                panel.Controls.Add(_picBox);
                panel.Controls.Add(_seasonLabel);
                panel.Controls.Add(_seasonCombo);

                _picBox.Size = new Size(10, 200);
                _picBox.SizeMode = PictureBoxSizeMode.StretchImage;
                // Season -1 selects the all-seasons entry. Other stored values are brought into 34
                // to 38: values 0 to 33 first get 34 added, anything still outside 34 to 38
                // becomes 38, and the index is the value minus 34. Example: 2 becomes 36, index 2;
                // 40 becomes 38, index 4.
                if (picture.PictureSeason == -1)
                {
                    _seasonCombo.SelectedIndex = 4;
                }
                else
                {
                    if ((picture.PictureSeason < 34) && (picture.PictureSeason >= 0))
                    {
                        picture.PictureSeason += 34;
                    }
                    if ((picture.PictureSeason < 34) || (picture.PictureSeason > 38))
                    {
                        picture.PictureSeason = 38;
                    }
                    _seasonCombo.SelectedIndex = picture.PictureSeason - 34;
                }

                // The file dialog starts at the current picture, in the folder of an absolute
                // picture path or else in the subcategory folder, and defaults to the pli
                // extension.
                _openFileDialog.FileName = path;
                _openFileDialog.InitialDirectory = currentImage;
                _openFileDialog.Title = LabelStrings.Title_SelectImage;
                _openFileDialog.DefaultExt = "pli";
                _openFileDialog.Filter = "Pictures (*.pli)|*.pli|Bitmap (*.bmp)|*.bmp|Graphics Interchange Format (*.gif)|*.gif|Joint Photographic Expoerts Group (*.jpg)|*.jpg|Portable Network Graphics (*.png)|*.png|All Files (*.*)|*.*";

                if (_openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var file = _openFileDialog.FileName;
                    // The button gets the 168 by 203 thumbnail before the record is saved.
                    var image = Image.FromFile(file).GetThumbnailImage(168, 203, null, IntPtr.Zero);

                    subcategory.BackgroundImage = image;
                    subcategory.Text = string.Empty;

                    using (var service = ServiceLocator.Current.Get<IProductService>())
                    {
                        // Both branches store the season as -1 for all seasons or as the index
                        // plus 34, the reverse of the load mapping, and let SetPictureImage fill
                        // the file name and thumbnails. Only an insert adds the slot to
                        // _pictureIndexes, since an existing record is already counted.
                        if (picture.PictureId != 0)
                        {
                            picture.PictureSeason = _seasonCombo.SelectedIndex == 4 ? -1 : _seasonCombo.SelectedIndex + 34;
                            SetPictureImage(subcategoryPath, picture, file);
                            ServiceHandler.Process(service.UpdatePicture(picture));
                        }
                        else
                        {
                            picture.PictureSeason = _seasonCombo.SelectedIndex == 4 ? -1 : _seasonCombo.SelectedIndex + 34;
                            SetPictureImage(subcategoryPath, picture, file);
                            ServiceHandler.Process(service.InsertPicture(picture));
                            _pictureIndexes.Add(imageIndex);
                        }
                    }
                }
                // SetState runs whether or not a file was chosen.
                SetState();
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Lays out the preview: the picture box is a square as wide as the panel and centered
        /// vertically, with the season label and combo pinned near the bottom. Example: a 200 by
        /// 300 client area puts a 200 by 200 box at (0, 50), the label at (20, 280) and the combo
        /// at (72, 278).
        /// </summary>
        private void P_SizeChanged(object sender, EventArgs e)
        {
            var width = ((Panel)sender).ClientRectangle.Width;
            var size = ((Panel)sender).ClientRectangle.Width;
            var left = 0;
            var top = (((Panel)sender).ClientRectangle.Height - size) / 2;

            _picBox.Location = new Point(left, top);
            _picBox.Size = new Size(width, size);

            _seasonLabel.Location = new Point(20, ((Panel)sender).ClientRectangle.Height - 20);
            _seasonLabel.Size = new Size(50, 32);

            _seasonCombo.Location = new Point(72, ((Panel)sender).ClientRectangle.Height - 22);
            _seasonCombo.Size = new Size(120, 32);
        }

        private void Ofd_SelectionChanged(object sender, OpenDialogSelectionChangedEventArgs e)
        {
            if (!File.Exists(e.Path))
            {
                return;
            }

            if (!Path.HasExtension(e.Path))
            {
                return;
            }

            try
            {
                _picBox.Image = Image.FromFile(e.Path);
            }
            catch (Exception)
            {
                _picBox.Image = Resources.NoImageAvailable;
            }
        }

        /// <summary>
        /// Fills PictureFileName and both thumbnails of a picture record from a chosen file. A file
        /// directly inside the subcategory image folder is stored by name only; any other file
        /// keeps its full path, which OnSelectImage recognizes by its colon or backslash.
        /// </summary>
        private void SetPictureImage(string imagePath, INordetroPicture picture, string imageFile)
        {
            var size = Settings.ThumbnailSize;
            var big = Settings.BigThumbnailSize;

            // Both directories are made absolute and given a trailing backslash so that
            // C:\Img\Roses and C:\Img\Roses\ compare equal. Example: folder C:\Img\Roses with file
            // C:\Img\Roses\a.jpg stores a.jpg, while D:\Other\a.jpg stores the full path. The test
            // is an exact, case-sensitive string match, so a file in a subfolder keeps its full
            // path.
            var imageDir = Path.GetFullPath(Path.GetDirectoryName(imageFile));
            var productDir = Path.GetFullPath(imagePath);

            if (!imageDir.EndsWith("\\"))
            {
                imageDir += "\\";
            }

            if (!productDir.EndsWith("\\"))
            {
                productDir += "\\";
            }

            if (imageDir == productDir)
            {
                picture.PictureFileName = Path.GetFileName(imageFile);
            }
            else
            {
                picture.PictureFileName = imageFile;
            }

            // The small thumbnail is ThumbnailSize square, drawn stretched on white as a 24-bit
            // bitmap; the large one is BigThumbnailSize square from GetThumbnailImage. Both are
            // new images, so disposing the source at the end of the using block leaves them valid.
            using (var image = Image.FromFile(imageFile))
            {
                var thumbnail = new Bitmap(size, size, PixelFormat.Format24bppRgb);
                using (var g = Graphics.FromImage(thumbnail))
                {
                    g.Clear(Color.White);
                    g.DrawImage(image, 0, 0, size, size);
                }

                //Get a thumbnail size image 
                picture.Thumbnail = thumbnail;

                //Get a large representative image
                picture.BigThumbnail = image.GetThumbnailImage(big, big, null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Saves the default picture slot when the user checks a default radio. Unchecking raises
        /// the same event and is ignored, so only the newly checked slot is sent; _defaultImage1 to
        /// _defaultImage6 map to slots 1 to 6.
        /// </summary>
        private void OnDefaultCheckChanged(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }

            if (((RadioButton)sender).Checked)
            {
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    switch (((RadioButton)sender).Name)
                    {
                        case "_defaultImage1":
                            service.SetDefaultPicture(Product.ProductId, 1);
                            break;

                        case "_defaultImage2":
                            service.SetDefaultPicture(Product.ProductId, 2);
                            break;

                        case "_defaultImage3":
                            service.SetDefaultPicture(Product.ProductId, 3);
                            break;

                        case "_defaultImage4":
                            service.SetDefaultPicture(Product.ProductId, 4);
                            break;

                        case "_defaultImage5":
                            service.SetDefaultPicture(Product.ProductId, 5);
                            break;

                        case "_defaultImage6":
                            service.SetDefaultPicture(Product.ProductId, 6);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the AddToFavorites dialog for the product with the picture id of the clicked slot.
        /// Buttons 1 to 6 read the record for slots 1 to 6, and a failed read shows the reasons and
        /// returns before the dialog opens.
        /// </summary>
        private void OnAddToFavorites(object sender, EventArgs e)
        {
            var dialog = new AddToFavorites
            {
                Product = Product
            };

            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                switch (((Button)sender).Name)
                {
                    case "_addToFavorites1":
                        {
                            var result = service.GetPicture(Product.ProductId, 1);
                            if (result.Success)
                            {
                                dialog.PictureId = result.Result.PictureId;
                            }
                            else
                            {
                                var errorMessage = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                                foreach (var reason in result.Reasons)
                                {
                                    errorMessage += "\r\n" + reason;
                                }
                                MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        break;

                    case "_addToFavorites2":
                        {
                            var result = service.GetPicture(Product.ProductId, 2);
                            if (result.Success)
                            {
                                dialog.PictureId = result.Result.PictureId;
                            }
                            else
                            {
                                var errorMessage = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                                foreach (var reason in result.Reasons)
                                {
                                    errorMessage += "\r\n" + reason;
                                }
                                MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        break;

                    case "_addToFavorites3":
                        {
                            var result = service.GetPicture(Product.ProductId, 3);
                            if (result.Success)
                            {
                                dialog.PictureId = result.Result.PictureId;
                            }
                            else
                            {
                                var errorMessage = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                                foreach (var reason in result.Reasons)
                                {
                                    errorMessage += "\r\n" + reason;
                                }
                                MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        break;

                    case "_addToFavorites4":
                        {
                            var result = service.GetPicture(Product.ProductId, 4);
                            if (result.Success)
                            {
                                dialog.PictureId = result.Result.PictureId;
                            }
                            else
                            {
                                var errorMessage = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                                foreach (var reason in result.Reasons)
                                {
                                    errorMessage += "\r\n" + reason;
                                }
                                MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        break;

                    case "_addToFavorites5":
                        {
                            var result = service.GetPicture(Product.ProductId, 5);
                            if (result.Success)
                            {
                                dialog.PictureId = result.Result.PictureId;
                            }
                            else
                            {
                                var errorMessage = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                                foreach (var reason in result.Reasons)
                                {
                                    errorMessage += "\r\n" + reason;
                                }
                                MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;

                            }
                        }
                        break;

                    case "_addToFavorites6":
                        {
                            var result = service.GetPicture(Product.ProductId, 6);
                            if (result.Success)
                            {
                                dialog.PictureId = result.Result.PictureId;
                            }
                            else
                            {
                                var errorMessage = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                                foreach (var reason in result.Reasons)
                                {
                                    errorMessage += "\r\n" + reason;
                                }
                                MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        break;

                    // The seventh button, on the rendering page, passes -1 instead of a picture
                    // id.
                    case "_addToFavorites7":
                        dialog.PictureId = -1;
                        break;

                }
            }

            // Listeners are notified only after the dialog reports OK.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                OnAddFavorites?.Invoke(this, new EventArgs());
            }
        }

        private void OnNaviageToWebSite(object sender, EventArgs e)
        {
            var site = _webSites.Text;

            if (!site.ToLower().StartsWith("http://") && !site.ToLower().StartsWith("https://"))
            {
                if (site.ToLower().StartsWith("//"))
                {
                    site = "http:" + _webSites.Text;
                }
                else
                {
                    site = "http://" + _webSites.Text;
                }
            }


            Process.Start(new ProcessStartInfo(site));
        }

        private void OnSymbolClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a rendering-style image for one of the eight style buttons through
        /// RenderImageSelect. The dialog is preset with the current file name from the render
        /// record, the RenderPath root, the style subfolder and a title. On OK either the whole set
        /// is loaded through UpdateAllImages, or only this button's image and record field are
        /// saved.
        /// </summary>
        private void OnIconClick(object sender, EventArgs e)
        {
            try
            {
                var ofd = new RenderImageSelect();

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    try
                    {
                        var render = ServiceHandler.Process(service.GetRender(Product.ProductId));
                        switch (((Button)sender).Name)
                        {
                            case "_handDrawnImage":
                                ofd.FileName = render.HandImage;
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "Hand";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForHandDrawn;
                                break;

                            case "_pastelImage":
                                ofd.FileName = render.PastelImage;
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "Pastel";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForPastelImages;
                                break;

                            case "_watercolorImage":
                                ofd.FileName = render.WaterColorImage;
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "WaterColor";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForWatercolorImages;
                                break;

                            case "_photoImage":
                                ofd.FileName = render.PhotoImage;
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "Photo";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForPhotoImages;
                                break;

                            case "_coloredPencilImage":
                                ofd.FileName = render.ColoredPencilImage;
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "ColoredPencil";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForColoredPencilImages;
                                break;

                            case "_stylizedImage":
                                ofd.FileName = render.StylizedImage;
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "Stylized";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForStylizedImages;
                                break;

                            case "_pencilSketchImage":
                                ofd.FileName = render.PencilSketchImage;
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "PencilSketch";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForPencilSketchImages;
                                break;

                            case "_blendedWaterColorImage":
                                ofd.FileName = render.BlendedWatercolorImage;
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "BlendedWatercolor";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForBlendedWaterColorImages;
                                break;
                        }
                    }
                    catch (NordetroInfoException)
                    {
                        // A missing render record starts the dialog with no file name; the folder
                        // and title are set as above.
                        ofd.FileName = string.Empty;
                        switch (((Button)sender).Name)
                        {
                            case "_handDrawnImage":
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "Hand";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForHandDrawn;
                                break;

                            case "_pastelImage":
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "Pastel";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForPastelImages;
                                break;

                            case "_watercolorImage":
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "WaterColor";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForWatercolorImages;
                                break;

                            case "_photoImage":
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "Photo";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForPhotoImages;
                                break;

                            case "_coloredPencilImage":
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "ColoredPencil";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForColoredPencilImages;
                                break;

                            case "_stylizedImage":
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "Stylized";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForStylizedImages;
                                break;

                            case "_pencilSketchImage":
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "PencilSketch";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForPencilSketchImages;
                                break;

                            case "_blendedWaterColorImage":
                                ofd.RootFolder = Settings.RenderPath;
                                ofd.RenderFolder = "BlendedWatercolor";
                                ofd.DialogTitle = LabelStrings.Title_BrowseForBlendedWaterColorImages;
                                break;
                        }
                    }
                }

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // LoadSet hands the chosen file to UpdateAllImages, which derives all eight
                    // style names from it and saves them together.
                    if (ofd.LoadSet)
                    {
                        UpdateAllImages(ofd.FileName, ofd.RootFolder, ofd.RenderFolder);
                        return;
                    }

                    // Only the file name is stored; the image is read from the root, the style
                    // folder and that name, and shown as a 90 by 90 thumbnail. A file that fails
                    // to load throws before anything is saved, and the outer catch shows the
                    // error.
                    var image = ofd.FileName;
                    ((Button)sender).Image = Image.FromFile(Path.Combine(Path.Combine(ofd.RootFolder, ofd.RenderFolder), image)).GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    ((Button)sender).Text = string.Empty;

                    using (var service = ServiceLocator.Current.Get<IProductService>())
                    {
                        // An existing render record gets only this style's field changed; without
                        // one, a new record for the product is inserted with just this field set.
                        try
                        {
                            var render = ServiceHandler.Process(service.GetRender(Product.ProductId));
                            switch (((Button)sender).Name)
                            {
                                case "_handDrawnImage":
                                    render.HandImage = image;
                                    break;

                                case "_pastelImage":
                                    render.PastelImage = image;
                                    break;

                                case "_watercolorImage":
                                    render.WaterColorImage = image;
                                    break;

                                case "_photoImage":
                                    render.PhotoImage = image;
                                    break;

                                case "_coloredPencilImage":
                                    render.ColoredPencilImage = image;
                                    break;

                                case "_stylizedImage":
                                    render.StylizedImage = image;
                                    break;

                                case "_pencilSketchImage":
                                    render.PencilSketchImage = image;
                                    break;

                                case "_blendedWaterColorImage":
                                    render.BlendedWatercolorImage = image;
                                    break;
                            }
                            ServiceHandler.Process(service.UpdateRender(render));
                        }
                        catch (NordetroInfoException)
                        {
                            var render = DataLayer.Utilities.DataFactory.Get<IRender>();
                            render.ObjectId = Product.ProductId;

                            switch (((Button)sender).Name)
                            {
                                case "_handDrawnImage":
                                    render.HandImage = image;
                                    break;

                                case "_pastelImage":
                                    render.PastelImage = image;
                                    break;

                                case "_watercolorImage":
                                    render.WaterColorImage = image;
                                    break;

                                case "_photoImage":
                                    render.PhotoImage = image;
                                    break;

                                case "_coloredPencilImage":
                                    render.ColoredPencilImage = image;
                                    break;

                                case "_stylizedImage":
                                    render.StylizedImage = image;
                                    break;

                                case "_pencilSketchImage":
                                    render.PencilSketchImage = image;
                                    break;

                                case "_blendedWaterColorImage":
                                    render.BlendedWatercolorImage = image;
                                    break;
                            }
                            ServiceHandler.Process(service.InsertRender(render));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Applies a whole set of rendering images from one chosen file. The names differ only in
        /// their two-letter prefix, so the other seven are made by replacing the first two
        /// characters; each style loads from its own subfolder under rootFolder, and the render
        /// record is then updated or inserted with all eight names.
        /// </summary>
        private void UpdateAllImages(string filename, string rootFolder, string renderFolder)
        {
            // Same white-background drawing as CreateThumbnailWithWhiteBackground at 90 by 90,
            // returning null on any failure; only the hand-drawn style uses it.
            Image CreateThumbnail(string imagePath)
            {
                try
                {
                    using (var image = Image.FromFile(imagePath))
                    {
                        var thumbnail = new Bitmap(90, 90, PixelFormat.Format24bppRgb);
                        using (var g = Graphics.FromImage(thumbnail))
                        {
                            g.Clear(Color.White);
                            g.DrawImage(image, 0, 0, 90, 90);
                        }
                        return thumbnail;
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }

            try
            {
                // Example: a chosen file PA_Rose01.png gives HD_Rose01.png, WC_Rose01.png and the
                // other prefixes with the same remainder; only the file name part of the argument
                // is used. A name shorter than two characters makes Substring throw, which the
                // outer catch shows.
                var image = Path.GetFileName(filename);
                var handImage = "HD" + image.Substring(2);
                var pastelImage = "PA" + image.Substring(2);
                var watercolorImage = "WC" + image.Substring(2);
                var photoImage = "PH" + image.Substring(2);
                var coloredPencilImage = "CP" + image.Substring(2);
                var stylizedImage = "ST" + image.Substring(2);
                var pencilSketchImage = "PS" + image.Substring(2);
                var blendedWatercolorImage = "BW" + image.Substring(2);

                // Each style is loaded separately, so a missing file only resets its own button to
                // the click-to-assign caption.
                try
                {
                    _handDrawnImage.Image = CreateThumbnail(Path.Combine(Path.Combine(rootFolder, "Hand"), handImage));
                    _handDrawnImage.Text = string.Empty;
                }
                catch (Exception)
                {
                    _handDrawnImage.Image = null;
                    _handDrawnImage.Text = LabelStrings.Label_ClickToAssign;
                }

                try
                {
                    _pastelImage.Image = Image.FromFile(Path.Combine(Path.Combine(rootFolder, "Pastel"), pastelImage)).GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    _pastelImage.Text = string.Empty;
                }
                catch (Exception)
                {
                    _pastelImage.Image = null;
                    _pastelImage.Text = LabelStrings.Label_ClickToAssign;
                }

                try
                {
                    _watercolorImage.Image = Image.FromFile(Path.Combine(Path.Combine(rootFolder, "WaterColor"), watercolorImage)).GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    _watercolorImage.Text = string.Empty;
                }
                catch (Exception)
                {
                    _watercolorImage.Image = null;
                    _watercolorImage.Text = LabelStrings.Label_ClickToAssign;
                }

                try
                {
                    _photoImage.Image = Image.FromFile(Path.Combine(Path.Combine(rootFolder, "Photo"), photoImage)).GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    _photoImage.Text = string.Empty;
                }
                catch (Exception)
                {
                    _photoImage.Image = null;
                    _photoImage.Text = LabelStrings.Label_ClickToAssign;
                }

                try
                {
                    _coloredPencilImage.Image = Image.FromFile(Path.Combine(Path.Combine(rootFolder, "ColoredPencil"), coloredPencilImage)).GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    _coloredPencilImage.Text = string.Empty;
                }
                catch (Exception)
                {
                    _coloredPencilImage.Image = null;
                    _coloredPencilImage.Text = LabelStrings.Label_ClickToAssign;
                }

                try
                {
                    _stylizedImage.Image = Image.FromFile(Path.Combine(Path.Combine(rootFolder, "Stylized"), stylizedImage)).GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    _stylizedImage.Text = string.Empty;
                }
                catch (Exception)
                {
                    _stylizedImage.Image = null;
                    _stylizedImage.Text = LabelStrings.Label_ClickToAssign;
                }

                try
                {
                    _pencilSketchImage.Image = Image.FromFile(Path.Combine(Path.Combine(rootFolder, "PencilSketch"), pencilSketchImage)).GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    _pencilSketchImage.Text = string.Empty;
                }
                catch (Exception)
                {
                    _pencilSketchImage.Image = null;
                    _pencilSketchImage.Text = LabelStrings.Label_ClickToAssign;
                }

                try
                {
                    var itemPath = Path.Combine(Path.Combine(rootFolder, "BlendedWatercolor"), blendedWatercolorImage);
                    _blendedWaterColorImage.Image = Image.FromFile(itemPath).GetThumbnailImage(90, 90, null, IntPtr.Zero);
                    _blendedWaterColorImage.Text = string.Empty;
                }
                catch (Exception)
                {
                    _blendedWaterColorImage.Image = null;
                    _blendedWaterColorImage.Text = LabelStrings.Label_ClickToAssign;
                }

                // The buttons are invalidated so that all eight repaint with their new images.
                _handDrawnImage.Invalidate();
                _pastelImage.Invalidate();
                _watercolorImage.Invalidate();
                _photoImage.Invalidate();
                _coloredPencilImage.Invalidate();
                _stylizedImage.Invalidate();
                _pencilSketchImage.Invalidate();
                _blendedWaterColorImage.Invalidate();

                // The names are saved even for styles whose file failed to load above.
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    try
                    {
                        var render = ServiceHandler.Process(service.GetRender(Product.ProductId));
                        render.HandImage = handImage;
                        render.PastelImage = pastelImage;
                        render.PencilSketchImage = pencilSketchImage;
                        render.PhotoImage = photoImage;
                        render.StylizedImage = stylizedImage;
                        render.WaterColorImage = watercolorImage;
                        render.BlendedWatercolorImage = blendedWatercolorImage;
                        render.ColoredPencilImage = coloredPencilImage;

                        ServiceHandler.Process(service.UpdateRender(render));
                    }
                    catch (NordetroInfoException)
                    {
                        var render = DataLayer.Utilities.DataFactory.Get<IRender>();
                        render.ObjectId = Product.ProductId;
                        render.HandImage = handImage;
                        render.PastelImage = pastelImage;
                        render.PencilSketchImage = pencilSketchImage;
                        render.PhotoImage = photoImage;
                        render.StylizedImage = stylizedImage;
                        render.WaterColorImage = watercolorImage;
                        render.BlendedWatercolorImage = blendedWatercolorImage;
                        render.ColoredPencilImage = coloredPencilImage;

                        ServiceHandler.Process(service.InsertRender(render));
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Switches the labor settings between inheriting from the subcategory and a product
        /// override. Checked clears the product's labor type and rate. Unchecked copies the
        /// subcategory's labor type onto the product, 0 when it has none, and for hourly labor
        /// selects a rate. The product is then saved, and the enablement and grid styles are
        /// refreshed.
        /// </summary>
        private void OnLaborCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (_loading)
                {
                    return;
                }

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    if (laborCalculationMethod.Checked)
                    {
                        Product.LaborType = null;
                        Product.RateId = null;
                    }
                    else
                    {
                        var labor = 0;
                        if (Subcategory.LaborType != null)
                        {
                            labor = Subcategory.LaborType.Value;
                        }
                        Product.LaborType = labor;

                        // Rate choice for hourly labor: the product's own rate, else the
                        // subcategory's, else the first entry. Changing the selection raises
                        // OnLaborRateChanged, which writes the rate to the product and
                        // recalculates the rows; an id that matches no entry leaves the selection
                        // unchanged.
                        if (labor == 1) // Hourly Labor Type
                        {
                            if (Product.RateId != null)
                            {
                                for (var search = 0; search < laborRateCB.Items.Count; search++)
                                {
                                    if (((ILaborRate)laborRateCB.Items[search]).RateId == Product.RateId.Value)
                                    {
                                        laborRateCB.SelectedIndex = search;
                                        break;
                                    }
                                }
                            }
                            else if (Subcategory.RateId != null)
                            {
                                for (var search = 0; search < laborRateCB.Items.Count; search++)
                                {
                                    if (((ILaborRate)laborRateCB.Items[search]).RateId == Subcategory.RateId.Value)
                                    {
                                        laborRateCB.SelectedIndex = search;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                laborRateCB.SelectedIndex = 0;
                            }
                        }
                    }

                    ServiceHandler.Process(service.UpdateProduct(Product));
                }

                SetState();
                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, Product, Subcategory);
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);

            }
        }

        /// <summary>
        /// Both labor radios use this handler, so a switch raises it once for the radio turning off
        /// and once for the one turning on; each call stores 0 for flat or 1 for hourly and saves.
        /// </summary>
        private void OnLaborTypeChanged(object sender, EventArgs e)
        {
            try
            {
                if (_loading)
                {
                    return;
                }

                Product.LaborType = flatRB.Checked ? 0 : 1;

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    ServiceHandler.Process(service.UpdateProduct(Product));
                }

                SetState();
                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, Product, Subcategory);
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Stores the selected rate on the product and in LaborRate, saves, and recalculates every
        /// grid row with the new rate.
        /// </summary>
        private void OnLaborRateChanged(object sender, EventArgs e)
        {
            try
            {
                if (_loading)
                {
                    return;
                }

                Product.RateId = ((ILaborRate)laborRateCB.SelectedItem).RateId;
                LaborRate = laborRateCB.SelectedItem as ILaborRate;

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    ServiceHandler.Process(service.UpdateProduct(Product));
                }

                for (var index = 0; index < priceGrid.Rows.Count; index++)
                {
                    var valuesChanged = false;
                    PriceGridUtility.OnUpdate(priceGrid, index, Product, Subcategory, LaborRate, out valuesChanged);
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Reloads all price rows of ProductId into the grid. PriceGridUtility.AddRow builds each
        /// row from the price and the current product, subcategory and labor rate, so the rows
        /// reflect whatever those objects hold at that moment.
        /// </summary>
        private void FillPriceList(int? productid)
        {
            try
            {
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    var prices = ServiceHandler.Process(service.GetPricesByProduct(ProductId));

                    // Mono's Rows.Clear commits the current cell even when it is not being edited,
                    // which would write the old row back over the prices just read; .NET commits
                    // only edits.
                    priceGrid.CellValueChanged -= OnCellValueChanged;
                    priceGrid.Rows.Clear();
                    priceGrid.CellValueChanged += OnCellValueChanged;

                    foreach (var price in prices)
                    {
                        PriceGridUtility.AddRow(priceGrid, price, Product, Subcategory, LaborRate);
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Toggles between inheriting the cost method and a product override. Unchecked stores 0
        /// for list price or 1 for cost plus from the radios, and checked stores null. After
        /// saving, every row is recalculated and the column styles are refreshed.
        /// </summary>
        private void OnCalculationMethodChanged(object sender, EventArgs e)
        {
            try
            {
                if (_loading)
                {
                    return;
                }

                // The wait cursor is reset after the try, also after a failure, since the catch
                // does not rethrow.
                Cursor = Cursors.WaitCursor;

                if (!priceCalculationMethod.Checked)
                {

                    if (listPriceRB.Checked)
                    {
                        Product.CostMethod = 0;
                    }
                    else
                    {
                        Product.CostMethod = 1;
                    }
                }
                else
                {
                    Product.CostMethod = null;
                }

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    ServiceHandler.Process(service.UpdateProduct(Product));
                }

                SetState();

                for (var index = 0; index < priceGrid.Rows.Count; index++)
                {
                    var valuesChanged = false;
                    PriceGridUtility.OnUpdate(priceGrid, index, Product, Subcategory, LaborRate, out valuesChanged);
                }

                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, Product, Subcategory);
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Saves 0 for list price or 1 for cost plus. Each price radio raises its own handler on a
        /// switch, so the same value is saved twice; these handlers refresh only the column styles
        /// and do not recalculate rows.
        /// </summary>
        private void OnListPriceChanged(object sender, EventArgs e)
        {
            try
            {
                if (_loading)
                {
                    return;
                }

                Product.CostMethod = listPriceRB.Checked ? 0 : 1;

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    ServiceHandler.Process(service.UpdateProduct(Product));
                }

                SetState();
                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, Product, Subcategory);
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Same as OnListPriceChanged; the value is read from listPriceRB, which is unchecked
        /// whenever cost plus is checked.
        /// </summary>
        private void OnCostPlustChanged(object sender, EventArgs e)
        {
            try
            {
                if (_loading)
                {
                    return;
                }

                Product.CostMethod = listPriceRB.Checked ? 0 : 1;

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    ServiceHandler.Process(service.UpdateProduct(Product));
                }

                SetState();
                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, Product, Subcategory);
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Stores the multiplier on the product as a double, saves, and recalculates every row.
        /// Example: a value of 1.2500 stores 1.25.
        /// </summary>
        private void OnMultiplierValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (_loading)
                {
                    return;
                }

                Product.Multiplier = Convert.ToDouble(multiplierNB.Value);

                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    ServiceHandler.Process(service.UpdateProduct(Product));
                }

                for (var index = 0; index < priceGrid.Rows.Count; index++)
                {
                    var valuesChanged = false;
                    PriceGridUtility.OnUpdate(priceGrid, index, Product, Subcategory, LaborRate, out valuesChanged);
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Saves the text of the selected size as the product's default size, except during
        /// Refresh.
        /// </summary>
        private void OnDefaultSizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_loading)
                {
                    var sizeOrUnit = defaultSizeCB.Text;

                    using (var service = ServiceLocator.Current.Get<IProductService>())
                    {
                        ServiceHandler.Process(service.SetDefaultSizeByProduct(Product.ProductId, sizeOrUnit));
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Opens the price editor for a new price of this product. After OK the price is saved, the
        /// size list reloaded, the new size selected when it is flagged as default, and the grid
        /// rebuilt from the database.
        /// </summary>
        private void OnAddPrice(object sender, EventArgs e)
        {
            var editor = new PriceEdit
            {
                PriceId = 0,
                ProductId = ProductId
            };

            if (editor.ShowDialog() == DialogResult.OK)
            {
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    // The editor may return a price with no id even when editing. In that case a
                    // new price is inserted.
                    if (editor.Price.PriceId == null)
                    {
                        service.InsertPrice(editor.Price);
                    }
                    else
                    {
                        service.UpdatePrice(editor.Price);
                    }

                    FillSizeList(service);
                }

                // Selecting the default size by its text raises OnDefaultSizeChanged, which saves
                // it as the product's default.
                if (editor.Price.DefaultSizeOrUnit)
                {
                    for (var index = 0; index < defaultSizeCB.Items.Count; index++)
                    {
                        if (defaultSizeCB.Items[index].ToString() == editor.Price.SizeOrUnit)
                        {
                            defaultSizeCB.SelectedIndex = index;
                            break;
                        }
                    }
                }

                FillPriceList(ProductId);
            }
        }

        /// <summary>
        /// Deletes the prices behind the selected cells after a confirmation for each. Every
        /// selected cell is handled on its own, with the price id read from column 0 of its row,
        /// and the grid is reloaded afterwards.
        /// </summary>
        private void OnDeletePrice(object sender, EventArgs e)
        {
            try
            {
                if (priceGrid.SelectedCells.Count == 0)
                {
                    MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                foreach (DataGridViewCell cell in priceGrid.SelectedCells)
                {
                    var row = priceGrid.Rows[cell.RowIndex];
                    // Convert.ToInt32 turns a null cell into 0.
                    var priceId = new int?(Convert.ToInt32(row.Cells[0].Value));

                    using (var service = ServiceLocator.Current.Get<IProductService>())
                    {
                        try
                        {
                            // A price the service does not find raises NordetroInfoException, and
                            // that cell is skipped without a message.
                            ServiceHandler.Process(service.GetPrice(priceId));

                            if (MessageBox.Show(ErrorStrings.Warning_DeletePrice, ErrorStrings.Title_PriceConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                service.DeletePrice(priceId);
                            }
                        }
                        catch (NordetroInfoException)
                        {
                        }
                    }
                }

                // The grid is reloaded even when every deletion was declined.
                FillPriceList(ProductId);
            }
            catch (Exception ex)
            {
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Edits the price in the row of the first selected cell, reading its id from column 0,
        /// then saves and reloads the sizes and the grid as OnAddPrice does.
        /// </summary>
        private void OnEditPrice(object sender, EventArgs e)
        {
            if (priceGrid.SelectedCells.Count == 0)
            {
                MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var priceId = new int?(Convert.ToInt32(priceGrid.Rows[priceGrid.SelectedCells[0].RowIndex].Cells[0].Value));

            var editor = new PriceEdit
            {
                PriceId = priceId,
                ProductId = ProductId
            };

            if (editor.ShowDialog() == DialogResult.OK)
            {
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    if (editor.Price.PriceId == null)
                    {
                        service.InsertPrice(editor.Price);
                    }
                    else
                    {
                        service.UpdatePrice(editor.Price);
                    }

                    FillSizeList(service);
                }

                if (editor.Price.DefaultSizeOrUnit)
                {
                    for (var index = 0; index < defaultSizeCB.Items.Count; index++)
                    {
                        if (defaultSizeCB.Items[index].ToString() == editor.Price.SizeOrUnit)
                        {
                            defaultSizeCB.SelectedIndex = index;
                            break;
                        }
                    }
                }

                FillPriceList(ProductId);
            }
        }

        /// <summary>
        /// Grows the grid font by one point up to 20, saves the size, and rebuilds both fonts and
        /// the column styles. Example: at 12 it becomes 13; at 20 nothing happens.
        /// </summary>
        private void OnIncreaseFont(object sender, EventArgs e)
        {
            if (FontSize < 20)
            {
                FontSize++;
                Settings.PriceGridFontSize = FontSize;

                ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
                ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Italic | FontStyle.Bold);

                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, Product, Subcategory);
                priceGrid.Font = ScreenFont;
            }
        }

        /// <summary>
        /// Shrinks the grid font by one point, down to 8, mirroring OnIncreaseFont.
        /// </summary>
        private void OnDecreaseFont(object sender, EventArgs e)
        {
            if (FontSize > 8)
            {
                FontSize--;
                Settings.PriceGridFontSize = FontSize;

                ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
                ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Italic | FontStyle.Bold);

                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, Product, Subcategory);
                priceGrid.Font = ScreenFont;
            }
        }

        /// <summary>
        /// Column 2, size or unit, may not be blank; cancelling keeps the cell in edit mode until
        /// text is entered.
        /// </summary>
        private void OnValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if ((e.ColumnIndex == 2) && (string.IsNullOrWhiteSpace(e.FormattedValue.ToString())))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Passes a user edit of a price cell to PriceGridUtility.OnUpdate together with the
        /// product, subcategory and rate, which sets updateSizeList. Header events, with row -1,
        /// are ignored, and FillPriceList detaches this handler while it clears the rows.
        /// </summary>
        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Cost method resolves as in Refresh: product, then subcategory, then 0.
            var costMethod = 0;
            if (Product.CostMethod != null)
            {
                costMethod = Product.CostMethod.Value;
            }
            else if (Subcategory.CostMethod != null)
            {
                costMethod = Subcategory.CostMethod.Value;
            }

            if ((costMethod == 1) && (e.ColumnIndex == 3)) // Cost Plus costing - Can not Edit List Price column
            {
                return;
            }

            var updateSizeList = false;
            // Edits in column 5, the net price, are not passed to OnUpdate.
            if (e.ColumnIndex != 5)
            {
                PriceGridUtility.OnUpdate(priceGrid, e.RowIndex, Product, Subcategory, LaborRate, out updateSizeList);
            }

            // A changed size or unit reloads the size list. When OnUpdate set updateSizeList, the
            // combo reselects the entry whose text equals the edited cell, which saves it as the
            // default through OnDefaultSizeChanged.
            if (e.ColumnIndex == 2) // Size and Unit Column
            {
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    FillSizeList(service);
                }

                if (updateSizeList)
                {
                    for (var index = 0; index < defaultSizeCB.Items.Count; index++)
                    {
                        if (defaultSizeCB.Items[index].ToString() == priceGrid.Rows[e.RowIndex].Cells[2].Value.ToString())
                        {
                            defaultSizeCB.SelectedIndex = index;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A value that fails to convert in columns 3 to 11, list price through hourly labor, is
        /// replaced with 0. Errors in other columns are left to the grid's default handling.
        /// </summary>
        private void OnDataInputError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if ((e.ColumnIndex >= 3) && (e.ColumnIndex <= 11))
            {
                priceGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Lets PriceGridUtility adjust the editing control for the column of the current cell.
        /// </summary>
        private void OnEditControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            PriceGridUtility.OnEdit(priceGrid, e.Control, priceGrid.CurrentCell.ColumnIndex);
        }

        #endregion

        #region Event Handler Delegates

        /// <summary>
        /// Signature of OnAddFavorites; it has the same shape as EventHandler.
        /// </summary>
        public delegate void AddToFavoritesHandler(object sender, EventArgs e);

        #endregion
    }

}
