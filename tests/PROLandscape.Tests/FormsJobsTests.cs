using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.Repositories.Models;
using Xunit;

namespace PROLandscape.Tests
{
    /// <summary>One test per job of the main window that goes through its forms.</summary>
    public class FormsJobsTests : FormsJob
    {
        private static QuoteForm Editor()
        {
            // Single throws when no editor or more than one is open. The window-menu test opens
            // two and uses its own editors() list instead.
            return (QuoteForm)Main.MdiChildren.Single(c => c is QuoteForm);
        }

        private static object Cell(QuoteForm editor, int row, int cell)
        {
            // Cells are read by column index. These tests use 3 for the description, 5 for the
            // quantity (a double) and 10 for the amount checked as 80.
            return Find<DataGridView>(editor, "detailGrid").Rows[row].Cells[cell].Value;
        }

        [Fact]
        public void StartupDialogOpensAnExistingQuote()
        {
            int id = NewQuote("Front Yard");

            // With a null menu item, the steps start from the startup dialog.
            var errors = Run(null,
                On<StartupDialog>(f => Click(f, "openButton")),
                PickQuote("Front Yard"),
                WhenIdle(() => Assert.Equal(id, Editor().QuoteId)));

            Assert.Empty(errors);
        }

        [Fact]
        public void NewProposalRunsTheWizardAndOpensTheQuote()
        {
            NewCustomer("Adams");

            var errors = Run("newToolStripMenuItem",
                On<ProposalWizard>(f =>
                {
                    // Row 0 is the only customer, the one made above.
                    Find<DataGridView>(f, "customerGrid").Rows[0].Selected = true;
                    Click(f, "nextButton");      // customer
                    Click(f, "nextButton");      // project: there is none
                    Find<TextBox>(f, "proposalName").Text = "Back Yard";
                    Click(f, "nextButton");      // general
                    Click(f, "nextButton");      // notes
                    Click(f, "nextButton");      // cover page: finish
                }),
                WhenIdle(() => Assert.Equal(Quotes().Single().QuoteId, Editor().QuoteId)));

            Assert.Empty(errors);
            Assert.Equal("Back Yard", Quotes().Single().Name);
        }

        [Fact]
        public void NewProposalForACustomerAddedInTheWizardNeedNotUseTheProject()
        {
            NewProject("Back Yard", Item(NewProduct("Red Maple", "5 gal", 40m), "Trees"));

            var errors = Run("newToolStripMenuItem",
                On<ProposalWizard>(f => Click(f, "addCustomerButton")),
                On<CustomerEdit>(f => { Find<TextBox>(f, "FirstNameTB").Text = "Bob"; Find<TextBox>(f, "LastNameTB").Text = "Baker"; Find<TextBox>(f, "CustomerNumberTB").Text = "C-7"; Click(f, "OKBtn"); }),
                // Once the page lists the customer added.
                top => top is ProposalWizard && Find<DataGridView>(top, "customerGrid").Rows.Count == 1 && On<ProposalWizard>(f =>
                {
                    Click(f, "nextButton");
                    // The subtitle must end with the quoted "*.dfx" pattern.
                    Assert.EndsWith("\"*.dfx\"", Find<Label>(f, "subtitleLabel").Text);
                    var noProject = Find<CheckBox>(f, "useProjectCheck");
                    Assert.Equal("Don't use a project", noProject.Text);
                    // The project made above exists, but ticking this makes the quote start empty,
                    // as the zero rows checked below prove.
                    noProject.Checked = true;
                    Click(f, "nextButton");
                    Find<TextBox>(f, "proposalName").Text = "Front Yard";
                    Click(f, "nextButton");
                    Click(f, "nextButton");
                    Click(f, "nextButton");      // cover page: finish
                })(top),
                WhenIdle(() => Assert.Equal(0, Find<DataGridView>(Editor(), "detailGrid").Rows.Count)));

            Assert.Empty(errors);
            // The quote belongs to the customer entered in the wizard, since no other customer
            // exists.
            Assert.Equal("Baker", new QuoteService().GetQuote(Quotes().Single().QuoteId).Result.Customer.LastName);
        }

        [Fact]
        public void ProposalFromAProjectTakesTheItemsOfTheChosenLayers()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m);
            IPrice paver = NewProduct("Paver", "each", 4m, 5);
            NewCustomer("Adams");
            NewProject("Back Yard", Item(maple, "Trees"), Item(maple, "Trees"), Item(paver, "Patio"));

            var errors = Run("newToolStripMenuItem",
                On<ProposalWizard>(f =>
                {
                    Find<DataGridView>(f, "customerGrid").Rows[0].Selected = true;
                    Click(f, "nextButton");
                    // Unticked, the wizard goes through the project "Back Yard" and its layers
                    // page.
                    Find<CheckBox>(f, "useProjectCheck").Checked = false;
                    Click(f, "nextButton");      // project "Back Yard"
                    Click(f, "nextButton");      // general: named after the project
                    Click(f, "nextButton");
                    Click(f, "nextButton");
                    var layers = Find<CheckedListBox>(f, "layerList");
                    // Only the Trees layer stays. Its two Red Maple items become one line of
                    // quantity 2.0, and the Patio paver is left out.
                    layers.SetItemChecked(layers.Items.IndexOf("Patio"), false);
                    Click(f, "nextButton");      // layers: finish
                }),
                WhenIdle(() =>
                {
                    Assert.Equal(1, Find<DataGridView>(Editor(), "detailGrid").Rows.Count);
                    Assert.Equal(2.0, Cell(Editor(), 0, 5));
                }));

            Assert.Empty(errors);
            Assert.Equal("Back Yard", Quotes().Single().Name);
        }

        [Fact]
        public void InstantProposalOfThePlannerOpensTheQuoteAndPreviewsTheDefaultReports()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m);
            int customer = NewCustomer("Adams");
            int project = NewProject("Back Yard", Item(maple, "Trees"), Item(maple, "Trees"));
            // Two template names separated by " / " should open two report previews, as checked
            // below.
            Settings.DefaultTemplates = "Cover Page / Material List";

            var errors = Start(new[] { "/instant:" + customer + ":" + project }, null,
                WhenIdle(() =>
                {
                    Assert.Equal(Quotes().Single().QuoteId, Editor().QuoteId);
                    Assert.Equal(2, Main.MdiChildren.OfType<ReportPreview>().Count());
                }));

            Assert.Empty(errors);
            Assert.Equal("Back Yard", Quotes().Single().Name);
            // The quote number is today's date as MMddyyyy followed by "-1", this being the only
            // quote.
            Assert.Equal(DateTime.Now.ToString("MMddyyyy") + "-1", Quotes().Single().QuoteNumber);
        }

        [Fact]
        public void RefreshFromProjectOffersTheItemsAddedToTheDesign()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m);
            IPrice paver = NewProduct("Paver", "each", 4m, 5);
            int customer = NewCustomer("Adams");
            int project = NewProject("Back Yard", Item(maple, "Trees"));
            // An empty template list keeps report previews from opening, so the refresh dialog is
            // the next form.
            Settings.DefaultTemplates = string.Empty;
            IGreenhouseItem added = Item(paver, "Patio");
            // The item is inserted only once the instant quote exists, so the refresh finds it as
            // added to the design.
            added.GreenhouseId = project;

            var errors = Start(new[] { "/instant:" + customer + ":" + project }, null,
                WhenIdle(() => { Assert.True(new GreenhouseService().InsertGreenhouseItem(added).Success); Tool("refreshButton"); }),
                On<RefreshGreenhouse>(f =>
                {
                    var rows = Find<DataGridView>(f, "_quoteDetailGrid").Rows.Cast<DataGridViewRow>();
                    // Column 2 holds the description. The existing line comes first and the added
                    // one after it.
                    Assert.Equal(new object[] { "Red Maple", "Paver" }, rows.Select(r => r.Cells[2].Value));
                    Click(f, "_okButton");
                }),
                WhenIdle(() => Tool("saveButton")));

            Assert.Empty(errors);
            // The refreshed lines reach the database only through the save, in this order.
            Assert.Equal(new[] { "Red Maple", "Paver" }, new QuoteService().GetQuote(Quotes().Single().QuoteId).Result.Details.Select(d => d.Description));
        }

        [Fact]
        public void OpenShowsTheChosenQuoteInTheEditor()
        {
            int id = NewQuote("Front Yard");

            var errors = Run("openToolStripMenuItem",
                PickQuote("Front Yard"),
                WhenIdle(() =>
                {
                    Assert.Equal(id, Editor().QuoteId);
                    Assert.Equal("Red Maple", Cell(Editor(), 0, 3));
                    Assert.Equal(80m, Cell(Editor(), 0, 10));
                }));

            Assert.Empty(errors);
        }

        [Fact]
        public void EditorSavesAddedAndRemovedLinesAndAnOverriddenTotal()
        {
            int id = NewQuote("Front Yard");
            IPrice boxwood = NewProduct("Boxwood", "1 gal", 12m, 2);
            // Planted by the hour: 2 hours at the Standard Labor rate (45.00).
            using (var service = new ProductService())
            {
                IProduct product = service.GetProduct(boxwood.ObjectId).Result;
                // Hourly labor with 2 hours at rate 1 (45.00) gives the LaborCharge of 90 checked
                // below.
                product.LaborType = (int)LaborType.Hourly;
                product.RateId = 1;
                Assert.True(service.UpdateProduct(product).Success);
                boxwood.LaborHours = 2;
                Assert.True(service.UpdatePrice(boxwood).Success);
            }
            // The warning must be on for OverrideWarningDialog to appear. Ticking its box is
            // expected to turn the setting off, as checked at the end.
            Settings.ShowOverrideWarning = true;
            // Opened in turn, a dialog that Mono places by default goes down the screen by steps (15
            // places): at each it is whole on the screen.
            var itemDetails = Enumerable.Repeat(new[]
            {
                WhenIdle(() => { Find<DataGridView>(Editor(), "detailGrid").Rows[0].Selected = true; Tool("itemDetailsButton"); }),
                On<ItemDetails>(f => { OnScreen(f); Click(f, "cancelBtn"); }),
            }, 15).SelectMany(pair => pair);

            // The steps are built as arrays and concatenated so the 15 item-details pairs can sit
            // between the delete and the override.
            var errors = Run("openToolStripMenuItem", new[] {
                PickQuote("Front Yard"),
                WhenIdle(() => Tool("addProductsButton")),
                On<SearchForm>(f =>
                {
                    OnScreen(f);
                    // ProductList is filled directly instead of searching. Setting DialogResult on
                    // a modal form closes it.
                    f.ProductList.Add(new ProductService().GetProduct(boxwood.ObjectId).Result);
                    f.DialogResult = DialogResult.OK;
                }),
                WhenIdle(() => { Find<DataGridView>(Editor(), "detailGrid").Rows[0].Selected = true; Tool("deleteItemButton"); }),
                Answer(DialogResult.Yes) }.Concat(itemDetails).Concat(new[] {
                WhenIdle(() => Tool("overrideButton")),
                On<OverrideWarningDialog>(f =>
                {
                    Assert.StartsWith("The total you enter replaces the sum", Find<Label>(f, "label1").Text);
                    Find<CheckBox>(f, "_disableWarning").Checked = true;
                    Click(f, "_okButton");
                }),
                On<OverrideDialog>(f => { Find<NumericUpDown>(f, "_totalTB").Value = 99m; Click(f, "_okButton"); }),
                WhenIdle(() => Tool("saveButton")) }).ToArray());

            Assert.Empty(errors);
            var quote = new QuoteService().GetQuote(id).Result;
            // Row 0 was the original Red Maple line and was deleted, so only the added Boxwood
            // remains.
            Assert.Equal("Boxwood", quote.Details.Single().Description);
            Assert.Equal(12m, quote.Details.Single().ListPrice);
            Assert.Equal(90m, quote.Details.Single().LaborCharge);
            // The stored total is the entered 99, not the sum of the lines.
            Assert.Equal(99m, quote.QuoteTotal);
            Assert.False(Settings.ShowOverrideWarning);
        }

        [Fact]
        public void ExitWithAChangedQuoteAnsweredNoEndsTheProgramUnsaved()
        {
            int id = NewQuote("Front Yard");
            IPrice boxwood = NewProduct("Boxwood", "1 gal", 12m, 2);

            var errors = Run("openToolStripMenuItem",
                PickQuote("Front Yard"),
                WhenIdle(() => Tool("addProductsButton")),
                On<SearchForm>(f =>
                {
                    f.ProductList.Add(new ProductService().GetProduct(boxwood.ObjectId).Result);
                    f.DialogResult = DialogResult.OK;
                }),
                WhenIdle(() => ClickAsUser(MenuItem("exitToolStripMenuItem"))),
                Answer(DialogResult.No));

            Assert.Empty(errors);
            // Answering No to the save prompt leaves the stored quote as it was: Red Maple,
            // without the Boxwood.
            Assert.Equal("Red Maple", new QuoteService().GetQuote(id).Result.Details.Single().Description);
        }

        /// <summary>The whole dialog is on the screen (1280x1024).</summary>
        private static void OnScreen(Form form)
        {
            // The bounds are passed as the message, so a failure shows where the dialog was
            // placed.
            Assert.True(Screen.PrimaryScreen.Bounds.Contains(form.Bounds), form.Bounds.ToString());
        }

        private static void Tool(string button)
        {
            // Items are looked up by name. A renamed button yields null and a
            // NullReferenceException here.
            Find<ToolStrip>(Editor(), "toolStrip").Items[button].PerformClick();
        }

        [Fact]
        public void DuplicateCopiesTheChosenQuoteUnderANewName()
        {
            NewQuote("Front Yard");

            var errors = Run("duplicateToolStripMenuItem",
                PickQuote("Front Yard"),
                On<DuplicateProposal>(f => { Find<TextBox>(f, "_proposalName").Text = "Front Yard 2"; Click(f, "_okButton"); }));

            Assert.Empty(errors);
            Assert.Equal(new[] { "Front Yard", "Front Yard 2" }, Quotes().Select(q => q.Name).OrderBy(n => n));
        }

        [Fact]
        public void DeleteRemovesTheChosenQuoteAndClosesItsEditor()
        {
            NewQuote("Side Yard");

            var errors = Run("openToolStripMenuItem",
                PickQuote("Side Yard"),
                WhenIdle(() => MenuItem("deleteToolStripMenuItem").PerformClick()),
                On<ChooseQuote>(f => { SelectRow(Find<DataGridView>(f, "quoteGrid"), 6, "Side Yard"); Click(f, "okButton"); }),
                Answer(DialogResult.Yes),
                WhenIdle(() => Assert.Empty(Main.MdiChildren)));

            Assert.Empty(errors);
            Assert.Empty(Quotes());
        }

        [Fact]
        public void AnErrorAHandlerLeavesIsShownAndTheProgramGoesOn()
        {
            // Each start of the program in this process has added its handler, and each shows the dialog.
            bool shown = false;
            // Each ThreadExceptionDialog is closed as it appears. The step ends only once one has
            // been shown and no form is left, so every handler's dialog is closed first.
            Func<Form, bool> errorDialogs = f =>
            {
                if (f is ThreadExceptionDialog) { shown = true; f.Close(); }
                return shown && f == null;
            };

            // Registration Information starts a program that the suite does not ship.
            var errors = Start(new[] { "-embedding" }, null,
                WhenIdle(() => ClickAsUser(MenuItem("registrationInformationToolStripMenuItem"))),
                errorDialogs,
                WhenIdle(() => Assert.True(Main.Visible)));

            Assert.Empty(errors);
            Assert.True(shown);
        }

        [Fact]
        public void ExportDatabaseWritesTheBackupOfEachDatabase()
        {
            NewQuote("Front Yard");
            string folder = Path.Combine(Folder, "Export");

            var errors = Run("databaseToolStripMenuItem1",
                On<ExportDatabase>(f => { Find<TextBox>(f, "folderText").Text = folder; Click(f, "okButton"); }),
                Answer(DialogResult.OK));

            Assert.Empty(errors);
            // The export writes the Object and Quote backups only. Backup Database also writes
            // Greenhouse.
            Assert.Equal(new[] { "V26_0_PROLand-Object.bak", "V26_0_PROLand-Quote.bak" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void ImportDatabaseRestoresTheExportedData()
        {
            int id = NewQuote("Front Yard");
            string folder = Path.Combine(Folder, "Export");
            Func<Form, bool> import = On<ImportDatabase>(f => { Find<TextBox>(f, "folderText").Text = folder; Click(f, "okButton"); });

            var errors = Run("databaseToolStripMenuItem1",
                On<ExportDatabase>(f => { Find<TextBox>(f, "folderText").Text = folder; Click(f, "okButton"); }),
                Answer(DialogResult.OK));
            // The customer id is read before the quote is deleted, since it can no longer be
            // reached through the quote afterwards.
            int customerId = new QuoteService().GetQuote(id).Result.Customer.CustomerId;
            Assert.True(new QuoteService().DeleteProposal(id).Success);
            // Both the quote and its customer are removed, so both checks below depend on the
            // import.
            Assert.True(new CustomerService().DeleteCustomer(customerId).Success);
            errors.AddRange(Run("databaseToolStripMenuItem", import, Answer(DialogResult.OK)));

            Assert.Empty(errors);
            Assert.Equal("Front Yard", Quotes().Single().Name);
            // The customer comes back under the same id, not only the same name.
            Assert.Equal("Adams", new CustomerService().GetCustomer(customerId).Result.LastName);
        }

        [Fact]
        public void CustomerListAddsEditsAndDeletesACustomer()
        {
            Func<CustomerSelection, DataGridView> grid = f => Find<DataGridView>(f, "customerGrid");
            // The address is looked up by the customer number entered in the form, C-7.
            Func<IAddress> address = () => new CustomerService().GetCustomer("C-7").Result.Address;

            var errors = Run("customerListToolStripMenuItem",
                On<CustomerSelection>(f => Click(f, "addCustomer")),
                On<CustomerEdit>(f =>
                {
                    Find<TextBox>(f, "FirstNameTB").Text = "Ann";
                    Find<TextBox>(f, "LastNameTB").Text = "Baker";
                    Find<TextBox>(f, "CustomerNumberTB").Text = "C-7";
                    // The address goes where the form shows it: line 1 beside its label, line 2 below.
                    var info = Find<GroupBox>(f, "CustomerInfo");
                    var label = info.Controls.OfType<Label>().Single(l => l.Text.StartsWith("Address"));
                    TextBox line1 = info.Controls.OfType<TextBox>().Single(b => b.Left > label.Left && Math.Abs(b.Top - label.Top) < 8);
                    line1.Text = "1 Main St";
                    info.Controls.OfType<TextBox>().Where(b => b.Left == line1.Left && b.Top > line1.Top).OrderBy(b => b.Top).First().Text = "Unit 2";
                    Click(f, "OKBtn");
                }),
                On<CustomerSelection>(f => { SelectRow(grid(f), 4, "C-7"); CellClick(grid(f), 1); }),
                On<CustomerEdit>(f => { Find<TextBox>(f, "CityTB").Text = "Guelph"; Click(f, "OKBtn"); }),
                On<CustomerSelection>(f =>
                {
                    Assert.Equal(new[] { "Guelph", "1 Main St", "Unit 2" }, new[] { address().City, address().Address1, address().Address2 });
                    // Column 4 holds the customer number. A click on cell 1 opens the editor, and
                    // a click on cell 2 leads to the delete confirmation answered Yes.
                    SelectRow(grid(f), 4, "C-7");
                    CellClick(grid(f), 2);
                }),
                Answer(DialogResult.Yes),
                On<CustomerSelection>(f => Click(f, "closeButton")));

            Assert.Empty(errors);
            Assert.Empty(new CustomerService().GetCustomers().Result);
        }

        /// <summary>Clicks the cell of the grid's first selected row, as the user does.</summary>
        private static void CellClick(DataGridView grid, int cell)
        {
            // The protected OnCellClick raises CellClick as a user's click would. SelectedRows[0]
            // throws when no row is selected, so SelectRow must come first.
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(cell, grid.SelectedRows[0].Index) });
        }

        [Fact]
        public void BackupDatabaseWritesTheBackupFiles()
        {
            // Emptying the folder first makes the file list below hold only what this backup
            // wrote.
            foreach (string file in Directory.GetFiles(Settings.BackupPath))
            {
                File.Delete(file);
            }

            var errors = Run("backupDatabaseToolStripMenuItem", Answer(DialogResult.Yes), Answer(DialogResult.OK));

            Assert.Empty(errors);
            Assert.Equal(new[] { "V26_0_PROLand-Greenhouse.bak", "V26_0_PROLand-Object.bak", "V26_0_PROLand-Quote.bak" }, Directory.GetFiles(Settings.BackupPath).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void WindowMenuArrangesTheOpenQuotes()
        {
            NewQuote("Front Yard");
            NewQuote("Back Yard", "Baker");
            Func<Form[]> editors = () => Main.MdiChildren.OfType<QuoteForm>().ToArray();

            var errors = Run("openToolStripMenuItem",
                PickQuote("Front Yard"),
                WhenIdle(() => MenuItem("openToolStripMenuItem").PerformClick()),
                PickQuote("Back Yard"),
                WhenIdle(() =>
                {
                    MenuItem("tileVerticallyToolStripMenuItem").PerformClick();
                    // Tiled vertically, the editors share a top and differ in left. Tiled
                    // horizontally, the reverse holds.
                    Assert.Equal(editors()[0].Top, editors()[1].Top);
                    Assert.NotEqual(editors()[0].Left, editors()[1].Left);
                    MenuItem("cascadeToolStripMenuItem").PerformClick();
                    Assert.NotEqual(editors()[0].Top, editors()[1].Top);
                    Assert.NotEqual(editors()[0].Left, editors()[1].Left);
                    MenuItem("tileHorizontallyToolStripMenuItem").PerformClick();
                    Assert.Equal(editors()[0].Left, editors()[1].Left);
                    Assert.NotEqual(editors()[0].Top, editors()[1].Top);
                    // The editor is minimized here and moved in a later idle step, so the move
                    // applies to the icon.
                    editors()[0].WindowState = FormWindowState.Minimized;
                }),
                // The icon, moved away, goes back to the bottom left (where Mono shows it on the screen).
                WhenIdle(() => editors()[0].Location = new System.Drawing.Point(200, 100)),
                WhenIdle(() => MenuItem("arrangeIconsToolStripMenuItem").PerformClick()),
                WhenIdle(() =>
                {
                    var client = Main.Controls.OfType<MdiClient>().Single();
                    // The editor's origin is converted to MdiClient coordinates. It must end
                    // within 10 pixels of the left and 40 pixels of the bottom.
                    var icon = client.PointToClient(editors()[0].PointToScreen(System.Drawing.Point.Empty));
                    Assert.True(icon.X < 10 && icon.Y > client.ClientSize.Height - 40, icon.ToString());
                }));

            Assert.Empty(errors);
        }

        [Fact]
        public void CompanySetupAddsACompany()
        {
            var errors = Run("companySetupToolStripMenuItem",
                On<CompanySelection>(f => Click(f, "AddCompany")),
                On<CompanySetup>(f => { Find<TextBox>(f, "CompanyName").Text = "Green Co"; Find<TextBox>(f, "City").Text = "Guelph"; Click(f, "okButton"); }),
                On<CompanySelection>(f => Click(f, "cancelButton")));

            Assert.Empty(errors);
            var company = new CompanyService().GetCompany("Green Co");
            Assert.True(company.Success);
            Assert.Equal("Guelph", company.Result.Address.City);
        }

        [Fact]
        public void ProposalSetupWizardSavesTheDefaultCompany()
        {

            var errors = Run("proposalSetupWizardToolStripMenuItem",
                On<ProposalSetupWizard>(f =>
                {
                    Find<TextBox>(f, "CompanyName").Text = "Green Co";
                    Click(f, "nextButton");
                    // The user ticks Labor Charges, at the foot of the quote options, with the mouse.
                    ClickOn(Find<CheckBox>(f, "laborChargesCheck"));
                }),
                f => f is ProposalSetupWizard w && Find<CheckBox>(w, "laborChargesCheck").Checked
                    && On<ProposalSetupWizard>(p => { Click(p, "nextButton"); Click(p, "nextButton"); })(f));

            Assert.Empty(errors);
            var company = new CompanyService().GetDefaultCompany().Result;
            Assert.Equal("Green Co", company.CompanyName);
            Assert.True(company.Labor);
        }

        [Fact]
        public void ProposalSetupWizardSavesTheGstAndPstOfACanadianCompany()
        {
            using (var service = new CompanyService())
            {
                var company = service.GetDefaultCompany().Result;
                // The country is set before the wizard opens, so the GST and PST fields are found
                // on the page after the first.
                company.Address.Country = "Canada";
                Assert.True(service.UpdateCompany(company).Success);
            }

            var errors = Run("proposalSetupWizardToolStripMenuItem",
                On<ProposalSetupWizard>(f =>
                {
                    Click(f, "nextButton");
                    Find<CheckBox>(f, "GSTCheckBox").Checked = true;
                    Find<NumericUpDown>(f, "GSTRate").Value = 5m;
                    Find<CheckBox>(f, "PSTCheckBox").Checked = true;
                    Find<NumericUpDown>(f, "PSTRate").Value = 7m;
                    Click(f, "nextButton");
                    Click(f, "nextButton");
                }));

            Assert.Empty(errors);
            var saved = new CompanyService().GetDefaultCompany().Result;
            Assert.True(saved.GSTRateActive && saved.PSTRateActive);
            // The rates are entered as decimals and stored as doubles, 5.0 and 7.0.
            Assert.Equal(5.0, saved.GSTRate);
            Assert.Equal(7.0, saved.PSTRate);
        }

        [Fact]
        public void PriceListsShowThePricesOfTheChosenGroup()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m, 1);
            NewProject("Back Yard", Item(maple, "Trees"));
            AddFavorite("Shade", maple);

            // Column 1 holds the name. Each list must show exactly one row, Red Maple.
            Func<DataGridView, bool> listsMaple = g => g.Rows.Count == 1 && (string)g.Rows[0].Cells[1].Value == "Red Maple";
            var errors = Run("toolsPriceListByCategory",
                On<PriceByCategoryForm>(f => { var t = Find<TreeView>(f, "categoryTree"); t.SelectedNode = t.Nodes[0].Nodes[0]; }),
                On<PriceByCategoryForm>(f => { Assert.True(listsMaple(Find<DataGridView>(f, "priceGrid"))); f.Close(); }));
            errors.AddRange(Run("byProjectToolStripMenuItem",
                On<PriceByProjectForm>(f => Find<ListBox>(f, "projectList").SelectedIndex = 0),
                On<PriceByProjectForm>(f => { Assert.True(listsMaple(Find<DataGridView>(f, "priceGrid"))); f.Close(); })));
            errors.AddRange(Run("byFavoritesToolStripMenuItem",
                On<PriceByFavoritesForm>(f => { var t = Find<TreeView>(f, "folderTree"); t.SelectedNode = t.Nodes.Cast<TreeNode>().Single(n => n.Text == "Shade"); }),
                On<PriceByFavoritesForm>(f => { Assert.True(listsMaple(Find<DataGridView>(f, "priceGrid"))); f.Close(); })));

            Assert.Empty(errors);
        }

        [Fact]
        public void PriceListOfAllObjectsSavesAnEditedListPrice()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m);
            NewProduct("Paver", "each", 4m, 5);

            var errors = Run("allObjectsToolStripMenuItem",
                On<ObjectPriceForm>(f => SelectRow(Find<DataGridView>(f, "productGrid"), 1, "Red Maple")),
                On<ObjectPriceForm>(f => Find<DataGridView>(f, "priceGrid").Rows[0].Cells[3].Value = 55m),
                On<ObjectPriceForm>(f => { Find<DataGridView>(f, "productGrid").ClearSelection(); SelectRow(Find<DataGridView>(f, "productGrid"), 1, "Paver"); }),
                On<ObjectPriceForm>(f => { Assert.Equal("4.00", string.Format("{0:F2}", Find<DataGridView>(f, "priceGrid").Rows[0].Cells[3].Value)); f.Close(); }));

            Assert.Empty(errors);
            Assert.Equal(55m, new ProductService().GetPrice(maple.PriceId).Result.ListPrice);
        }

        [Fact]
        public void PriceListOfAllObjectsAddsAPriceAndSavesAnEditedOne()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m);
            Action<Form, string> tool = (f, button) => Find<ToolStrip>(f, "priceToolBar").Items[button].PerformClick();

            var errors = Run("allObjectsToolStripMenuItem",
                On<ObjectPriceForm>(f => SelectRow(Find<DataGridView>(f, "productGrid"), 1, "Red Maple")),
                On<ObjectPriceForm>(f => tool(f, "addPriceBtn")),
                On<PriceEdit>(f => { Find<TextBox>(f, "sizeTB").Text = "10 gal"; Click(f, "okBtn"); }),
                // The user clicks the price's row (its cell goes into edit), then Edit Price.
                On<ObjectPriceForm>(f => { var grid = Find<DataGridView>(f, "priceGrid"); ClickOn(grid, grid.GetCellDisplayRectangle(2, 0, false)); }),
                f => f is ObjectPriceForm && Find<DataGridView>(f, "priceGrid").CurrentCell?.ColumnIndex == 2 && On<ObjectPriceForm>(g => tool(g, "editPriceBtn"))(f),
                On<PriceEdit>(f => { Find<NumericUpDown>(f, "listPriceBox").Value = 55m; Click(f, "okBtn"); }),
                // Stored once the editor closes (closing the list writes its grid's rows again).
                On<ObjectPriceForm>(f => { Assert.Equal(55m, new ProductService().GetPrice(maple.PriceId).Result.ListPrice); f.Close(); }));

            Assert.Empty(errors);
            Assert.Contains(new ProductService().GetPricesByProduct(maple.ObjectId).Result, p => p.SizeOrUnit == "10 gal");
        }

        [Fact]
        public void PriceAdjustmentsAddASizeToTheCheckedCategory()
        {
            NewProduct("Red Maple", "5 gal", 40m, 1);

            var errors = Run("priceAdjustmentsToolStripMenuItem",
                On<PriceAdjustmentForm>(f =>
                {
                    Find<TabControl>(f, "PriceAdjustControl").SelectedTab = Find<TabPage>(f, "PlantSizesTab");
                    var tree = Find<TreeView>(f, "categorySizeTree");
                    tree.Nodes[0].Checked = true;
                    tree.SelectedNode = tree.Nodes[0];
                    ClickOn(Find<Button>(f, "addSizeBtn"));
                }),
                On<EditSize>(f => { Find<TextBox>(f, "sizeText").Text = "10 gal"; Click(f, "okButton"); }),
                On<PriceAdjustmentForm>(f => Click(f, "cancelBtn")));

            Assert.Empty(errors);
            Assert.Contains(new ProductService().GetSizesByProduct(new FavoriteService().GetProductIdByName("Red Maple").Result).Result, s => s.SizeOrUnit == "10 gal");
        }

        [Fact]
        public void EditAssembliesAddsTheChosenCatalogueItem()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m, 1);
            NewPicture(maple);
            using (var service = new GreenhouseService())
            {
                service.AddGreenhouseAssembly("Tree kit");
            }

            // addItemBtn is a drop-down item under addBtn, so it is reached through DropDownItems
            // and not Items.
            var errors = Run("editAssembliesToolStripMenuItem",
                On<EditAssemblies>(f => { Find<ListBox>(f, "assemblyList").SelectedIndex = 0; ((ToolStripDropDownItem)Find<ToolStrip>(f, "assemblyToolBar").Items["addBtn"]).DropDownItems["addItemBtn"].PerformClick(); }),
                On<SelectItemByCategory>(f =>
                {
                    var t = Find<TreeView>(f, "categoryTree");
                    t.SelectedNode = t.Nodes[0].Nodes[0];
                }),
                On<SelectItemByCategory>(f => { Find<DataGridView>(f, "priceGrid").Rows[0].Selected = true; Click(f, "okButton"); }),
                On<EditAssemblies>(f => f.Close()));

            Assert.Empty(errors);
            using (var service = new GreenhouseService())
            {
                // Single relies on "Tree kit" being the only assembly, since this test makes no
                // project.
                int id = service.GetAssemblyList().Result.Single().GreenhouseId;
                Assert.Equal(maple.PriceId, service.GetGreenhouseItems(id).Result.Single().PriceId);
            }
        }

        [Fact]
        public void OrganizeFavoritesMovesAnItemToTheChosenFolder()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m, 1);
            AddFavorite("Shade", maple);
            int sun = AddFolder("Sun");

            var errors = Run("organizeFavoritesToolStripMenuItem",
                On<OrganizeFavoritesForm>(f =>
                {
                    var tree = Find<TreeView>(f, "favoritesTree");
                    // The first child of Shade is the Red Maple favorite added above.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Shade").Nodes[0];
                    Click(f, "moveBtn");
                }),
                On<MoveFolder>(f =>
                {
                    var tree = Find<TreeView>(f, "folderTree");
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Sun");
                    Click(f, "okButton");
                }),
                On<OrganizeFavoritesForm>(f => f.Close()));

            Assert.Empty(errors);
            Assert.Single(new FavoriteService().GetDetailsForFolder(sun).Result);
        }

        [Fact]
        public void OrganizeFavoritesMovesASubfolderToTheChosenFolder()
        {
            int shade = AddFolder("Shade");
            int sun = AddFolder("Sun");
            // Maples is made as a child of Shade, so it is the first node under Shade that the
            // move picks.
            var maples = DataFactory.Get<IFavoriteFolder>();
            maples.Name = "Maples";
            maples.ParentId = shade;
            Assert.True(new FavoriteService().InsertFavoriteFolder(maples).Success);

            var errors = Run("organizeFavoritesToolStripMenuItem",
                On<OrganizeFavoritesForm>(f =>
                {
                    var tree = Find<TreeView>(f, "favoritesTree");
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Shade").Nodes[0];
                    Click(f, "moveBtn");
                }),
                On<MoveFolder>(f =>
                {
                    var tree = Find<TreeView>(f, "folderTree");
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Sun");
                    Click(f, "okButton");
                }),
                On<OrganizeFavoritesForm>(f => f.Close()));

            Assert.Empty(errors);
            Assert.Equal("Maples", new FavoriteService().GetChildFavoritesFolders(sun).Result.Single().Name);
        }

        [Fact]
        public void PdfBookletJoinsTheChosenFilesInOrder()
        {
            string a = MakePdf("a.pdf", 2), b = MakePdf("b.pdf", 1), booklet = Path.Combine(Folder, "booklet.pdf");

            // Two pages from a and one from b give 3. The menu is then opened only to show that
            // its form opens and closes without error.
            Assert.Equal(3, PDFBooketCreator.CreateBooklet(new[] { a, b }, booklet));
            var errors = Run("pDFBookletCreatorToolStripMenuItem", On<PDFBooketCreator>(f => f.Close()));

            Assert.Empty(errors);
            // The booklet is reopened from disk, so the count reflects the saved file.
            Assert.Equal(3, PdfSharp.Pdf.IO.PdfReader.Open(booklet, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            var errors = Run("aboutPROLandscapeReportViewerToolStripMenuItem",
                On<About>(f => { Assert.Contains("Version 26", Find<Label>(f, "infoLabel").Text); f.Close(); }));

            Assert.Empty(errors);
        }

        // Data of these tests, made through the data layer's services.

        private static IGreenhouseItem Item(IPrice price, string layer)
        {
            // The item is not stored here. NewProject, or the caller, sets GreenhouseId and
            // inserts it.
            var item = DataFactory.Get<IGreenhouseItem>();
            item.ObjectId = price.ObjectId;
            item.PriceId = price.PriceId;
            item.Size = price.SizeOrUnit;
            item.Layer = layer;
            return item;
        }

        /// <summary>A design of the planner (GeneratedBy 0) with the given items.</summary>
        private static int NewProject(string name, params IGreenhouseItem[] items)
        {
            using (var service = new GreenhouseService())
            {
                service.AddGreenhouseAssembly(name);
                // AddGreenhouseAssembly's id is found by name, so two designs with the same name
                // make Single throw.
                int id = service.GetAssemblyList().Result.Single(a => a.Name == name).GreenhouseId;
                var greenhouse = service.GetGreenhouse(id).Result;
                greenhouse.GeneratedBy = GreenhouseType.Planner;
                Assert.True(service.UpdateGreenhouse(greenhouse).Success);
                foreach (var item in items)
                {
                    item.GreenhouseId = id;
                    Assert.True(service.InsertGreenhouseItem(item).Success);
                }
                return id;
            }
        }

        private string MakePdf(string name, int pages)
        {
            string path = Path.Combine(Folder, name);
            using (var document = new PdfSharp.Pdf.PdfDocument())
            {
                for (int i = 0; i < pages; i++)
                {
                    // Each AddPage adds one blank page, so the saved file has exactly pages pages.
                    document.AddPage();
                }
                document.Save(path);
            }
            return path;
        }
    }
}
