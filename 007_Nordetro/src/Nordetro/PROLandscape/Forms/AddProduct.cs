/*
 * Runs a dialog that creates a product under a chosen subcategory, either as a new product with
 * generated default prices or as a copy of an existing product. OnLoad builds the category tree
 * with FillTree, optionally pre-fills the names from the product whose id is in Source, and
 * preselects the node whose subcategory matches SubcategoryId via FindChildNode. OnOK checks the
 * selection and the common name, reads the category and subcategory records, then hands off to
 * DuplicateProduct or InsertNewProduct according to Duplicate. All database work goes through an
 * IProductService obtained from ServiceLocator and disposed after each use. The dialog returns
 * DialogResult.OK only when the chosen path reports success; on any failure it stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    public partial class AddProduct : Form
    {
        #region Constructors

        /// <summary>
        /// Only builds the controls. Callers must set SubcategoryId, Duplicate and Source before
        /// the form loads, because OnLoad reads all three.
        /// </summary>
        public AddProduct()
        {
            InitializeComponent();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Load handler that prepares the tree and the fields; any exception raised in it is shown
        /// to the user by the catch below and the form stays open, possibly with a partly filled
        /// tree.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
                // The window title changes only in copy mode; otherwise the designer resource text
                // stays.
                if (Duplicate)
                {
                    Text = global::Nordetro.PROLandscape.Properties.LabelStrings.Label_DuplicateObject;
                }

                // create image list
                _categoryView.ImageList = new ImageList();
                // Pixels of pure magenta in the folder bitmaps are drawn as transparent.
                _categoryView.ImageList.TransparentColor = Color.FromArgb(255, 0, 255);
                _categoryView.ImageList.ImageSize = new Size(16, 16);
                _categoryView.ImageList.ColorDepth = ColorDepth.Depth32Bit;
                // Images are added in a fixed order, so index 0 is the closed folder; every node
                // built in FillTree uses index 0 for both normal and selected states.
                _categoryView.ImageList.Images.Add(Resources.ClosedFolder);
                _categoryView.ImageList.Images.Add(Resources.OpenFolder);
                _categoryView.ImageList.Images.Add(Resources.Star);

                // The tree must be filled before the preselection loop below, which only searches
                // nodes that already exist.
                FillTree();

                if (Duplicate)
                {
                    // get source product
                    using (var service = ServiceLocator.Current.Get<IProductService>())
                    {
                        // Only the three names are pre-filled from the source product; the SKU box
                        // stays empty and must be typed, since DuplicateProduct builds every
                        // copied price SKU from it.
                        var product = ServiceHandler.Process(service.GetProduct(Source));
                        _commonName.Text = product.CommonName;
                        _botanicalName.Text = product.BotanicalName;
                        _spanishName.Text = product.SpanishName;
                    }
                }

                // expand the node that holds the selected subcategory
                foreach (TreeNode t in _categoryView.Nodes)
                {
                    // Top-level nodes are category nodes, built with a CategoryNodeInfo that has
                    // no SubcategoryId, so each of them is searched.
                    var base_info = t.Tag as CategoryNodeInfo;
                    if (!base_info.SubcategoryId.HasValue)
                    {
                        if (FindChildNode(t) != null)
                        {
                            // Stops after the first category that holds the match, so only one
                            // node is expanded and selected even if the id appeared twice.
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Shows the exception; the dialog itself remains open and usable.
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Depth-first search for the leaf whose SubcategoryId equals the SubcategoryId property;
        /// on a match it expands that leaf's direct parent, selects the leaf and returns it,
        /// otherwise returns null. With the property left at its default 0, nothing is selected
        /// unless some subcategory has id 0.
        /// </summary>
        private TreeNode? FindChildNode(TreeNode parent)
        {
            foreach (TreeNode t in parent.Nodes)
            {
                var info = t.Tag as CategoryNodeInfo;
                // Nodes without a SubcategoryId are grouping nodes made from slash-split names, so
                // they are descended into instead of compared.
                if (!info.SubcategoryId.HasValue)
                {
                    var test = FindChildNode(t);
                    if (test != null)
                    {
                        return test;
                    }

                    // A grouping node that holds no match is skipped without being compared
                    // itself.
                    continue;
                }

                // For example, with SubcategoryId 12, a leaf tagged with subcategory 12 ends the
                // search, and only its immediate parent node is expanded.
                if (info.SubcategoryId == SubcategoryId)
                {
                    parent.Expand();
                    _categoryView.SelectedNode = t;
                    return t;
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the tree from the flat category and subcategory list. Rows for one category
        /// must arrive next to each other, because a new category node is started whenever
        /// CategoryId differs from the previous row's. A subcategory name containing a slash is
        /// split into a grouping node (the text before the slash) and a child leaf (the text after
        /// it); consecutive names with the same prefix share one grouping node.
        /// </summary>
        private void FillTree()
        {
            // Clearing first keeps a second call from adding every node twice.
            _categoryView.Nodes.Clear();

            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                var categories = service.GetCategorySubcategoryList();
                // On a failed read the tree is left empty and an error box lists the reasons; no
                // exception is raised.
                if (categories.Success)
                {
                    // -1 acts as "no category yet", so the first row always starts a category
                    // node, provided no real category id is -1.
                    var last_id = -1;
                    TreeNode? cat_node = null;
                    TreeNode? sub_node = null;
                    // Holds the prefix of the current slash group; empty means no group is open in
                    // the current category.
                    var last_name = string.Empty;

                    foreach (var value in categories.Result)
                    {
                        // Blank subcategory names are skipped before the category check, so a
                        // category whose rows all have blank subcategory names never gets a node.
                        if (String.IsNullOrWhiteSpace(value.SubcategoryName))
                        {
                            continue;
                        }

                        // A change of CategoryId opens a new top-level node and closes any open
                        // slash group of the previous category.
                        if (value.CategoryId != last_id)
                        {
                            last_id = value.CategoryId;
                            cat_node = _categoryView.Nodes.Add(value.CategoryName);
                            cat_node.ImageIndex = 0;
                            cat_node.SelectedImageIndex = 0;
                            cat_node.Tag = new CategoryNodeInfo(value.CategoryId);
                            ((CategoryNodeInfo) cat_node.Tag).Updateable = value.CategoryUpdatable;
                            // Resetting the group state keeps a prefix from the previous category
                            // from attaching children to a node of that other category.
                            last_name = string.Empty;
                            sub_node = null;
                        }

                        // Rows with a null SubcategoryId add nothing beyond the category node
                        // itself.
                        if (value.SubcategoryId != null)
                        {
                            // No group is open yet, so a slash name always opens a new group here,
                            // while a plain name becomes a leaf directly under the category.
                            if (String.IsNullOrWhiteSpace(last_name))
                            {
                                // For example "Oak/Red" splits into "Oak" and "Red": a grouping
                                // node "Oak" is added under the category, with leaf "Red" below it
                                // carrying the subcategory id.
                                if (value.SubcategoryName.Contains("/"))
                                {
                                    // split name
                                    var name_split = value.SubcategoryName.Split(new Char[] {'/'},
                                        StringSplitOptions.RemoveEmptyEntries);

                                    // Remembering the prefix lets the following rows with the same
                                    // prefix join this grouping node.
                                    last_name = name_split[0];

                                    sub_node = cat_node.Nodes.Add(last_name);
                                    sub_node.ImageIndex = 0;
                                    sub_node.SelectedImageIndex = 0;
                                    // The grouping node gets only the category id, so its
                                    // SubcategoryId stays null; OnOK rejects it as a selection and
                                    // FindChildNode descends into it.
                                    sub_node.Tag = new CategoryNodeInfo(value.CategoryId);
                                    // set updateable to false on main node
                                    ((CategoryNodeInfo) sub_node.Tag).Updateable = false;

                                    // The leaf carries the subcategory id and the row's own
                                    // updateable flag.
                                    var child_node = sub_node.Nodes.Add(name_split[1]);
                                    child_node.ImageIndex = 0;
                                    child_node.SelectedImageIndex = 0;
                                    child_node.Tag = new CategoryNodeInfo(value.CategoryId,
                                        value.SubcategoryId);
                                    ((CategoryNodeInfo) child_node.Tag).Updateable = value.SubcategoryUpdateable;
                                }
                                else
                                {
                                    // A plain name becomes a selectable leaf directly under the
                                    // category and does not set last_name, so no group is opened.
                                    sub_node = cat_node.Nodes.Add(value.SubcategoryName);
                                    sub_node.ImageIndex = 0;
                                    sub_node.SelectedImageIndex = 0;
                                    sub_node.Tag = new CategoryNodeInfo(value.CategoryId,
                                        value.SubcategoryId);
                                    ((CategoryNodeInfo) sub_node.Tag).Updateable = value.SubcategoryUpdateable;
                                }
                            }
                            else
                            {
                                // A group is already open in this category; the next step decides
                                // whether a slash name continues it or starts another.
                                if (value.SubcategoryName.Contains("/"))
                                {
                                    // split name
                                    var name_split = value.SubcategoryName.Split(new Char[] {'/'},
                                        StringSplitOptions.RemoveEmptyEntries);

                                    // Same prefix as the open group: for example "Oak/White" after
                                    // "Oak/Red" adds leaf "White" to the existing "Oak" node.
                                    if (name_split[0] == last_name)
                                    {
                                        var child_node = sub_node.Nodes.Add(name_split[1]);
                                        child_node.ImageIndex = 0;
                                        child_node.SelectedImageIndex = 0;
                                        child_node.Tag = new CategoryNodeInfo(value.CategoryId,
                                            value.SubcategoryId);
                                        ((CategoryNodeInfo) child_node.Tag).Updateable = value.SubcategoryUpdateable;
                                    }
                                    else
                                    {
                                        // A different prefix, such as "Pine/Black" after
                                        // "Oak/Red", opens a new grouping node, and later rows are
                                        // compared with "Pine".
                                        last_name = name_split[0];

                                        sub_node = cat_node.Nodes.Add(last_name);
                                        sub_node.ImageIndex = 0;
                                        sub_node.SelectedImageIndex = 0;
                                        sub_node.Tag = new CategoryNodeInfo(value.CategoryId);

                                        var child_node = sub_node.Nodes.Add(name_split[1]);
                                        child_node.ImageIndex = 0;
                                        child_node.SelectedImageIndex = 0;
                                        child_node.Tag = new CategoryNodeInfo(value.CategoryId,
                                            value.SubcategoryId);
                                        ((CategoryNodeInfo) child_node.Tag).Updateable = value.SubcategoryUpdateable;
                                    }
                                }
                                else
                                {
                                    // A plain name leaves last_name and sub_node unchanged, so a
                                    // later slash name with the open prefix still joins that
                                    // earlier group even with this leaf between them.
                                    var plain_node = cat_node.Nodes.Add(value.SubcategoryName);
                                    plain_node.ImageIndex = 0;
                                    plain_node.SelectedImageIndex = 0;
                                    plain_node.Tag = new CategoryNodeInfo(value.CategoryId,
                                        value.SubcategoryId);
                                    ((CategoryNodeInfo) plain_node.Tag).Updateable = value.SubcategoryUpdateable;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The message is the read-error text, a blank line, then one reason per line.
                    var text = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (var t in categories.Reasons)
                    {
                        text += "\r\n" + t;
                    }

                    MessageBox.Show(text, ErrorStrings.Title_FatalError,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// OK click handler. It validates first, so an unselected subcategory or an empty common
        /// name shows a message and leaves the dialog open with nothing written.
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            // Null when nothing is selected; the tag is also checked so that only subcategory
            // leaves pass.
            var info = _categoryView.SelectedNode?.Tag as CategoryNodeInfo;
            // Both no selection and a category or grouping node (null SubcategoryId) end up here.
            if (info?.SubcategoryId == null)
            {
                MessageBox.Show(ErrorStrings.Error_SubcategoryNotSelected,
                    ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Whitespace-only text counts as missing; the botanical name, Spanish name and SKU are
            // not checked.
            if (string.IsNullOrWhiteSpace(_commonName.Text))
            {
                MessageBox.Show(ErrorStrings.Error_MissingCommonName,
                    ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                // These start as null-forgiven placeholders; every path that reaches their use has
                // assigned them, because each failed read returns first.
                ICategoryItem category = null!;
                ISubcategory subcategory = null!;

                // get category and subcategory information
                var category_result = service.GetCategory(info.CategoryId);
                // The category record is read again rather than taken from the tree, because its
                // name and id feed the classification text and InsertNewProduct's price rules.
                if (category_result.Success)
                {
                    category = category_result.Result;
                }
                else
                {
                    var text = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (var t in category_result.Reasons)
                    {
                        text += "\r\n" + t;
                    }

                    MessageBox.Show(text, ErrorStrings.Title_FatalError,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed read returns before any write, so nothing has been inserted yet.
                    return;
                }

                // get category and subcategory information
                var subcategory_result = service.GetSubcategory(info.SubcategoryId.Value);
                // The subcategory record supplies the second half of the classification text, for
                // example "Trees, Oak".
                if (subcategory_result.Success)
                {
                    subcategory = subcategory_result.Result;
                }
                else
                {
                    var text = ErrorStrings.Error_DatabaseReadError + "\r\n";
                    foreach (var t in subcategory_result.Reasons)
                    {
                        text += "\r\n" + t;
                    }

                    MessageBox.Show(text, ErrorStrings.Title_FatalError,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Both helpers report failures to the user themselves; a false result only means
                // the dialog must stay open.
                if (Duplicate)
                {
                    if (!DuplicateProduct(info, service, category, subcategory, Source))
                    {
                        return;
                    }
                }
                else
                {
                    if (!InsertNewProduct(info, service, category, subcategory))
                    {
                        return;
                    }
                }
            }

            // Reached only after a successful insert or copy; the caller sees OK, while Cancel
            // comes from the designer-set cancel button.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Copies the product with id sourceProductId under the selected subcategory, using the
        /// three names typed in the form, then copies its prices, its symbol and up to six pictures
        /// to the new product. Any exception outside the symbol and picture steps is shown and
        /// yields false; inserts already made before it are not undone. Returns true when the
        /// product and all its prices were inserted.
        /// </summary>
        private bool DuplicateProduct(CategoryNodeInfo info, IProductService service,
            ICategoryItem category, ISubcategory subcategory, int sourceProductId)
        {
            // The outer try turns every exception raised by the product or price steps, including
            // those from ServiceHandler.Process, into a displayed error and a false result.
            try
            {
                // retrieve source product
                var source_product = ServiceHandler.Process(service.GetProduct(sourceProductId));

                // create a new product
                var new_product = DataFactory.Get<IProduct>();

                // Names come from the text boxes, so edits made in the dialog replace the source
                // product's names.
                new_product.CommonName = _commonName.Text;
                new_product.BotanicalName = _botanicalName.Text;
                new_product.SpanishName = _spanishName.Text;

                // Every remaining descriptive field and list is taken from the source product
                // unchanged.
                new_product.GrowthSpeed = source_product.GrowthSpeed;
                new_product.TypicalHeight = source_product.TypicalHeight;
                new_product.MaximumHeight = source_product.MaximumHeight;

                new_product.ClimateZones.AddRange(source_product.ClimateZones);
                new_product.FlowerColor.AddRange(source_product.FlowerColor);
                new_product.FlowerSeason.AddRange(source_product.FlowerSeason);
                new_product.Sun.AddRange(source_product.Sun);

                new_product.Width = source_product.Width;
                new_product.Color = source_product.Color;
                new_product.Soil = source_product.Soil;
                new_product.Description = source_product.Description;

                new_product.ImageContributor = source_product.ImageContributor;
                new_product.ContributorWebSite = source_product.ContributorWebSite;
                new_product.CareInformation = source_product.CareInformation;

                new_product.IncludeInQuote = source_product.IncludeInQuote;
                new_product.IncludeInPlantList = source_product.IncludeInPlantList;
                new_product.IncludeInSupplyForm = source_product.IncludeInSupplyForm;

                new_product.InteriorPlant = source_product.InteriorPlant;
                new_product.DeerTolerant = source_product.DeerTolerant;
                new_product.CostMethod = source_product.CostMethod;
                new_product.Multiplier = source_product.Multiplier;
                new_product.Planter = source_product.Planter;
                new_product.HorticopiaId = source_product.HorticopiaId;

                // The copy is always marked updateable, whatever the source's flag was.
                new_product.Updateable = true;
                new_product.SubcategoryId = info.SubcategoryId!.Value;
                // The classification is rebuilt from the new location, e.g. category "Shrubs" and
                // subcategory "Roses" give "Shrubs, Roses", and is not copied from the source.
                new_product.Classification = String.Format("{0}, {1}", category.CategoryName, subcategory.Name);

                // The product returned by the insert replaces the local one, so its ProductId is
                // the one used as ObjectId for every copied price, symbol and picture.
                new_product = ServiceHandler.Process(service.InsertProduct(new_product));

                // get pricing information for the source product
                var sourcePricing = ServiceHandler.Process(service.GetPricesByProduct(source_product.ProductId));
                // Counter for the copied SKUs, starting at 1 and increasing once per copied price.
                var sku_index = 1;

                // With "PL100" in the SKU box and three source prices, the copies get "PL100-A1",
                // "PL100-A2" and "PL100-A3" in the order the service returns them; an empty SKU
                // box gives "-A1", "-A2" and so on.
                foreach (var source_price in sourcePricing)
                {
                    var new_price = DataFactory.Get<IPrice>();

                    new_price.Availability = source_price.Availability;
                    new_price.ChangedFlag = false;
                    new_price.Cost = source_price.Cost;
                    new_price.DefaultSizeOrUnit = source_price.DefaultSizeOrUnit;
                    new_price.DeliveryCharge = source_price.DeliveryCharge;
                    new_price.Discount = source_price.Discount;
                    new_price.EnglishOrMetric = source_price.EnglishOrMetric;
                    new_price.GuaranteeCharge = source_price.GuaranteeCharge;
                    new_price.InstallationCharge = source_price.InstallationCharge;
                    new_price.LaborCharge = source_price.LaborCharge;
                    new_price.LaborHours = source_price.LaborHours;
                    new_price.ListPrice = source_price.ListPrice;
                    new_price.NetPrice = source_price.NetPrice;
                    // Links each copied price to the new product rather than to the source.
                    new_price.ObjectId = new_product.ProductId;
                    new_price.SizeOrUnit = source_price.SizeOrUnit;
                    new_price.SKU = String.Format("{0}-A{1}", _sku.Text, sku_index++);
                    new_price.Supplier = source_price.Supplier;
                    new_price.Taxable = source_price.Taxable;

                    // A failed price insert ends the copy here through the outer catch, leaving
                    // the product and any earlier prices in place.
                    ServiceHandler.Process(service.InsertPrice(new_price));
                }

                // get symbol information
                try
                {
                    // The symbol step has its own empty catch, so a source without a symbol, or a
                    // failed insert, skips the symbol and the copy still succeeds.
                    var sourceSymbol = ServiceHandler.Process(service.GetSymbolByProduct(source_product.ProductId));
                    var new_symbol = DataFactory.Get<ISymbol>();

                    new_symbol.ObjectId = new_product.ProductId;
                    new_symbol.SymbolImageIndex = sourceSymbol.SymbolImageIndex;
                    new_symbol.SymbolImported = sourceSymbol.SymbolImported;
                    new_symbol.SymbolSizeLength = sourceSymbol.SymbolSizeLength;
                    new_symbol.SymbolSizeWidth = sourceSymbol.SymbolSizeWidth;
                    new_symbol.ChangedFlag = false;

                    ServiceHandler.Process(service.InsertSymbol(new_symbol));
                }
                catch (Exception)
                {
                }

                // Picture indices 1 to 6 are each probed; an index the source lacks, or a failed
                // insert, is skipped by the inner catch and the loop goes on to the next.
                int index;
                // get picture information
                for (index = 1; index <= 6; index++)
                {
                    try
                    {
                        // PictureIndex is copied from the source picture rather than taken from
                        // the loop counter.
                        var sourcePicture = ServiceHandler.Process(
                            service.GetPicture(source_product.ProductId, index));
                        var new_picture = DataFactory.Get<INordetroPicture>();

                        new_picture.BigThumbnail = sourcePicture.BigThumbnail;
                        new_picture.ChangedFlag = false;
                        new_picture.Default = sourcePicture.Default;
                        new_picture.Favorites = sourcePicture.Favorites;
                        new_picture.ObjectId = new_product.ProductId;
                        new_picture.PictureFileName = sourcePicture.PictureFileName;
                        new_picture.PictureIndex = sourcePicture.PictureIndex;
                        new_picture.PictureSeason = sourcePicture.PictureSeason;
                        new_picture.Thumbnail = sourcePicture.Thumbnail;

                        ServiceHandler.Process(service.InsertPicture(new_picture));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the error; OnOK then returns without closing, and the user may retry.
                ServiceHandler.DisplayException(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates a brand-new product under the selected subcategory and then inserts its default
        /// prices, chosen by category id. Each insert is checked through its result's Success flag,
        /// and a failure shows the reasons and returns false; the product and any prices already
        /// inserted remain.
        /// </summary>
        private bool InsertNewProduct(CategoryNodeInfo info, IProductService service,
            ICategoryItem category, ISubcategory subcategory)
        {
            // Every generated price gets this amount as both list and net price.
            var price = 5;

            // create product
            var product = DataFactory.Get<IProduct>();

            product.CommonName = _commonName.Text;
            product.BotanicalName = _botanicalName.Text;
            product.SpanishName = _spanishName.Text;
            product.Classification = String.Format("{0}, {1}", category.CategoryName, subcategory.Name);

            // set to all
            for (var i = 1; i <= 10; i++)
            {
                // The new product is given climate zones 1 through 10, ten entries in all.
                product.ClimateZones.Add(i);
            }

            product.GrowthSpeed = 8;
            product.IncludeInQuote = true;
            product.IncludeInPlantList = true;
            product.IncludeInSupplyForm = true;
            product.Updateable = true;
            // The selection was already checked in OnOK, so SubcategoryId has a value here.
            product.SubcategoryId = info.SubcategoryId!.Value;

            // The inserted product returned by the service replaces the local one so that its
            // ProductId can link the prices.
            var productResult = service.InsertProduct(product);
            if (productResult.Success)
            {
                product = productResult.Result;
            }
            else
            {
                // A failed product insert returns before any price is written.
                var text = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                foreach (var t in productResult.Reasons)
                {
                    text += "\r\n" + t;
                }

                MessageBox.Show(text, ErrorStrings.Title_FatalError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            string[] sizes;
            string[] sku;
            var size_index = 1;

            // The price set depends on the category id read from the database: categories 1 and 2
            // get several sized prices with lettered SKU suffixes, while every other category gets
            // one default price whose SKU is the typed text unchanged.
            switch (category.CategoryId)
            {
                case 1: // trees
                    // Four sizes with suffixes G, H, K and L; with SKU "T10" this yields "T10-G"
                    // for "3'-4'" through "T10-L" for "12'-14'".
                    sizes = new string[] {"3'-4'", "6'-8'", "10'-12'", "12'-14'"};
                    sku = new string[] {"G", "H", "K", "L"};
                    size_index = 0;

                    // create 1 price for each size
                    foreach (var size in sizes)
                    {
                        var new_price = DataFactory.Get<IPrice>();
                        new_price.ObjectId = product.ProductId;
                        new_price.SKU = String.Format("{0}-{1}", _sku.Text, sku[size_index]);
                        new_price.SizeOrUnit = size;
                        // size_index is compared before it is incremented, so it equals 1 on the
                        // second size: "6'-8'" (suffix H) is the one default price.
                        new_price.DefaultSizeOrUnit = size_index == 1;
                        new_price.EnglishOrMetric = true;
                        new_price.ListPrice = price;
                        new_price.NetPrice = price;
                        // The chained assignment sets cost and the four extra charges to 0 in one
                        // statement.
                        new_price.Cost = new_price.DeliveryCharge =
                            new_price.InstallationCharge = new_price.GuaranteeCharge =
                                new_price.LaborCharge = 0;
                        new_price.Taxable = true;
                        new_price.Discount = 0.0;
                        new_price.ChangedFlag = false;
                        new_price.Availability = true;
                        size_index++;

                        // A failure here returns false while the product and any earlier prices of
                        // this loop stay inserted.
                        var newPrice = service.InsertPrice(new_price);
                        if (!newPrice.Success)
                        {
                            var text = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                            foreach (var t in newPrice.Reasons)
                            {
                                text += "\r\n" + t;
                            }

                            MessageBox.Show(text, ErrorStrings.Title_FatalError,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                    }

                    break;
                case 2: // shrubs
                    // Eight container sizes, each paired by position with suffixes A through H.
                    sizes = new string[]
                        {"1 Gal.", "3 Gal.", "5 Gal.", "7 Gal.", "10 Gal.", "15 Gal.", "20 Gal.", "25 Gal."};
                    sku = new string[] {"A", "B", "C", "D", "E", "F", "G", "H"};
                    size_index = 0;

                    // create 1 price for each size
                    foreach (var size in sizes)
                    {
                        var new_price = DataFactory.Get<IPrice>();
                        new_price.ObjectId = product.ProductId;
                        new_price.SKU = String.Format("{0}-{1}", _sku.Text, sku[size_index]);
                        new_price.SizeOrUnit = size;
                        // size_index equals 6 on the seventh size, so "20 Gal." (suffix G) is the
                        // default price.
                        new_price.DefaultSizeOrUnit = size_index == 6;
                        new_price.EnglishOrMetric = true;
                        new_price.ListPrice = price;
                        new_price.NetPrice = price;
                        new_price.Cost = new_price.DeliveryCharge =
                            new_price.InstallationCharge = new_price.GuaranteeCharge =
                                new_price.LaborCharge = 0;
                        new_price.Taxable = true;
                        new_price.Discount = 0.0;
                        new_price.ChangedFlag = false;
                        new_price.Availability = true;
                        size_index++;

                        var newPrice = service.InsertPrice(new_price);
                        if (!newPrice.Success)
                        {
                            var text = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                            foreach (var t in newPrice.Reasons)
                            {
                                text += "\r\n" + t;
                            }

                            MessageBox.Show(text, ErrorStrings.Title_FatalError,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                    }

                    break;
                case 3: // perennials
                    // A single price labelled with Label_Each, marked default, with the SKU
                    // exactly as typed.
                    sizes = new string[] {LabelStrings.Label_Each};
                    size_index = 1;

                    // create 1 price for each size
                    foreach (var size in sizes)
                    {
                        var new_price = DataFactory.Get<IPrice>();
                        new_price.ObjectId = product.ProductId;
                        new_price.SKU = _sku.Text;
                        new_price.SizeOrUnit = size;
                        new_price.DefaultSizeOrUnit = true;
                        new_price.EnglishOrMetric = true;
                        new_price.ListPrice = price;
                        new_price.NetPrice = price;
                        new_price.Cost = new_price.DeliveryCharge =
                            new_price.InstallationCharge = new_price.GuaranteeCharge =
                                new_price.LaborCharge = 0;
                        new_price.Taxable = true;
                        new_price.Discount = 0.0;
                        new_price.ChangedFlag = false;
                        new_price.Availability = true;

                        var newPrice = service.InsertPrice(new_price);
                        if (!newPrice.Success)
                        {
                            var text = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                            foreach (var t in newPrice.Reasons)
                            {
                                text += "\r\n" + t;
                            }

                            MessageBox.Show(text, ErrorStrings.Title_FatalError,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                    }

                    break;
                case 4: // groundcovers
                    // The unit depends on the subcategory id: 15 uses Label_SquareYards, 16
                    // Label_CubicYards, 37 Label_SquareFeet, and any other id Label_Each.
                    switch (product.SubcategoryId)
                    {
                        case 15:
                            sizes = new string[] {LabelStrings.Label_SquareYards};
                            break;
                        case 16:
                            sizes = new string[] {LabelStrings.Label_CubicYards};
                            break;
                        case 37:
                            sizes = new string[] {LabelStrings.Label_SquareFeet};
                            break;
                        default:
                            sizes = new string[] {LabelStrings.Label_Each};
                            break;
                    }

                    size_index = 1;

                    // create 1 price for each size
                    foreach (var size in sizes)
                    {
                        var new_price = DataFactory.Get<IPrice>();
                        new_price.ObjectId = product.ProductId;
                        new_price.SKU = _sku.Text;
                        new_price.SizeOrUnit = size;
                        new_price.DefaultSizeOrUnit = true;
                        new_price.EnglishOrMetric = true;
                        new_price.ListPrice = price;
                        new_price.NetPrice = price;
                        new_price.Cost = new_price.DeliveryCharge =
                            new_price.InstallationCharge = new_price.GuaranteeCharge =
                                new_price.LaborCharge = 0;
                        new_price.Taxable = true;
                        new_price.Discount = 0.0;
                        new_price.ChangedFlag = false;
                        new_price.Availability = true;

                        var newPrice = service.InsertPrice(new_price);
                        if (!newPrice.Success)
                        {
                            var text = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                            foreach (var t in newPrice.Reasons)
                            {
                                text += "\r\n" + t;
                            }

                            MessageBox.Show(text, ErrorStrings.Title_FatalError,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                    }

                    break;
                case 5: // grasses
                    // Subcategory 38 is priced with Label_LinearFeet; every other subcategory of
                    // this category gets Label_Each.
                    if (product.SubcategoryId == 38)
                    {
                        sizes = new string[] {LabelStrings.Label_LinearFeet};
                    }
                    else
                    {
                        sizes = new string[] {LabelStrings.Label_Each};
                    }

                    size_index = 1;

                    // create 1 price for each size
                    foreach (var size in sizes)
                    {
                        var new_price = DataFactory.Get<IPrice>();
                        new_price.ObjectId = product.ProductId;
                        new_price.SKU = _sku.Text;
                        new_price.SizeOrUnit = size;
                        new_price.DefaultSizeOrUnit = true;
                        new_price.EnglishOrMetric = true;
                        new_price.ListPrice = price;
                        new_price.NetPrice = price;
                        new_price.Cost = new_price.DeliveryCharge =
                            new_price.InstallationCharge = new_price.GuaranteeCharge =
                                new_price.LaborCharge = 0;
                        new_price.Taxable = true;
                        new_price.Discount = 0.0;
                        new_price.ChangedFlag = false;
                        new_price.Availability = true;

                        var newPrice = service.InsertPrice(new_price);
                        if (!newPrice.Success)
                        {
                            var text = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                            foreach (var t in newPrice.Reasons)
                            {
                                text += "\r\n" + t;
                            }

                            MessageBox.Show(text, ErrorStrings.Title_FatalError,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }

                    break;
                case 9: // annuals
                    // Subcategory 40 is priced with Label_LinearFeet; every other subcategory of
                    // this category gets Label_Each.
                    if (product.SubcategoryId == 40)
                    {
                        sizes = new string[] {LabelStrings.Label_LinearFeet};
                    }
                    else
                    {
                        sizes = new string[] {LabelStrings.Label_Each};
                    }

                    size_index = 1;

                    // create 1 price for each size
                    foreach (var size in sizes)
                    {
                        var new_price = DataFactory.Get<IPrice>();
                        new_price.ObjectId = product.ProductId;
                        new_price.SKU = _sku.Text;
                        new_price.SizeOrUnit = size;
                        new_price.DefaultSizeOrUnit = true;
                        new_price.EnglishOrMetric = true;
                        new_price.ListPrice = price;
                        new_price.NetPrice = price;
                        new_price.Cost = new_price.DeliveryCharge =
                            new_price.InstallationCharge = new_price.GuaranteeCharge =
                                new_price.LaborCharge = 0;
                        new_price.Taxable = true;
                        new_price.Discount = 0.0;
                        new_price.ChangedFlag = false;
                        new_price.Availability = true;

                        var newPrice = service.InsertPrice(new_price);
                        if (!newPrice.Success)
                        {
                            var text = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                            foreach (var t in newPrice.Reasons)
                            {
                                text += "\r\n" + t;
                            }

                            MessageBox.Show(text, ErrorStrings.Title_FatalError,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                    }

                    break;
                // Every category id not listed above gets one default Label_Each price with the
                // typed SKU.
                default: // everything else
                    sizes = new string[] {LabelStrings.Label_Each};
                    size_index = 1;

                    // create 1 price for each size
                    foreach (var size in sizes)
                    {
                        var new_price = DataFactory.Get<IPrice>();
                        new_price.ObjectId = product.ProductId;
                        new_price.SKU = _sku.Text;
                        new_price.SizeOrUnit = size;
                        new_price.DefaultSizeOrUnit = true;
                        new_price.EnglishOrMetric = true;
                        new_price.ListPrice = price;
                        new_price.NetPrice = price;
                        new_price.Cost = new_price.DeliveryCharge =
                            new_price.InstallationCharge = new_price.GuaranteeCharge =
                                new_price.LaborCharge = 0;
                        new_price.Taxable = true;
                        new_price.Discount = 0.0;
                        new_price.ChangedFlag = false;
                        new_price.Availability = true;

                        var newPrice = service.InsertPrice(new_price);
                        if (!newPrice.Success)
                        {
                            var text = ErrorStrings.Error_DatabaseWriteError + "\r\n";
                            foreach (var t in newPrice.Reasons)
                            {
                                text += "\r\n" + t;
                            }

                            MessageBox.Show(text, ErrorStrings.Title_FatalError,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                    }

                    break;
            }

            // Reached only when the product and every generated price were inserted successfully.
            return true;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Subcategory id whose tree leaf OnLoad selects and whose parent it expands; it has no
        /// effect on what OnOK saves.
        /// </summary>
        public int SubcategoryId { get; set; }
        /// <summary>
        /// Selects copy mode: it changes the window title, pre-fills the names from Source and
        /// routes OnOK to DuplicateProduct.
        /// </summary>
        public bool Duplicate { get; set; }
        /// <summary>
        /// Product id read in copy mode, both to pre-fill the names in OnLoad and as the product
        /// copied by DuplicateProduct.
        /// </summary>
        public int Source { get; set; }
        #endregion
    }
}
