using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.UserControls;
using Xunit;

namespace PROLandscape.Tests
{
    /// <summary>One test per job of the catalogue editor (Tools > Edit Database and Prices) and of the dialogs it opens.</summary>
    public class CatalogueJobsTests : FormsJob
    {
        /// <summary>
        /// The menu item that opens the catalogue editor.
        /// </summary>
        private const string Editor = "editDatabaseAndPricesToolStripMenuItem";

        /// <summary>A catalogue plant: its classification, colour and soil fill the editor's lists, and it has a default picture, as the catalogue's plants do.</summary>
        private static IPrice Plant()
        {
            IPrice price = NewProduct("Red Maple", "5 gal", 40m);
            using (var service = new ProductService())
            {
                var product = service.GetProduct(price.ObjectId).Result;
                product.Classification = "Tree";
                product.Color = "Red";
                product.Soil = "Loam";
                // The SKU ends in "-A". A global size with suffix B then gives "RM-B", so the
                // suffix replaces the part after the dash.
                price.SKU = "RM-A";
                var picture = DataFactory.Get<INordetroPicture>();
                picture.ObjectId = price.ObjectId;
                picture.PictureIndex = 1;
                picture.PictureFileName = "maple.jpg";
                picture.Default = true;
                // The product, the price and the picture must all be stored before the editor
                // opens.
                Assert.True(service.UpdateProduct(product).Success && service.UpdatePrice(price).Success && service.InsertPicture(picture).Success);
            }
            return price;
        }

        /// <summary>Selects the editor's tree node at the path of texts, expanding the nodes on the way.</summary>
        private static Func<Form, bool> Select(params string[] path)
        {
            return On<DBPE>(f =>
            {
                var tree = Find<TreeView>(f, "objectTree");
                // Single fails the step when no node, or more than one node, has the text.
                TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == path[0]);
                foreach (string text in path.Skip(1))
                {
                    // Each node is expanded before its children are searched.
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
                }
                tree.SelectedNode = node;
            });
        }

        /// <summary>
        /// The tree path to the plant that Plant() makes.
        /// </summary>
        private static readonly Func<Form, bool> SelectMaple = Select("Trees", "Deciduous Trees", "Red Maple");

        private static void Tab(DBPE editor, string text)
        {
            var tabs = Find<TabControl>(editor, "ThreeDTab");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == text);
        }

        private static void Command(DBPE editor, string item)
        {
            // The editor's commands sit in the drop-down of the tool strip's first button.
            var menu = (ToolStripDropDownItem)Find<ToolStrip>(editor, "toolStrip1").Items["toolStripButton1"];
            menu.DropDownItems[item].PerformClick();
        }

        [Fact]
        public void AddedAndEditedPricesAreSavedAndShown()
        {
            IPrice price = Plant();

            // The steps run in order, each on the editor or on the dialog the step before it
            // opened. Any errors are collected and returned.
            var errors = Run(Editor,
                SelectMaple,
                On<DBPE>(f => { Tab(f, "Prices"); Find<ToolStrip>(f, "priceToolBar").Items["addPriceBtn"].PerformClick(); }),
                On<PriceEdit>(f => { Find<TextBox>(f, "sizeTB").Text = "10 gal"; Click(f, "okBtn"); }),
                On<DBPE>(f =>
                {
                    // Selecting a cell in the first row makes the edit button act on that price.
                    Find<DataGridView>(f, "priceGrid").Rows[0].Cells[1].Selected = true;
                    Find<ToolStrip>(f, "priceToolBar").Items["editPriceBtn"].PerformClick();
                }),
                On<PriceEdit>(f => { Find<NumericUpDown>(f, "listPriceBox").Value = 55m; Click(f, "okBtn"); }),
                On<DBPE>(f => { Assert.Equal(55m, Find<DataGridView>(f, "priceGrid").Rows[0].Cells[3].Value); f.Close(); }));

            Assert.Empty(errors);
            // The price is read back through a new service, so the value must have been saved, not
            // only shown.
            Assert.Equal(55m, new ProductService().GetPrice(price.PriceId).Result.ListPrice);
            Assert.Contains(new ProductService().GetPricesByProduct(price.ObjectId).Result, p => p.SizeOrUnit == "10 gal");
        }

        [Fact]
        public void AddObjectInsertsTheProductWithItsSizes()
        {
            var errors = Run(Editor,
                Select("Trees", "Deciduous Trees"),
                On<DBPE>(f => Command(f, "addObjectToolStripMenuItem")),
                On<AddProduct>(f => { Find<TextBox>(f, "_commonName").Text = "Sugar Maple"; Find<TextBox>(f, "_sku").Text = "SM"; Click(f, "_okButton"); }),
                On<DBPE>(f =>
                {
                    // After the add, the subcategory stays selected and the new product is its
                    // first child.
                    TreeNode subcategory = Find<TreeView>(f, "objectTree").SelectedNode;
                    subcategory.Expand();
                    Assert.Equal("Sugar Maple", subcategory.Nodes[0].Text);
                    Find<TreeView>(f, "objectTree").SelectedNode = subcategory.Nodes[0];
                }),
                // The new product's page opens whole, its sizes on the Prices tab.
                On<DBPE>(f => { Tab(f, "Prices"); Assert.NotEqual(0, Find<DataGridView>(f, "priceGrid").Rows.Count); f.Close(); }));

            Assert.Empty(errors);
            // The new product's id is found by its name.
            int id = new FavoriteService().GetProductIdByName("Sugar Maple").Result;
            // The sizes get SKUs made of the entered SKU and a dash, and one of them is marked as
            // the default size.
            Assert.Contains(new ProductService().GetPricesByProduct(id).Result, p => p.SKU.StartsWith("SM-") && p.DefaultSizeOrUnit);
        }

        [Fact]
        public void AddToFavoritesPutsTheProductInTheChosenFolder()
        {
            IPrice price = Plant();
            var folder = DataFactory.Get<IFavoriteFolder>();
            folder.Name = "Shade";
            int folderId = new FavoriteService().InsertFavoriteFolder(folder).Result.FolderId;

            var errors = Run(Editor,
                SelectMaple,
                On<DBPE>(f => Command(f, "addToFavoritesToolStripMenuItem")),
                On<AddToFavorites>(f => { var tree = Find<TreeView>(f, "folderTree"); tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Shade"); Click(f, "okButton"); }),
                On<DBPE>(f => f.Close()));

            Assert.Empty(errors);
            // The folder holds exactly one item, the plant.
            Assert.Equal(price.ObjectId, new FavoriteService().GetDetailsForFolder(folderId).Result.Single().ObjectId);
        }

        [Fact]
        public void SunlightPickerSavesTheTickedCodes()
        {
            IPrice price = Plant();

            var errors = Run(Editor,
                SelectMaple,
                On<DBPE>(f =>
                {
                    // The user scrolls down to the picker and clicks its button with the mouse.
                    Tab(f, "General");
                    var picker = Find<PickerControl>(f, "_sunLightPicker");
                    var page = Find<DBPEObject>(f, "dbpeObject");
                    // Scrolls so the picker sits 100 pixels below the top of the page's view. The
                    // getter is negative while scrolled, so subtracting it adds the offset. For
                    // example, a picker at client y 900 with the page scrolled by 200 gives 900 +
                    // 200 − 100 = 1000.
                    page.AutoScrollPosition = new Point(0, page.PointToClient(picker.PointToScreen(Point.Empty)).Y - page.AutoScrollPosition.Y - 100);
                    // The button is clicked with the mouse, so it must be on screen, which is why
                    // the page is scrolled first.
                    ClickOn(Find<Button>(picker, "selectionButton"));
                }),
                On<SelectPicker>(f => { Find<CheckedListBox>(f, "itemList").SetItemChecked(1, true); Click(f, "okButton"); }),
                On<DBPE>(f => { Assert.NotEmpty(Find<PickerControl>(f, "_sunLightPicker").Text); f.Close(); }));

            Assert.Empty(errors);
            // Only the ticked code, 31, is saved on the product.
            Assert.Equal(new[] { 31 }, new ProductService().GetProduct(price.ObjectId).Result.Sun);
        }

        [Fact]
        public void RenderImageSelectSavesTheChosenImage()
        {
            IPrice price = Plant();
            string renderPath = Settings.RenderPath;
            // Renders go to a folder inside the test folder. The finally block puts the setting
            // back so later tests see the original path.
            Settings.RenderPath = Path.Combine(Folder, "Renders");
            // The hand-drawn image dialog lists the files in the Hand subfolder, so one image is
            // placed there.
            Directory.CreateDirectory(Path.Combine(Settings.RenderPath, "Hand"));
            using (var image = new Bitmap(8, 8))
            {
                image.Save(Path.Combine(Settings.RenderPath, "Hand", "maple.png"), ImageFormat.Png);
            }

            try
            {
                var errors = Run(Editor,
                    SelectMaple,
                    On<DBPE>(f => { Tab(f, "Renders"); Find<Button>(f, "_handDrawnImage").PerformClick(); }),
                    On<RenderImageSelect>(f => { Find<ListBox>(f, "fileList").SelectedItem = "maple.png"; Click(f, "okButton"); }),
                    On<DBPE>(f => f.Close()));

                Assert.Empty(errors);
                // Only the file name is stored, not its folder.
                Assert.Equal("maple.png", new ProductService().GetRender(price.ObjectId).Result.HandImage);
            }
            finally
            {
                Settings.RenderPath = renderPath;
            }
        }

        [Fact]
        public void GlobalSizeAddsTheSizeToEveryProductOfTheSubcategory()
        {
            IPrice price = Plant();

            var errors = Run(Editor,
                Select("Trees", "Deciduous Trees"),
                On<DBPE>(f => Command(f, "addGlobalSizeToolStripMenuItem")),
                On<GlobalSize>(f => { Find<TextBox>(f, "_skuSuffix").Text = "B"; Find<TextBox>(f, "_sizeOrUnit").Text = "10 gal"; Click(f, "_okButton"); }),
                On<DBPE>(f => f.Close()));

            Assert.Empty(errors);
            // The global size reaches the plant with its SKU's "A" replaced by the suffix "B".
            Assert.Contains(new ProductService().GetPricesByProduct(price.ObjectId).Result, p => p.SizeOrUnit == "10 gal" && p.SKU == "RM-B");
        }

        [Fact]
        public void GlobalSizePassesOverAProductWithoutPrices()
        {
            // A product with no prices is added to the same subcategory. The global size must
            // still reach the plant past it.
            IPrice price = Plant();
            var product = DataFactory.Get<IProduct>();
            product.CommonName = "Amur Maple";
            product.SubcategoryId = 1;
            Assert.True(new ProductService().InsertProduct(product).Success);

            var errors = Run(Editor,
                Select("Trees", "Deciduous Trees"),
                On<DBPE>(f => Command(f, "addGlobalSizeToolStripMenuItem")),
                On<GlobalSize>(f => { Find<TextBox>(f, "_skuSuffix").Text = "B"; Find<TextBox>(f, "_sizeOrUnit").Text = "10 gal"; Click(f, "_okButton"); }),
                On<DBPE>(f => f.Close()));

            Assert.Empty(errors);
            Assert.Contains(new ProductService().GetPricesByProduct(price.ObjectId).Result, p => p.SizeOrUnit == "10 gal" && p.SKU == "RM-B");
        }
    }
}
