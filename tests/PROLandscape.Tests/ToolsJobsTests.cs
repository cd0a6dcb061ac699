using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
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
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PRO Landscape\Images") + @"\";

            var errors = Run("pROLandscapeToolsToolStripMenuItem",
                On<CommonTools>(f => { Find<NumericUpDown>(f, "daysBetweenBackups").Value = 7; Click(f, "defaultPathButton"); }),
                Answer(DialogResult.Yes),
                On<CommonTools>(f => Click(f, "okButton")));

            Assert.Empty(errors);
            Assert.Equal(7, new DataService().GetBackupInterval().Result);
            var trees = new ProductService().GetSubcategoryPaths().Result.Single(p => p.SubcategoryId == 1);
            Assert.Equal(Path.Combine(root, "Trees", "Trees") + @"\", trees.ImagePath);
        }

        [Fact]
        public void ZoneMapSavesTheCheckedZones()
        {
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
            bool enabled = Settings.loggingEnabled;
            int level = Settings.logLevel;

            var errors = Run(Keys.Control | Keys.Alt | Keys.L,
                On<LogSettings>(f => { Find<CheckBox>(f, "EnableLogging").Checked = !enabled; Find<ComboBox>(f, "LogLevel").SelectedIndex = 3; Click(f, "OK_BUTTON"); }));

            bool saved = Settings.loggingEnabled;
            int savedLevel = Settings.logLevel;
            Settings.loggingEnabled = enabled;
            Settings.logLevel = level;
            Assert.Empty(errors);
            Assert.Equal(!enabled, saved);
            Assert.Equal(3, savedLevel);
        }

        [Fact]
        public void CtrlAltRRefusesAnExpiredRegistrationFile()
        {
            string trial = Settings.FirstRunValue;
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
