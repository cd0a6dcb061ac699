/*
 * Edits greenhouse assemblies in a modal tool window. A list box holds the assembly summaries, a
 * text box renames the selected one, and a read-only grid shows that assembly's items with their
 * prices. Each change goes straight to IGreenhouseService through ServiceHandler.Process, and the
 * list or grid is then reloaded from the service rather than patched in place. The Loading and
 * Editing flags break the loop between list selection, the name box and the save on text change,
 * so text set by code is not written back. Fonts and column widths are rebuilt together when the
 * grid font size changes, and that size is stored in Settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// Window for creating, renaming and deleting assemblies and for adding or removing the items
    /// they contain.
    /// </summary>
    public class EditAssemblies : Form
    {
        #region Instance Variables
        /// <summary>
        /// Regular face at FontSize, used for the grid and its text columns and as the measuring
        /// unit for column widths in SetColumnSizes.
        /// </summary>
        Font ScreenFont;
        /// <summary>
        /// Bold italic face at FontSize, applied to the list price and net price columns, columns 4
        /// and 6.
        /// </summary>
        Font ItalicFont;
        /// <summary>
        /// Current grid font size in points, read from and written back to
        /// Settings.PriceGridFontSize.
        /// </summary>
        float FontSize;
        /// <summary>
        /// True while code itself changes the list or the name box, so OnTextChanged skips saving
        /// the name.
        /// </summary>
        bool Loading;
        /// <summary>
        /// True while OnTextChanged refreshes the renamed list entry, so FillAssemblyGrid does not
        /// overwrite the name box the user is typing in.
        /// </summary>
        bool Editing;
        #endregion

        #region Construction
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EditAssemblies()
        {
            Loading = false;
            Editing = false;
            // Both fonts are built here, before the form loads, because OnLoad measures with
            // ScreenFont in SetColumnSizes and assigns both fonts in SetColumnStyles.
            FontSize = Settings.PriceGridFontSize;
            ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
            ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Bold | FontStyle.Italic);
            InitializeComponent();
        }
        private void OnLoad(object sender, EventArgs e)
        {
            // Loading stays true for the whole setup, so selection or text events raised while the
            // list is filled do not save a name.
            Loading = true;
            // Item and delete actions need a selected assembly or a selected row;
            // OnListSelectionChanged and OnGridSelectionChanged turn them on.
            this.addItemBtn.Enabled = false;
            this.deleteAssemblyBtn.Enabled = false;
            this.deleteItemBtn.Enabled = false;
            // Both helpers index columns 1 to 7 by position, so they depend on the column order
            // set in InitializeComponent.
            SetColumnSizes();
            SetColumnStyles();
            assemblyGrid.Font = ScreenFont;
            nameTB.Enabled = false;
            // DoubleBuffered is protected on DataGridView, so it is set through reflection to cut
            // flicker when rows are rebuilt.
            assemblyGrid.GetType().GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic).SetValue(assemblyGrid, true);
            PopulateAssembliesList();
            Loading = false;
            return;
        }
        /// <summary>
        /// Applies header alignment, value type, font, format and read-only state to columns 1 to
        /// 7; column 0, the item id, keeps its designer settings. Called on load and after each
        /// font size change so the cells pick up the new Font objects.
        /// </summary>
        private void SetColumnStyles()
        {
            this.assemblyGrid.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Value types make the grid format these cells as numbers: C2 shows currency with two
            // decimals, and N4 shows a number with four decimals, so a discount of 0.15 reads
            // 0.1500.
            this.assemblyGrid.Columns[1].ValueType = typeof(string);
            this.assemblyGrid.Columns[2].ValueType = typeof(string);
            this.assemblyGrid.Columns[3].ValueType = typeof(string);
            this.assemblyGrid.Columns[4].ValueType = typeof(decimal);
            this.assemblyGrid.Columns[5].ValueType = typeof(double);
            this.assemblyGrid.Columns[6].ValueType = typeof(decimal);
            this.assemblyGrid.Columns[7].ValueType = typeof(decimal);
            this.assemblyGrid.Columns[1].DefaultCellStyle.Font = ScreenFont;
            // A null NullValue leaves cells that have no value blank.
            this.assemblyGrid.Columns[1].DefaultCellStyle.NullValue = null;
            this.assemblyGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[1].ReadOnly = true;
            this.assemblyGrid.Columns[2].DefaultCellStyle.Font = ScreenFont;
            this.assemblyGrid.Columns[2].DefaultCellStyle.NullValue = null;
            this.assemblyGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[2].ReadOnly = true;
            this.assemblyGrid.Columns[3].DefaultCellStyle.Font = ScreenFont;
            this.assemblyGrid.Columns[3].DefaultCellStyle.NullValue = null;
            this.assemblyGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[3].ReadOnly = true;
            // Columns 4 and 6, list price and net price, use the bold italic font; the other
            // columns use the regular one.
            this.assemblyGrid.Columns[4].DefaultCellStyle.Font = ItalicFont;
            this.assemblyGrid.Columns[4].DefaultCellStyle.NullValue = null;
            this.assemblyGrid.Columns[4].DefaultCellStyle.Format = "C2";
            this.assemblyGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[4].ReadOnly = true;
            this.assemblyGrid.Columns[5].DefaultCellStyle.Font = ScreenFont;
            this.assemblyGrid.Columns[5].DefaultCellStyle.NullValue = null;
            this.assemblyGrid.Columns[5].DefaultCellStyle.Format = "N4";
            this.assemblyGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[5].ReadOnly = true;
            this.assemblyGrid.Columns[6].DefaultCellStyle.Font = ItalicFont;
            this.assemblyGrid.Columns[6].DefaultCellStyle.NullValue = null;
            this.assemblyGrid.Columns[6].DefaultCellStyle.Format = "C2";
            this.assemblyGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[6].ReadOnly = true;
            this.assemblyGrid.Columns[7].DefaultCellStyle.Font = ScreenFont;
            this.assemblyGrid.Columns[7].DefaultCellStyle.NullValue = null;
            this.assemblyGrid.Columns[7].DefaultCellStyle.Format = "C2";
            this.assemblyGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.assemblyGrid.Columns[7].ReadOnly = true;
            return;
        }
        /// <summary>
        /// Scales the window to the screen DPI and sizes the grid columns in multiples of the width
        /// of an "n" in ScreenFont, so widths follow the font size. For example, at 144 DPI the
        /// ratio is 1.5, which gives a 1650 by 1050 window; if "n" measures 8 pixels, columns 1 to
        /// 6 get 160, 120, 80, 80, 80 and 80, so w is 600.
        /// </summary>
        private void SetColumnSizes()
        {
            // Graphics for the desktop window, used only to read the DPI and to measure text.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            float tabletRatioX = g.DpiX / 96f;
            float tabletRatioY = g.DpiY / 96f;
            SizeF size = g.MeasureString("n", ScreenFont);
            this.Width = Convert.ToInt32(1100 * tabletRatioX);
            this.Height = Convert.ToInt32(700 * tabletRatioY);
            this.assemblyToolBar.Left = this.ClientRectangle.Left;
            // List and grid heights are fractions of the client area, read after the window size
            // has been set above, so they follow the resize.
            assemblyList.Height = (int)(this.ClientRectangle.Height * 0.89);
            this.assemblyGrid.Height = (int)(this.ClientRectangle.Height * 0.84);
            this.assemblyGrid.Width = this.ClientRectangle.Width - this.assemblyGrid.Left -
                Convert.ToInt32(Math.Round(20 * tabletRatioX));
            this.closeBtn.Top = this.ClientRectangle.Height - Convert.ToInt32(Math.Round(40 * tabletRatioY));
            this.closeBtn.Left = this.ClientRectangle.Width - this.closeBtn.Width -
                Convert.ToInt32(Math.Round(20 * tabletRatioX));
            // Column 0 is not sized here.
            this.assemblyGrid.Columns[1].Width = (int)(size.Width * 20);
            this.assemblyGrid.Columns[2].Width = (int)(size.Width * 15);
            this.assemblyGrid.Columns[3].Width = (int)(size.Width * 10);
            this.assemblyGrid.Columns[4].Width = (int)(size.Width * 10);
            this.assemblyGrid.Columns[5].Width = (int)(size.Width * 10);
            this.assemblyGrid.Columns[6].Width = (int)(size.Width * 10);
            int w = this.assemblyGrid.Columns[1].Width + this.assemblyGrid.Columns[2].Width +
                this.assemblyGrid.Columns[3].Width + this.assemblyGrid.Columns[4].Width +
                this.assemblyGrid.Columns[5].Width + this.assemblyGrid.Columns[6].Width;
            // The last column takes whatever grid width is left, but never less than 20 "n"
            // widths. With w at 600 and "n" at 8, a grid narrower than 760 gives column 7 exactly
            // 160, while a grid 900 wide gives it 300 and fills the grid.
            if (assemblyGrid.Width < w + (int)(size.Width * 20))
                this.assemblyGrid.Columns[7].Width = (int)(size.Width * 20);
            else this.assemblyGrid.Columns[7].Width = this.assemblyGrid.Width - w;
            return;
        }
        /// <summary>
        /// Replaces the list contents with the IGreenhouseSummary items from the service; the list
        /// shows each item's ToString. If the call fails, the error is shown and the list keeps
        /// whatever was added before the failure.
        /// </summary>
        private void PopulateAssembliesList()
        {
            try
            {
                // Clearing the items also drops the current selection.
                assemblyList.Items.Clear();
                using (IGreenhouseService greenhouseService = ServiceLocator.Current.Get<IGreenhouseService>())
                {
                    //Returns list of IGreenhouseSummary
                    //GreenhouseId
                    //Name
                    foreach (var listItem in ServiceHandler.Process<List<IGreenhouseSummary>>(greenhouseService.GetAssemblyList()))
                    {
                        assemblyList.Items.Add(listItem);
                    }
                }
            }
            catch (Exception e) { ServiceHandler.DisplayException(e); }
        }
        /// <summary>
        /// Loading is set for the whole handler because filling the grid writes nameTB.Text, which
        /// would otherwise trigger OnTextChanged and save the name back. With no selection, the
        /// controls are disabled and both the name box and the grid are cleared.
        /// </summary>
        private void OnListSelectionChanged(object sender, EventArgs e)
        {
            Loading = true;
            if (this.assemblyList.SelectedIndex != -1)
            {
                this.nameTB.Enabled = true;
                this.addItemBtn.Enabled = true;
                this.deleteAssemblyBtn.Enabled = true;
                FillAssemblyGrid();
            }
            else
            {
                this.nameTB.Enabled = false;
                this.addItemBtn.Enabled = false;
                this.deleteAssemblyBtn.Enabled = false;
                this.nameTB.Text = string.Empty;
                this.assemblyGrid.Rows.Clear();
            }
            Loading = false;
            return;
        }
        /// <summary>
        /// Reloads the grid rows for the selected assembly from the service. Columns 0 to 7 are
        /// filled in the order id, name, SKU, size, list price, discount, net price and cost, which
        /// SetColumnStyles and OnDeleteItem rely on. A selection that is not an IGreenhouseSummary
        /// leaves the grid as it was.
        /// </summary>
        private void FillAssemblyGrid()
        {
            try
            {
                // Skipped while OnTextChanged refreshes the list entry, so the text the user is
                // typing is not overwritten.
                if (!Editing)
                {
                    this.nameTB.Text = Convert.ToString(this.assemblyList.SelectedItem);
                }
                IGreenhouseSummary summary = this.assemblyList.SelectedItem as IGreenhouseSummary;
                if (summary != null)
                {
                    // Rows are cleared only once a summary is known, and the grid is then rebuilt
                    // in full on each call.
                    this.assemblyGrid.Rows.Clear();
                    using (IGreenhouseService greenhouseService = ServiceLocator.Current.Get<IGreenhouseService>())
                    {
                        //Returns list of IGreenhouseAssembly
                        //GreenhouseItemId
                        //CommonName
                        //SKU
                        //Size
                        //List Price
                        //Discount
                        //Net Price
                        //Cost
                        foreach (IGreenhouseAssembly a in ServiceHandler.Process<List<IGreenhouseAssembly>>(greenhouseService.GetGreenhouseAssembly(summary.GreenhouseId)))
                        {
                            // Rows are created from the grid's own columns so every cell gets its
                            // column's type and style before the values are set.
                            DataGridViewRow r = new DataGridViewRow();
                            r.CreateCells(this.assemblyGrid);
                            r.Cells[0].Value = a.GreenhouseItemId;
                            r.Cells[1].Value = a.CommonName;
                            r.Cells[2].Value = a.SKU;
                            r.Cells[3].Value = a.Size;
                            r.Cells[4].Value = a.PriceList;
                            r.Cells[5].Value = a.Discount;
                            r.Cells[6].Value = a.NetPrice;
                            r.Cells[7].Value = a.Cost;
                            this.assemblyGrid.Rows.Add(r);
                        }
                    }
                }
            }
            catch (Exception e) { ServiceHandler.DisplayException(e); }
            return;
        }
        /// <summary>
        /// Asks for a name in the AddAssembly dialog, creates the assembly on OK and reloads the
        /// list; a cancelled dialog changes nothing.
        /// </summary>
        private void OnAddAssembly(object sender, EventArgs e)
        {
            try
            {
                AddAssembly add = new AddAssembly();
                if (add.ShowDialog() == DialogResult.OK)
                {
                    using (IGreenhouseService greenhouseService = ServiceLocator.Current.Get<IGreenhouseService>())
                    {
                        ServiceHandler.Process(greenhouseService.AddGreenhouseAssembly(add.Name));
                        PopulateAssembliesList();
                    }
                }
            }
            catch (Exception error) { ServiceHandler.DisplayException(error); }
            return;
        }
        /// <summary>
        /// Lets the user pick prices in SelectItemByCategory with greenhouse items enabled, then
        /// adds one item to the selected assembly for each chosen price id. Each item is inserted
        /// and the grid reloaded before the next price is handled, so a failure part way stops the
        /// loop with the earlier items already saved.
        /// </summary>
        private void OnAddItem(object sender, EventArgs e)
        {
            try
            {
                SelectItemByCategory category = new SelectItemByCategory();
                category.UseGreenhouse = true;
                if (category.ShowDialog() == DialogResult.OK)
                {
                    foreach (int priceId in category.PriceList)
                    {
                        // Get Price for Item
                        IPrice price = null;
                        using (IProductService priceService = ServiceLocator.Current.Get<IProductService>())
                        {
                            price = ServiceHandler.Process<IPrice>(priceService.GetPrice(priceId));
                        }
                        // Get Default Picture for Product if it exists.
                        int? pictureId = null;
                        using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
                        {
                            // A NordetroInfoException from the picture lookup is treated as no
                            // default picture, and the item is added without one.
                            try { pictureId = ServiceHandler.Process<int>(service.GetDefaultPictureId(price.ObjectId)); }
                            catch (NordetroInfoException) { pictureId = null; }
                        }

                        using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
                        {
                            // The item starts at the origin with an empty layer, zero perimeter,
                            // area and volume, and no type, zone or kit. Only the price, picture,
                            // assembly, product and size come from the chosen price.
                            IGreenhouseItem gi = DataFactory.Get<IGreenhouseItem>();
                            gi.PriceId = price.PriceId;
                            gi.PictureId = pictureId;
                            gi.GreenhouseId = ((this.assemblyList.SelectedItem) as IGreenhouseSummary).GreenhouseId;
                            gi.ObjectId = price.ObjectId;
                            gi.Size = price.SizeOrUnit;
                            gi.Position = new PointF(0.0f, 0.0f);
                            gi.Layer = String.Empty;
                            gi.Perimeter = 0.0;
                            gi.Area = 0.0;
                            gi.Volume = 0.0;
                            gi.GreenhouseType = null;
                            gi.Zone = null;
                            gi.WGKit = null;
                            gi.WGLocation = null;
                            ServiceHandler.Process<IGreenhouseItem>(service.InsertGreenhouseItem(gi));
                            FillAssemblyGrid();
                        }
                    }
                }
            }
            catch (Exception error) { ServiceHandler.DisplayException(error); }
            return;
        }
        /// <summary>
        /// Deletes the selected assembly after a Yes answer, then reloads the list. It calls
        /// OnListSelectionChanged directly so the name box, buttons and grid match the now
        /// unselected list.
        /// </summary>
        private void OnDeleteAssembly(object sender, EventArgs e)
        {
            try
            {
                IGreenhouseSummary summary = this.assemblyList.SelectedItem as IGreenhouseSummary;
                if (summary != null)
                {
                    if (MessageBox.Show(LabelStrings.Question_DeleteAssembly,
                        ErrorStrings.Title_PROLandscape, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        using (IGreenhouseService greenhouseService = ServiceLocator.Current.Get<IGreenhouseService>())
                        {
                            ServiceHandler.Process(greenhouseService.DeleteGreenhouseAssembly(summary.GreenhouseId));
                            PopulateAssembliesList();
                            OnListSelectionChanged(this, new EventArgs());
                        }
                    }
                }
            }
            catch (Exception error) { ServiceHandler.DisplayException(error); }
            return;
        }
        /// <summary>
        /// After a Yes answer, deletes the item whose id is in column 0 of the first selected grid
        /// row, then reloads the grid.
        /// </summary>
        private void OnDeleteItem(object sender, EventArgs e)
        {
            try
            {
                if (this.assemblyGrid.SelectedRows != null)
                {
                    int id = Convert.ToInt32(this.assemblyGrid.SelectedRows[0].Cells[0].Value);
                    if (MessageBox.Show(LabelStrings.Question_DeleteAssemblyItem,
                        ErrorStrings.Title_DeleteAssemblyItem, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        using (IGreenhouseService greenhouseService = ServiceLocator.Current.Get<IGreenhouseService>())
                        {
                            ServiceHandler.Process(greenhouseService.DeleteGreenhouseItem(id));
                            FillAssemblyGrid();
                        }
                    }
                }
            }
            catch (Exception error) { ServiceHandler.DisplayException(error); }
            return;
        }
        /// <summary>
        /// Grows the grid font by one point, up to a maximum of 20, stores the size in Settings and
        /// rebuilds both fonts. Column styles are reapplied because they still hold the old Font
        /// objects, and sizes are recomputed because widths follow the new "n" width.
        /// </summary>
        private void OnIncreaseFont(object sender, EventArgs e)
        {
            if (FontSize < 20)
            {
                FontSize++;
                Settings.PriceGridFontSize = FontSize;
                ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
                ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Bold | FontStyle.Italic);
                SetColumnStyles();
                this.assemblyGrid.Font = ScreenFont;
                SetColumnSizes();
            }
            return;
        }
        /// <summary>
        /// Works like OnIncreaseFont but shrinks the font by one point, down to a minimum of 8.
        /// </summary>
        private void OnDecreaseFont(object sender, EventArgs e)
        {
            if (FontSize > 8)
            {
                FontSize--;
                Settings.PriceGridFontSize = FontSize;
                ScreenFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Regular);
                ItalicFont = new Font(FontFamily.GenericSansSerif, FontSize, FontStyle.Bold | FontStyle.Italic);
                SetColumnStyles();
                this.assemblyGrid.Font = ScreenFont;
                SetColumnSizes();
            }
            return;
        }
        /// <summary>
        /// Saves the name box text as the selected assembly's name on every change, unless Loading
        /// shows the text was set by code. The summary in the list is renamed in memory, while the
        /// full greenhouse record is fetched, renamed and updated through the service.
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                string name = this.nameTB.Text;
                try
                {
                    IGreenhouseSummary summary = this.assemblyList.SelectedItem as IGreenhouseSummary;
                    summary.Name = name;
                    using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
                    {
                        IGreenhouse greenhouse = ServiceHandler.Process<IGreenhouse>(service.GetGreenhouse(summary.GreenhouseId));
                        greenhouse.Name = name;
                        ServiceHandler.Process(service.UpdateGreenhouse(greenhouse));
                        Editing = true;
                        // Assigning the selected entry to itself makes the list box redraw it with
                        // the new name; Editing stops any selection handling this causes from
                        // rewriting the name box.
                        this.assemblyList.Items[this.assemblyList.SelectedIndex] = this.assemblyList.Items[this.assemblyList.SelectedIndex];
                        Editing = false;
                    }
                }
                catch (Exception err)
                {
                    // Failures are logged and shown to the user, and the list is still refreshed
                    // afterwards.
                    LogHolder.Error(err, "EditAssemblies.OnTextChanged " + LogHolder.BuildError(err));
                    ServiceHandler.DisplayException(err);
                }
                this.assemblyList.Refresh();
            }
            return;
        }

        /// <summary>
        /// Delete item is enabled only while at least one grid row is selected.
        /// </summary>
        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (assemblyGrid.SelectedRows.Count > 0)
            {
                this.deleteItemBtn.Enabled = true;
                return;
            }
            this.deleteItemBtn.Enabled = false;
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                ItalicFont.Dispose();
                ScreenFont.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Builds the toolbar with add and delete drop-downs and the font size buttons. It also
        /// builds the read-only, full-row-select grid with its eight columns in the order the code
        /// indexes them, the close button used as CancelButton, the name box and the assembly list.
        /// Every event handler used above is wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditAssemblies));
            assemblyToolBar = new ToolStrip();
            addBtn = new ToolStripDropDownButton();
            addAssemblyBtn = new ToolStripMenuItem();
            addItemBtn = new ToolStripMenuItem();
            toolStripButton1 = new ToolStripDropDownButton();
            deleteAssemblyBtn = new ToolStripMenuItem();
            deleteItemBtn = new ToolStripMenuItem();
            toolStripLabel1 = new ToolStripLabel();
            increaseFontBtn = new ToolStripButton();
            decreaseFontBtn = new ToolStripButton();
            assemblyGrid = new DataGridView();
            GreenhouseItemId = new DataGridViewTextBoxColumn();
            CommonName = new DataGridViewTextBoxColumn();
            SKU = new DataGridViewTextBoxColumn();
            SizeOrUnit = new DataGridViewTextBoxColumn();
            List = new DataGridViewTextBoxColumn();
            Discount = new DataGridViewTextBoxColumn();
            NetPrice = new DataGridViewTextBoxColumn();
            Cost = new DataGridViewTextBoxColumn();
            closeBtn = new Button();
            label1 = new Label();
            nameTB = new TextBox();
            assemblyList = new ListBox();
            assemblyToolBar.SuspendLayout();
            ((ISupportInitialize)(this.assemblyGrid)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(assemblyToolBar, "assemblyToolBar");
            assemblyToolBar.ImageScalingSize = new Size(20, 20);
            assemblyToolBar.Items.AddRange(new ToolStripItem[] { addBtn, toolStripButton1, toolStripLabel1, increaseFontBtn, decreaseFontBtn });
            assemblyToolBar.Name = "assemblyToolBar";
            resources.ApplyResources(addBtn, "addBtn");
            addBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            addBtn.DropDownItems.AddRange(new ToolStripItem[] { addAssemblyBtn, addItemBtn });
            addBtn.Image = global::Nordetro.PROLandscape.Properties.Resources.Add;
            addBtn.Name = "addBtn";
            resources.ApplyResources(addAssemblyBtn, "addAssemblyBtn");
            addAssemblyBtn.Name = "addAssemblyBtn";
            addAssemblyBtn.Click += new EventHandler(this.OnAddAssembly);
            resources.ApplyResources(addItemBtn, "addItemBtn");
            addItemBtn.Name = "addItemBtn";
            addItemBtn.Click += new EventHandler(this.OnAddItem);
            resources.ApplyResources(toolStripButton1, "toolStripButton1");
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.DropDownItems.AddRange(new ToolStripItem[] { deleteAssemblyBtn, deleteItemBtn });
            toolStripButton1.Image = global::Nordetro.PROLandscape.Properties.Resources.Delete;
            toolStripButton1.Name = "toolStripButton1";
            resources.ApplyResources(deleteAssemblyBtn, "deleteAssemblyBtn");
            deleteAssemblyBtn.Name = "deleteAssemblyBtn";
            deleteAssemblyBtn.Click += new EventHandler(this.OnDeleteAssembly);
            resources.ApplyResources(deleteItemBtn, "deleteItemBtn");
            deleteItemBtn.Name = "deleteItemBtn";
            deleteItemBtn.Click += new EventHandler(this.OnDeleteItem);
            resources.ApplyResources(toolStripLabel1, "toolStripLabel1");
            toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(increaseFontBtn, "increaseFontBtn");
            increaseFontBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            increaseFontBtn.Image = global::Nordetro.PROLandscape.Properties.Resources.IncreaseFontButton;
            increaseFontBtn.Name = "increaseFontBtn";
            increaseFontBtn.Click += new EventHandler(this.OnIncreaseFont);
            resources.ApplyResources(decreaseFontBtn, "decreaseFontBtn");
            decreaseFontBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            decreaseFontBtn.Image = global::Nordetro.PROLandscape.Properties.Resources.DecreaseFontButton;
            decreaseFontBtn.Name = "decreaseFontBtn";
            decreaseFontBtn.Click += new EventHandler(this.OnDecreaseFont);
            resources.ApplyResources(assemblyGrid, "assemblyGrid");
            assemblyGrid.AllowUserToAddRows = false;
            assemblyGrid.AllowUserToDeleteRows = false;
            assemblyGrid.AllowUserToOrderColumns = true;
            assemblyGrid.AllowUserToResizeColumns = false;
            assemblyGrid.AllowUserToResizeRows = false;
            assemblyGrid.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(208, 222, 194),
                ForeColor = Color.Black
            };
            assemblyGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            assemblyGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            assemblyGrid.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.FromArgb(83, 125, 87),
                Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
                ForeColor = Color.White,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True,
            };
            assemblyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            assemblyGrid.Columns.AddRange(new DataGridViewColumn[] { GreenhouseItemId, CommonName, SKU, SizeOrUnit, List, Discount, NetPrice, Cost });
            assemblyGrid.EnableHeadersVisualStyles = false;
            assemblyGrid.Name = "assemblyGrid";
            assemblyGrid.ReadOnly = true;
            assemblyGrid.RowHeadersVisible = false;
            assemblyGrid.RowTemplate.Height = 24;
            assemblyGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            assemblyGrid.SelectionChanged += new EventHandler(OnGridSelectionChanged);
            resources.ApplyResources(closeBtn, "closeBtn");
            closeBtn.DialogResult = DialogResult.Cancel;
            closeBtn.Name = "closeBtn";
            closeBtn.UseVisualStyleBackColor = true;
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            resources.ApplyResources(nameTB, "nameTB");
            nameTB.Name = "nameTB";
            nameTB.TextChanged += new EventHandler(this.OnTextChanged);
            resources.ApplyResources(assemblyList, "assemblyList");
            assemblyList.FormattingEnabled = true;
            assemblyList.Name = "assemblyList";
            assemblyList.SelectedIndexChanged += new EventHandler(this.OnListSelectionChanged);
            resources.ApplyResources(GreenhouseItemId, "GreenhouseItemId");
            GreenhouseItemId.Name = "GreenhouseItemId";
            GreenhouseItemId.ReadOnly = true;
            resources.ApplyResources(CommonName, "CommonName");
            CommonName.Name = "CommonName";
            CommonName.ReadOnly = true;
            resources.ApplyResources(SKU, "SKU");
            SKU.Name = "SKU";
            SKU.ReadOnly = true;
            resources.ApplyResources(SizeOrUnit, "SizeOrUnit");
            SizeOrUnit.Name = "SizeOrUnit";
            SizeOrUnit.ReadOnly = true;
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle
            {
                Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0))),
                Format = "C2",
                NullValue = null,
            };
            List.DefaultCellStyle = cellStyle1;
            resources.ApplyResources(List, "List");
            List.Name = "List";
            List.ReadOnly = true;
            var cellStyle2 = new DataGridViewCellStyle
            {
                Format = "N4",
                NullValue = null,
            };
            Discount.DefaultCellStyle = cellStyle2;
            resources.ApplyResources(Discount, "Discount");
            Discount.Name = "Discount";
            Discount.ReadOnly = true;
            var cellStyle3 = new DataGridViewCellStyle
            {
                Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0))),
                Format = "C2",
                NullValue = null,
            };
            NetPrice.DefaultCellStyle = cellStyle3;
            resources.ApplyResources(NetPrice, "NetPrice");
            NetPrice.Name = "NetPrice";
            NetPrice.ReadOnly = true;
            var cellStyle4 = new DataGridViewCellStyle
            {
                Format = "C2",
                NullValue = null,
            };
            Cost.DefaultCellStyle = cellStyle4;
            resources.ApplyResources(Cost, "Cost");
            Cost.Name = "Cost";
            Cost.ReadOnly = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = this.closeBtn;
            Controls.Add(this.assemblyList);
            Controls.Add(this.nameTB);
            Controls.Add(this.label1);
            Controls.Add(this.closeBtn);
            Controls.Add(this.assemblyGrid);
            Controls.Add(this.assemblyToolBar);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditAssemblies";
            ShowInTaskbar = false;
            Load += new EventHandler(this.OnLoad);
            assemblyToolBar.ResumeLayout(false);
            assemblyToolBar.PerformLayout();
            ((ISupportInitialize)(this.assemblyGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private ToolStrip assemblyToolBar;
        private ToolStripDropDownButton addBtn;
        private ToolStripMenuItem addAssemblyBtn;
        private ToolStripMenuItem addItemBtn;
        private ToolStripDropDownButton toolStripButton1;
        private ToolStripMenuItem deleteAssemblyBtn;
        private ToolStripMenuItem deleteItemBtn;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton increaseFontBtn;
        private ToolStripButton decreaseFontBtn;
        private DataGridView assemblyGrid;
        private Button closeBtn;
        private Label label1;
        private TextBox nameTB;
        private ListBox assemblyList;
        private DataGridViewTextBoxColumn GreenhouseItemId;
        private DataGridViewTextBoxColumn CommonName;
        private DataGridViewTextBoxColumn SKU;
        private DataGridViewTextBoxColumn SizeOrUnit;
        private DataGridViewTextBoxColumn List;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetPrice;
        private DataGridViewTextBoxColumn Cost;
    }
}
