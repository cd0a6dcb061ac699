using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Nordetro.PROLandscape;
using Xunit;

namespace PROLandscape.Tests
{
    /// <summary>
    /// Starts the program through its own Main on a machine whose trial record and settings are
    /// cleared (a fresh machine), and puts the user's values back afterwards. Each window that
    /// opens is noted and closed again, dialogs first, then the main window.
    /// </summary>
    public class StartTests : IDisposable
    {
        private static readonly string[] Keys = { @"Software\GPL Ghostscript\DSI", @"Software\Clients\DPL", @"Software\Nordetro\Pro Landscape\26.0\Settings" };
        private readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();

        private readonly List<string> opened = new List<string>();
        private List<string> menus;

        public StartTests()
        {
            foreach (string key in Keys)
            {
                using (RegistryKey regkey = Registry.CurrentUser.OpenSubKey(key))
                {
                    // This is null when the key does not exist; Dispose then leaves the key
                    // absent.
                    saved[key] = regkey?.GetValueNames().ToDictionary(name => name, name => regkey.GetValue(name));
                }
                // With false, a key that is already missing is no error.
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }

        public void Dispose()
        {
            foreach (var key in saved)
            {
                // The key is deleted first, so values the program wrote are dropped and not mixed
                // with the saved ones.
                Registry.CurrentUser.DeleteSubKeyTree(key.Key, false);
                if (key.Value != null)
                {
                    using (RegistryKey regkey = Registry.CurrentUser.CreateSubKey(key.Key))
                    {
                        foreach (var value in key.Value)
                        {
                            regkey.SetValue(value.Key, value.Value);
                        }
                    }
                }
            }
        }

        private void Start()
        {
            // On the one thread that runs the program's windows in these tests (see FormsJob).
            FormsJob.OnUiThread(StartOnThisThread);
        }

        private void StartOnThisThread()
        {
            var timer = new Timer { Interval = 500 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                var forms = Application.OpenForms.Cast<Form>().ToList();
                opened.AddRange(forms.Select(form => form.GetType().Name).Where(name => !opened.Contains(name)));
                // The most recently opened dialog is closed first.
                Form dialog = forms.LastOrDefault(form => !(form is MainForm));
                MainForm main = forms.OfType<MainForm>().FirstOrDefault();
                // ticks counts only dialog closes: at most 119, about 60 seconds at 500 ms, before
                // dialogs are left open.
                if (dialog != null && ++ticks < 120)
                {
                    dialog.Close();
                }
                else if (main != null && main.Visible)
                {
                    // The menu texts are taken before closing, since they cannot be read once the
                    // window is gone.
                    menus = main.Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripItem>().Select(item => item.Text).ToList();
                    main.Close();
                }
            };
            timer.Start();
            // Main runs its message loop on this thread, so the timer ticks here, and the call
            // returns when the last window closes.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            timer.Stop();
        }

        [Fact]
        public void FreshMachineOpensTheMainWindowInItsTrial()
        {
            Start();

            Assert.Equal(new[] { "&File", "&Tools", "&Reports", "&Window", "&Help", "&Ask Wayne" }, menus);
            // A first start shows the zone map.
            Assert.Contains("ZonePicker", opened);
            using (Registration registration = new Registration())
            {
                int days = 0;
                // Either 14 or 15 days remaining is accepted, in case a day boundary falls within
                // the run.
                Assert.InRange(registration.GetSiteDays(ref days), 14, 15);
                Assert.Equal(15, days);
            }
        }

        [Fact]
        public void ExpiredTrialIsRefused()
        {
            // Twenty days back is past a 15-day trial.
            DateTime start = Settings.NetworkTime.AddDays(-20);
            // The plain value is the start date and the trial length, for example "2026-04-14|15".
            Settings.FirstRunValue = new StupidSimpleEncryption().Encrypt($"{start.Year:0000}-{start.Month:00}-{start.Day:00}|15");

            Start();

            Assert.Contains("RegistrationDialog", opened);
            Assert.DoesNotContain("MainForm", opened);
            // The main window never became visible, so its menus were never read.
            Assert.Null(menus);
        }
    }
}
