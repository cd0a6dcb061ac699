/*
 * Shows every product in the upper grid and the prices of the selected product in the lower grid,
 * with a toolbar to add, edit and delete prices, change the font size and pick the product's
 * default size. Selecting a product loads its product, subcategory and labor-rate objects into
 * shared fields. Column styling, price row building, inline cell updates and default-size saving
 * all read those fields, so they must be loaded before the price list is filled. Dialog edits are
 * saved through IProductService and then the price list is reloaded. Font changes are stored in
 * Settings, and both grids are restyled and laid out again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    public class ObjectPriceForm : Form
    {
        /// <summary>
        /// Regular and bold-italic fonts built at FontSize; each font button click replaces both,
        /// and Dispose releases the current pair.
        /// </summary>
        Font ScreenFont;
        Font ItalicFont;
        /// <summary>
        /// The font buttons keep this between 8 and 20; the starting value comes from Settings as
        /// it is.
        /// </summary>
        float FontSize;
        /// <summary>
        /// Product, subcategory and labor rate of the selected product row, set by
        /// ProductSelectionChanged; until a product is selected they hold their default null.
        /// </summary>
        IProduct product;
        ISubcategory subcategory;
        ILaborRate laborRate;
        /// <summary>
        /// True while ProductSelectionChanged refills defaultSizeCB, so setting SelectedIndex there
        /// does not make OnDefaultSizeChanged write a default size back.
        /// </summary>
        bool Loading;

        private IContainer components;
        private DataGridView productGrid;
        private DataGridView priceGrid;
        private Button closeBtn;
        private ToolStrip priceToolBar;
        private ToolStripButton addPriceBtn;
        private ToolStripButton deletePriceBtn;
        private ToolStripButton editPriceBtn;
        private ToolStripLabel space1;
        private ToolStripLabel break1;
        private ToolStripButton increaseFontBtn;
        private ToolStripButton decreaseFontBtn;
        private ToolStripLabel spaceLbl2;
        private ToolStripLabel break2;
        private ToolStripLabel defaultLbl;
        private ToolStripComboBox defaultSizeCB;
        private ToolStripLabel break3;
        private ToolStripLabel laborMethodLbl;
        private ToolStripLabel laborMethodBox;
        private ToolStripLabel break4;
        private ToolStripLabel hourlyRateLbl;
        private ToolStripLabel hourlyRateBox;
        private DataGridViewTextBoxColumn ProductId;
        private DataGridViewTextBoxColumn CommonName;
        private DataGridViewTextBoxColumn BotanicalName;
        private DataGridViewTextBoxColumn SpanishName;
        private DataGridViewTextBoxColumn PriceId;
        private DataGridViewTextBoxColumn SKU;
        private DataGridViewTextBoxColumn SizeOrUnit;
        private DataGridViewTextBoxColumn List;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetPrice;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn Delivery;
        private DataGridViewTextBoxColumn Install;
        private DataGridViewTextBoxColumn Guarantee;
        private DataGridViewTextBoxColumn LaborF;
        private DataGridViewTextBoxColumn LaborH;
        private DataGridViewTextBoxColumn Supplier;

        /// <summary>
        /// Both fonts are built from the stored size so that OnLoad and the grid utilities have
        /// them ready.
        /// </summary>
        public ObjectPriceForm()
        {
            FontSize = Settings.PriceGridFontSize;
            ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
            ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Italic | FontStyle.Bold);
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets a fixed starting size, applies the screen font, fills the products and then calls
        /// OnSizeChanged directly so the first layout matches the client area.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            Width = 1273;
            Height = 700;

            productGrid.Font = ScreenFont;
            priceGrid.Font = ScreenFont;

            // DoubleBuffered is a non-public instance property of Control, so it is reached
            // through reflection; turning it on reduces flicker when the grids repaint.
            productGrid.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(productGrid, true);
            priceGrid.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(priceGrid, true);

            FillProductList();

            OnSizeChanged(sender, e);
        }

        /// <summary>
        /// Uses one service per call, disposed by the using block; on success the grid is cleared
        /// and one row is added per product; on failure the grid is left as it was.
        /// </summary>
        private void FillProductList()
        {
            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                var result = service.GetAllProducts();
                if (result.Success)
                {
                    productGrid.Rows.Clear();
                    foreach (var product in result.Result)
                    {
                        ProductGridUtility.AddRow(productGrid, product);
                    }
                }
                else
                {
                    // The message is the read-error text, a blank line, then one reason per line,
                    // e.g. two reasons give the error line, an empty line, reason one, reason two.
                    string text1 = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in result.Reasons)
                    {
                        text1 = text1 + "\r\n" + reason;
                    }
                    MessageBox.Show(text1, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// The order inside matters: GetObjects fills product, subcategory and laborRate, which
        /// SetColumnStyles, FillPriceList and the labor-type lookup then read.
        /// </summary>
        private void ProductSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Loading = true;

                if (productGrid.SelectedRows.Count > 0)
                {
                    priceGrid.Rows.Clear();

                    // Cell 0 is the ProductId column, the first column added to productGrid.
                    var productId = Convert.ToInt32(productGrid.SelectedRows[0].Cells[0].Value);
                    PriceGridUtility.GetObjects(productId, out product, out subcategory, out laborRate);

                    PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, product, subcategory);

                    FillPriceList(productId);

                    // The product's labor type wins over the subcategory's, and 0 is used when
                    // neither has one; e.g. product unset and subcategory 1 gives 1, shown as
                    // Hourly. Any non-zero value counts as hourly.
                    int laborType = 0;
                    if (product.LaborType.HasValue)
                    {
                        laborType = product.LaborType.Value;
                    }
                    else if (subcategory.LaborType.HasValue)
                    {
                        laborType = subcategory.LaborType.Value;
                    }

                    laborMethodBox.Text = laborType == 0 ? LabelStrings.Label_Flat : LabelStrings.Label_Hourly;
                    if (laborType == 0)
                    {
                        hourlyRateBox.Text = LabelStrings.Label_NA;
                    }
                    else
                    {
                        // The labor rate's description is shown only for hourly labor; flat labor
                        // shows the not-applicable label.
                        hourlyRateBox.Text = laborRate.Description;
                    }


                    using (var service = ServiceLocator.Current.Get<IProductService>())
                    {
                        var result = service.GetSizesByProduct(product.ProductId);
                        if (result.Success)
                        {
                            // The combo box is cleared only when the sizes were read, so on
                            // failure it still lists the previous product's sizes.
                            defaultSizeCB.Items.Clear();
                            foreach (var ssi in result.Result)
                            {
                                // Each size marked Default moves the selection to it, so if
                                // several are marked the last one stays selected.
                                var index = defaultSizeCB.Items.Add(ssi);
                                if (ssi.Default)
                                {
                                    defaultSizeCB.SelectedIndex = index;
                                }
                            }
                        }
                    }
                }

                Loading = false;
            }
            catch (Exception ex)
            {
                // Any exception is shown with its type name as the title; Loading is reset only on
                // the normal path.
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds each row with the shared product, subcategory and laborRate fields, so it relies
        /// on ProductSelectionChanged having set them.
        /// </summary>
        private void FillPriceList(int? productid)
        {
            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                var result = service.GetPricesByProduct(productid);
                if (result.Success)
                {
                    // Mono's Rows.Clear commits the cell left in edit (the grid edits on enter),
                    // which would write the old row back over the prices just read.
                    priceGrid.CellValueChanged -= OnCellValueChanged;
                    priceGrid.Rows.Clear();
                    priceGrid.CellValueChanged += OnCellValueChanged;
                    foreach (var price in result.Result)
                    {
                        PriceGridUtility.AddRow(priceGrid, price, product, subcategory, laborRate);
                    }
                }
                else
                {
                    string text1 = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (string reason in result.Reasons)
                    {
                        text1 = text1 + "\r\n" + reason;
                    }
                    MessageBox.Show(text1, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Lays out the form in pixels scaled by DPI/96: productGrid takes half the client height,
        /// the toolbar and priceGrid follow with 5-unit gaps, priceGrid stops 45 units above the
        /// bottom, and the close button sits 40 units up.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            // A Graphics for the desktop handle gives the screen DPI and a way to measure text in
            // ScreenFont.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            float scaleX = g.DpiX / 96;
            float scaleY = g.DpiY / 96;
            // The measured width of "n" in the current font is handed to both column-sizing
            // utilities as their unit of width.
            SizeF width = g.MeasureString("n", ScreenFont);

            productGrid.Height = (int)(ClientRectangle.Height * 0.5);
            // Example: at 144 DPI the scale is 1.5, so 5 * 1.5 = 7.5 rounds to an 8-pixel gap.
            priceToolBar.Top = productGrid.Top + productGrid.Height + Convert.ToInt32(Math.Round(5 * scaleY));
            priceGrid.Top = priceToolBar.Top + priceToolBar.Height + Convert.ToInt32(Math.Round(5 * scaleY));
            priceGrid.Height = ClientRectangle.Height - priceGrid.Top - Convert.ToInt32(Math.Round(45 * scaleY));

            productGrid.Width = ClientRectangle.Width - productGrid.Left - Convert.ToInt32(Math.Round(20 * scaleX));
            priceGrid.Width = ClientRectangle.Width - priceGrid.Left - Convert.ToInt32(Math.Round(20 * scaleX));

            closeBtn.Top = ClientRectangle.Height - Convert.ToInt32(Math.Round(40 * scaleY));
            closeBtn.Left = ClientRectangle.Width - closeBtn.Width - Convert.ToInt32(Math.Round(20 * scaleX));
            priceToolBar.Left = ClientRectangle.Left;

            ProductGridUtility.SizeColumns(productGrid, width);
            PriceGridUtility.SizeColumns(priceGrid, width);
        }

        /// <summary>
        /// Adds one point up to 20, stores it in Settings, builds new fonts, restyles both grids
        /// and lays out again, because column widths depend on the font's "n" width.
        /// </summary>
        private void OnIncreaseFont(object sender, EventArgs e)
        {
            if (FontSize < 20)
            {
                FontSize = FontSize + 1;
                Settings.PriceGridFontSize = FontSize;
                ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
                ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Italic | FontStyle.Bold);

                ProductGridUtility.SetColumnStyles(productGrid, ScreenFont, product);
                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, product, subcategory);
                productGrid.Font = ScreenFont;
                priceGrid.Font = ScreenFont;

                OnSizeChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same steps as OnIncreaseFont, but one point down and never below 8.
        /// </summary>
        private void OnDecreaseFont(object sender, EventArgs e)
        {
            if (FontSize > 8)
            {
                FontSize = FontSize - 1;
                Settings.PriceGridFontSize = FontSize;
                ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
                ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Italic | FontStyle.Bold);

                ProductGridUtility.SetColumnStyles(productGrid, ScreenFont, product);
                PriceGridUtility.SetColumnStyles(priceGrid, ScreenFont, ItalicFont, product, subcategory);
                productGrid.Font = ScreenFont;
                priceGrid.Font = ScreenFont;

                OnSizeChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Needs a selected product; the dialog gets PriceId 0 and the product id. After OK, a
        /// returned price without a PriceId is inserted and one with an id is updated, and then the
        /// price list is reloaded.
        /// </summary>
        private void OnAddPrice(object sender, EventArgs e)
        {
            if (productGrid.SelectedRows.Count == 0)
            {
                MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            PriceEdit f = new PriceEdit();
            f.PriceId = 0;
            f.ProductId = Convert.ToInt32(productGrid.SelectedRows[0].Cells[0].Value);
            if (f.ShowDialog() == DialogResult.OK)
            {
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    if (f.Price.PriceId == null)
                    {
                        service.InsertPrice(f.Price);
                    }
                    else
                    {
                        service.UpdatePrice(f.Price);
                    }
                }
                FillPriceList(Convert.ToInt32(productGrid.SelectedRows[0].Cells[0].Value));
            }

        }

        /// <summary>
        /// Each distinct price under the selected cells gets its own confirmation, and the list is
        /// reloaded after each deletion.
        /// </summary>
        private void OnDeletePrice(object sender, EventArgs e)
        {
            try
            {
                if (priceGrid.SelectedCells.Count == 0)
                {
                    MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A single row can hold several selected cells, so the price ids are gathered once
                // per row before any deletion, because the reload after a deletion clears the rows.
                var priceids = new List<int>();
                foreach (DataGridViewCell selectedcell in priceGrid.SelectedCells)
                {
                    var row = priceGrid.Rows[selectedcell.RowIndex];
                    // Column 0 of priceGrid is the PriceId column.
                    var id = Convert.ToInt32(row.Cells[0].Value);
                    if (!priceids.Contains(id))
                    {
                        priceids.Add(id);
                    }
                }

                foreach (var priceid in priceids)
                {

                    using (var service = ServiceLocator.Current.Get<IProductService>())
                    {
                        try
                        {
                            // Reading the price first lets ServiceHandler throw an
                            // NordetroInfoException when it can't be loaded. That exception skips
                            // that price without any message, while any other exception ends the
                            // whole loop.
                            var obj = ServiceHandler.Process(service.GetPrice(priceid));
                            if (MessageBox.Show(ErrorStrings.Warning_DeletePrice, ErrorStrings.Title_PriceConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                ServiceHandler.Process(service.DeletePrice(priceid));
                                // The ids were gathered before the loop, so the reload clearing
                                // the rows does not affect which prices are processed next.
                                FillPriceList(Convert.ToInt32(productGrid.SelectedRows[0].Cells[0].Value));
                            }
                        }
                        catch (NordetroInfoException)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception other than NordetroInfoException lands here, so the remaining ids
                // are not processed.
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Only the row of the first selected cell is edited. Saving follows the same
        /// insert-or-update rule as OnAddPrice, and the list is reloaded afterwards.
        /// </summary>
        private void OnEditPrice(object sender, EventArgs e)
        {
            if (priceGrid.SelectedCells.Count == 0)
            {
                MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int priceid = Convert.ToInt32(priceGrid.Rows[priceGrid.SelectedCells[0].RowIndex].Cells[0].Value);
            PriceEdit f = new PriceEdit();
            f.PriceId = priceid;
            f.ProductId = Convert.ToInt32(productGrid.SelectedRows[0].Cells[0].Value);
            if (f.ShowDialog() == DialogResult.OK)
            {
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    if (f.Price.PriceId == null)
                    {
                        service.InsertPrice(f.Price);
                    }
                    else
                    {
                        service.UpdatePrice(f.Price);
                    }
                }

                var productid = Convert.ToInt32(productGrid.SelectedRows[0].Cells[0].Value);
                FillPriceList(productid);
            }
        }

        /// <summary>
        /// Passes the editing control and the current column index to PriceGridUtility.OnEdit each
        /// time a cell enters edit mode.
        /// </summary>
        private void OnEditControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            PriceGridUtility.OnEdit(priceGrid, e.Control, priceGrid.CurrentCell.ColumnIndex);
        }

        /// <summary>
        /// Negative row indexes (header cells) and column 5, the NetPrice column, do not trigger
        /// OnUpdate; other cell changes pass the row and the shared product objects to
        /// PriceGridUtility.OnUpdate.
        /// </summary>
        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex != 5)
            {
                bool netcost;
                PriceGridUtility.OnUpdate(priceGrid, e.RowIndex, product, subcategory, laborRate, out netcost);
            }
        }

        /// <summary>
        /// Bad input in columns 3 to 11 (List through LaborF) is replaced by 0; errors in other
        /// columns are left to the grid's default handling.
        /// </summary>
        private void OnDataInputError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex >= 3 && e.ColumnIndex <= 11)
            {
                priceGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Column 2 is SizeOrUnit; a blank or whitespace-only value cancels validation, so the cell
        /// cannot be left until it has text.
        /// </summary>
        private void OnValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (String.IsNullOrWhiteSpace(e.FormattedValue.ToString()))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Saves the combo box text as the product's default size by name, except while
        /// ProductSelectionChanged is refilling the list; a failed write shows the reasons.
        /// </summary>
        private void OnDefaultSizeChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                var name = defaultSizeCB.Text;
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    var result = service.SetDefaultSizeByProduct(product.ProductId, name);
                    if (!result.Success)
                    {
                        string text1 = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                        foreach (string reason in result.Reasons)
                        {
                            text1 = text1 + "\r\n" + reason;
                        }
                        MessageBox.Show(text1, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// The fonts are disposed together with components, and only when disposing is true and
        /// components exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                ItalicFont.Dispose();
                ScreenFont.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both grids and the toolbar. The column order sets the indexes used elsewhere:
        /// price column 0 is PriceId, 2 is SizeOrUnit and 5 is NetPrice. productGrid is read-only
        /// with full-row selection, while priceGrid edits on enter with cell selection; the
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle productAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle productHeaderStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ObjectPriceForm));
            DataGridViewCellStyle priceAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle priceHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle listCellStyle = new DataGridViewCellStyle();
            productGrid = new DataGridView();
            ProductId = new DataGridViewTextBoxColumn();
            CommonName = new DataGridViewTextBoxColumn();
            BotanicalName = new DataGridViewTextBoxColumn();
            SpanishName = new DataGridViewTextBoxColumn();
            priceGrid = new DataGridView();
            PriceId = new DataGridViewTextBoxColumn();
            SKU = new DataGridViewTextBoxColumn();
            SizeOrUnit = new DataGridViewTextBoxColumn();
            List = new DataGridViewTextBoxColumn();
            Discount = new DataGridViewTextBoxColumn();
            NetPrice = new DataGridViewTextBoxColumn();
            Cost = new DataGridViewTextBoxColumn();
            Delivery = new DataGridViewTextBoxColumn();
            Install = new DataGridViewTextBoxColumn();
            Guarantee = new DataGridViewTextBoxColumn();
            LaborF = new DataGridViewTextBoxColumn();
            LaborH = new DataGridViewTextBoxColumn();
            Supplier = new DataGridViewTextBoxColumn();
            closeBtn = new Button();
            priceToolBar = new ToolStrip();
            addPriceBtn = new ToolStripButton();
            deletePriceBtn = new ToolStripButton();
            editPriceBtn = new ToolStripButton();
            space1 = new ToolStripLabel();
            break1 = new ToolStripLabel();
            increaseFontBtn = new ToolStripButton();
            decreaseFontBtn = new ToolStripButton();
            spaceLbl2 = new ToolStripLabel();
            break2 = new ToolStripLabel();
            defaultLbl = new ToolStripLabel();
            defaultSizeCB = new ToolStripComboBox();
            break3 = new ToolStripLabel();
            laborMethodLbl = new ToolStripLabel();
            laborMethodBox = new ToolStripLabel();
            break4 = new ToolStripLabel();
            hourlyRateLbl = new ToolStripLabel();
            hourlyRateBox = new ToolStripLabel();
            ((ISupportInitialize)productGrid).BeginInit();
            ((ISupportInitialize)priceGrid).BeginInit();
            priceToolBar.SuspendLayout();
            SuspendLayout();

            productGrid.AllowUserToAddRows = false;
            productGrid.AllowUserToDeleteRows = false;
            productGrid.AllowUserToOrderColumns = true;
            productGrid.AllowUserToResizeColumns = false;
            productGrid.AllowUserToResizeRows = false;
            productAlternatingStyle.BackColor = Color.FromArgb(208, 222, 194);
            productAlternatingStyle.ForeColor = Color.Black;
            productGrid.AlternatingRowsDefaultCellStyle = productAlternatingStyle;
            productGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            productGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            productHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            productHeaderStyle.BackColor = Color.FromArgb(83, 125, 87);
            productHeaderStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            productHeaderStyle.ForeColor = Color.White;
            productHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            productHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            productHeaderStyle.WrapMode = DataGridViewTriState.True;
            productGrid.ColumnHeadersDefaultCellStyle = productHeaderStyle;
            productGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            productGrid.Columns.AddRange(new DataGridViewColumn[] { ProductId, CommonName, BotanicalName, SpanishName });
            productGrid.EnableHeadersVisualStyles = false;
            resources.ApplyResources(productGrid, "productGrid");
            productGrid.Name = "productGrid";
            productGrid.ReadOnly = true;
            productGrid.RowHeadersVisible = false;
            productGrid.RowTemplate.Height = 24;
            productGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            productGrid.SelectionChanged += new EventHandler(ProductSelectionChanged);

            resources.ApplyResources(ProductId, "ProductId");
            ProductId.Name = "ProductId";
            ProductId.ReadOnly = true;
            resources.ApplyResources(CommonName, "CommonName");
            CommonName.Name = "CommonName";
            CommonName.ReadOnly = true;
            resources.ApplyResources(BotanicalName, "BotanicalName");
            BotanicalName.Name = "BotanicalName";
            BotanicalName.ReadOnly = true;
            resources.ApplyResources(SpanishName, "SpanishName");
            SpanishName.Name = "SpanishName";
            SpanishName.ReadOnly = true;

            priceGrid.AllowUserToAddRows = false;
            priceGrid.AllowUserToDeleteRows = false;
            priceGrid.AllowUserToOrderColumns = true;
            priceGrid.AllowUserToResizeColumns = false;
            priceGrid.AllowUserToResizeRows = false;
            priceAlternatingStyle.BackColor = Color.FromArgb(208, 222, 194);
            priceAlternatingStyle.ForeColor = Color.Black;
            priceGrid.AlternatingRowsDefaultCellStyle = priceAlternatingStyle;
            priceGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            priceGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            priceHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            priceHeaderStyle.BackColor = Color.FromArgb(83, 125, 87);
            priceHeaderStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            priceHeaderStyle.ForeColor = Color.White;
            priceHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            priceHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            priceHeaderStyle.WrapMode = DataGridViewTriState.True;
            priceGrid.ColumnHeadersDefaultCellStyle = priceHeaderStyle;
            priceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            priceGrid.Columns.AddRange(new DataGridViewColumn[] { PriceId, SKU, SizeOrUnit, List, Discount, NetPrice, Cost, Delivery, Install, Guarantee, LaborF, LaborH, Supplier });
            priceGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            priceGrid.EnableHeadersVisualStyles = false;
            resources.ApplyResources(priceGrid, "priceGrid");
            priceGrid.Name = "priceGrid";
            priceGrid.RowHeadersVisible = false;
            priceGrid.RowTemplate.Height = 24;
            priceGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            priceGrid.CellValidating += new DataGridViewCellValidatingEventHandler(OnValidating);
            priceGrid.CellValueChanged += new DataGridViewCellEventHandler(OnCellValueChanged);
            priceGrid.DataError += new DataGridViewDataErrorEventHandler(OnDataInputError);
            priceGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(OnEditControlShowing);

            resources.ApplyResources(PriceId, "PriceId");
            PriceId.Name = "PriceId";
            resources.ApplyResources(SKU, "SKU");
            SKU.Name = "SKU";
            resources.ApplyResources(SizeOrUnit, "SizeOrUnit");
            SizeOrUnit.Name = "SizeOrUnit";
            listCellStyle.Format = "C2";
            listCellStyle.NullValue = null;
            List.DefaultCellStyle = listCellStyle;
            resources.ApplyResources(List, "List");
            List.Name = "List";
            resources.ApplyResources(Discount, "Discount");
            Discount.Name = "Discount";
            resources.ApplyResources(NetPrice, "NetPrice");
            NetPrice.Name = "NetPrice";
            resources.ApplyResources(Cost, "Cost");
            Cost.Name = "Cost";
            resources.ApplyResources(Delivery, "Delivery");
            Delivery.Name = "Delivery";
            resources.ApplyResources(Install, "Install");
            Install.Name = "Install";
            resources.ApplyResources(Guarantee, "Guarantee");
            Guarantee.Name = "Guarantee";
            resources.ApplyResources(LaborF, "LaborF");
            LaborF.Name = "LaborF";
            resources.ApplyResources(LaborH, "LaborH");
            LaborH.Name = "LaborH";
            resources.ApplyResources(Supplier, "Supplier");
            Supplier.Name = "Supplier";

            closeBtn.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(closeBtn, "closeBtn");
            closeBtn.Name = "closeBtn";
            closeBtn.UseVisualStyleBackColor = true;

            resources.ApplyResources(priceToolBar, "priceToolBar");
            priceToolBar.GripStyle = ToolStripGripStyle.Hidden;
            priceToolBar.ImageScalingSize = new Size(20, 20);
            priceToolBar.Items.AddRange(new ToolStripItem[] { addPriceBtn, deletePriceBtn, editPriceBtn, space1, break1, increaseFontBtn, decreaseFontBtn, spaceLbl2, break2, defaultLbl, defaultSizeCB, break3, laborMethodLbl, laborMethodBox, break4, hourlyRateLbl, hourlyRateBox });
            priceToolBar.Name = "priceToolBar";

            addPriceBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            addPriceBtn.Image = Resources.Add;
            resources.ApplyResources(addPriceBtn, "addPriceBtn");
            addPriceBtn.Name = "addPriceBtn";
            addPriceBtn.Click += new EventHandler(OnAddPrice);

            deletePriceBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deletePriceBtn.Image = Resources.Delete;
            resources.ApplyResources(deletePriceBtn, "deletePriceBtn");
            deletePriceBtn.Name = "deletePriceBtn";
            deletePriceBtn.Click += new EventHandler(OnDeletePrice);

            editPriceBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            editPriceBtn.Image = Resources.EditButton;
            resources.ApplyResources(editPriceBtn, "editPriceBtn");
            editPriceBtn.Name = "editPriceBtn";
            editPriceBtn.Click += new EventHandler(OnEditPrice);

            space1.Name = "space1";
            resources.ApplyResources(space1, "space1");
            resources.ApplyResources(break1, "break1");
            break1.Name = "break1";

            increaseFontBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            increaseFontBtn.Image = Resources.IncreaseFontButton;
            resources.ApplyResources(increaseFontBtn, "increaseFontBtn");
            increaseFontBtn.Name = "increaseFontBtn";
            increaseFontBtn.Click += new EventHandler(OnIncreaseFont);

            decreaseFontBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            decreaseFontBtn.Image = Resources.DecreaseFontButton;
            resources.ApplyResources(decreaseFontBtn, "decreaseFontBtn");
            decreaseFontBtn.Name = "decreaseFontBtn";
            decreaseFontBtn.Click += new EventHandler(OnDecreaseFont);

            spaceLbl2.Name = "spaceLbl2";
            resources.ApplyResources(spaceLbl2, "spaceLbl2");
            resources.ApplyResources(break2, "break2");
            break2.Name = "break2";
            defaultLbl.Name = "defaultLbl";
            resources.ApplyResources(defaultLbl, "defaultLbl");
            resources.ApplyResources(defaultSizeCB, "defaultSizeCB");
            defaultSizeCB.Name = "defaultSizeCB";
            defaultSizeCB.SelectedIndexChanged += new EventHandler(OnDefaultSizeChanged);
            resources.ApplyResources(break3, "break3");
            break3.Name = "break3";
            laborMethodLbl.Name = "laborMethodLbl";
            resources.ApplyResources(laborMethodLbl, "laborMethodLbl");
            resources.ApplyResources(laborMethodBox, "laborMethodBox");
            laborMethodBox.Name = "laborMethodBox";
            resources.ApplyResources(break4, "break4");
            break4.Name = "break4";
            hourlyRateLbl.Name = "hourlyRateLbl";
            resources.ApplyResources(hourlyRateLbl, "hourlyRateLbl");
            resources.ApplyResources(hourlyRateBox, "hourlyRateBox");
            hourlyRateBox.Name = "hourlyRateBox";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = closeBtn;
            Controls.Add(priceToolBar);
            Controls.Add(closeBtn);
            Controls.Add(priceGrid);
            Controls.Add(productGrid);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "ObjectPriceForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new EventHandler(OnLoad);
            SizeChanged += new EventHandler(OnSizeChanged);
            ((ISupportInitialize)productGrid).EndInit();
            ((ISupportInitialize)priceGrid).EndInit();
            priceToolBar.ResumeLayout(false);
            priceToolBar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
