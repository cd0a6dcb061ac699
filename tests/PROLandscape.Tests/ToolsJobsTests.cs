using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Forms;
using Xunit;

namespace PROLandscape.Tests
{
    /// <summary>The tools, zone map, hidden-key and window-arrangement jobs of the main window.</summary>
    public class ToolsJobsTests : FormsJob
    {
        [Fact]
        public void ToolsSetTheDefaultImagePathsAndTheBackupInterval()
        {
            // Image paths are stored with a trailing backslash, so the expected root carries one
            // too.
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PRO Landscape\Images") + @"\";

            // Run plays the steps in order against each window or message that opens: Yes answers
            // the question raised by the default-path button, and nothing is saved until OK.
            var errors = Run("pROLandscapeToolsToolStripMenuItem",
                On<CommonTools>(f =>
                {
                    // The grid shows each path's category and folder, not the item objects behind them.
                    var grid = Find<DataGridView>(f, "imagePathGrid");
                    // The grid needs at least one row, or Rows[0] throws.
                    Assert.All(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible), c => Assert.DoesNotContain("Nordetro.", Convert.ToString(grid.Rows[0].Cells[c.Index].FormattedValue)));
                    Find<NumericUpDown>(f, "daysBetweenBackups").Value = 7;
                    Click(f, "defaultPathButton");
                }),
                Answer(DialogResult.Yes),
                On<CommonTools>(f => Click(f, "okButton")));

            Assert.Empty(errors);
            Assert.Equal(7, new DataService().GetBackupInterval().Result);
            var trees = new ProductService().GetSubcategoryPaths().Result.Single(p => p.SubcategoryId == 1);
            // Subcategory 1 is expected two Trees folders below the root, ending in a backslash.
            Assert.Equal(Path.Combine(root, "Trees", "Trees") + @"\", trees.ImagePath);
        }

        [Fact]
        public void PriceAdjustmentsApplyADiscountThenADecreaseAndReportEachOnce()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m);

            // Each apply is followed by one question answered Yes and one message answered OK. The
            // second apply waits until Decrease is checked.
            var errors = Run("priceAdjustmentsToolStripMenuItem",
                On<PriceAdjustmentForm>(f => { Adjust(f, "DiscountTab", "categoryDiscountTree", "discountNB"); Click(f, "applyBtn"); }),
                Answer(DialogResult.Yes),
                Answer(DialogResult.OK),
                // The user picks Decrease with the mouse, where the form shows it.
                On<PriceAdjustmentForm>(f => { Adjust(f, "AdjustPricesTab", "categoryAdjustPriceTree", "adjustPriceNB"); ClickOn(Find<RadioButton>(f, "decreasePriceRB")); }),
                f => f is PriceAdjustmentForm && Find<RadioButton>(f, "decreasePriceRB").Checked && On<PriceAdjustmentForm>(g => Click(g, "applyBtn"))(f),
                Answer(DialogResult.Yes),
                Answer(DialogResult.OK),
                On<PriceAdjustmentForm>(f => Click(f, "cancelBtn")));

            Assert.Empty(errors);
            var price = new ProductService().GetPrice(maple.PriceId).Result;
            // The discount is kept apart from the list price, which only the decrease changes: 40
            // less 10% is 36.
            Assert.Equal(10.0, price.Discount);
            Assert.Equal(36m, price.ListPrice);
        }

        /// <summary>Shows the tab, checks its tree's first category and sets its percentage to 10.</summary>
        private static void Adjust(Form form, string tab, string tree, string percent)
        {
            Find<TabControl>(form, "PriceAdjustControl").SelectedTab = Find<TabPage>(form, tab);
            // The tree must have at least one node, and only its first category is checked.
            Find<TreeView>(form, tree).Nodes[0].Checked = true;
            Find<NumericUpDown>(form, percent).Value = 10;
        }

        [Fact]
        public void OrganizeFavoritesCreatesAFolderUnderTheRootOfAFreshDatabase()
        {
            var errors = Run("organizeFavoritesToolStripMenuItem",
                On<OrganizeFavoritesForm>(f => Click(f, "createBtn")),
                On<CreateFolder>(f => { Find<TextBox>(f, "folderTB").Text = "Shade"; Click(f, "okBtn"); }),
                On<OrganizeFavoritesForm>(f => f.Close()));

            Assert.Empty(errors);
            using (var service = new FavoriteService())
            {
                // A fresh database has exactly one root folder, and the new folder is its only
                // child.
                int root = service.GetRootFavoritesFolders().Result.Single().FolderId;
                Assert.Equal("Shade", service.GetChildFavoritesFolders(root).Result.Single().Name);
            }
        }

        [Fact]
        public void ZoneMapSavesTheCheckedZones()
        {
            // Starting from 0 leaves only the two checked bits: 4 | 32 = 36.
            Settings.ClimateZone = 0;

            var errors = Run("zoneMapToolStripMenuItem",
                On<ZonePicker>(f =>
                {
                    Find<CheckBox>(f, "climateZone2").Checked = true;
                    Find<CheckBox>(f, "climateZone5").Checked = true;
                    Click(f, "OKButton");
                }));

            Assert.Empty(errors);
            Assert.Equal((1 << 2) | (1 << 5), Settings.ClimateZone);
        }

        [Fact]
        public void CtrlAltLSavesTheLogSettings()
        {
            // The old values are kept so they can be put back.
            bool enabled = Settings.loggingEnabled;
            int level = Settings.logLevel;

            // Inverting the current state makes the change show whichever way logging started.
            var errors = Run(Keys.Control | Keys.Alt | Keys.L,
                On<LogSettings>(f => { Find<CheckBox>(f, "EnableLogging").Checked = !enabled; Find<ComboBox>(f, "LogLevel").SelectedIndex = 3; Click(f, "OK_BUTTON"); }));

            // Values are read and restored before the asserts, so a failing assert still leaves
            // the settings as they were.
            bool saved = Settings.loggingEnabled;
            int savedLevel = Settings.logLevel;
            Settings.loggingEnabled = enabled;
            Settings.logLevel = level;
            Assert.Empty(errors);
            Assert.Equal(!enabled, saved);
            // The saved level equals the index chosen in the list.
            Assert.Equal(3, savedLevel);
        }

        [Fact]
        public void CtrlAltRRefusesAnExpiredRegistrationFile()
        {
            // The check may rewrite the trial value, so both copies are restored before the
            // asserts.
            string trial = Settings.FirstRunValue;
            // The registration files sit in the database folder, named by the serial number from
            // Registration.
            string file = Path.Combine(Settings.DatabasePath, new Registration().GetSerialNumber());
            string before = null, after = null;

            // The file comes after the start, which would take it itself.
            var errors = Run(Keys.Control | Keys.Alt | Keys.R,
                On<UserRegistration>(f =>
                {
                    before = Find<Label>(f, "statusLabel").Text;
                    File.WriteAllText(file + ".plsr", "");
                    File.WriteAllText(file + ".txt", "2020-01-01|30");
                    Click(f, "checkButton");
                }),
                On<RegistrationDialog>(f => Click(f, "closeButton")),
                On<UserRegistration>(f => { after = Find<Label>(f, "statusLabel").Text; f.Close(); }));

            Settings.FirstRunValue = Settings.FirstRunValueBackup = trial;
            Assert.Empty(errors);
            Assert.Contains("Trial: ", before);
            Assert.EndsWith("Not registered; the trial has ended.", after);
        }
    }
}
