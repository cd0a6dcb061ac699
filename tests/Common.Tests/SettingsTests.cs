using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Nordetro.PROLandscape;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Runs each test on the registry keys it names and puts their values back afterwards.
    /// </summary>
    public abstract class RegistryTest : IDisposable
    {
        /// <summary>
        /// Maps each key path to its saved values. A null entry means the key did not exist before
        /// the test, so it must not exist after it.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();

        protected RegistryTest(params string[] keys)
        {
            foreach (string key in keys)
            {
                using (RegistryKey regkey = Registry.CurrentUser.OpenSubKey(key))
                {
                    saved[key] = regkey == null ? null : new Dictionary<string, object>();
                    // A missing key gives no names, so no values are read from the null key.
                    foreach (string name in regkey?.GetValueNames() ?? new string[0])
                    {
                        saved[key][name] = regkey.GetValue(name);
                    }
                }
                // Each key is deleted after it is saved, so every test starts as on a fresh
                // machine. The false argument lets a missing key pass without an exception.
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }

        public void Dispose()
        {
            foreach (var key in saved)
            {
                // Values written during the test are dropped before the saved ones go back. A key
                // that did not exist before is left deleted.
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
    }

    /// <summary>
    /// Sharing the "registry" collection keeps these tests from running alongside the registration
    /// tests.
    /// </summary>
    [Collection("registry")]
    public class SettingsTests : RegistryTest
    {
        public SettingsTests() : base(@"Software\Nordetro\Pro Landscape\26.0\Settings")
        {
        }

        [Fact]
        public void SettingsWrittenAreReadBackFromTheRegistry()
        {
            Assert.True(Settings.IsVirgin);
            Settings.IsVirgin = false;
            Settings.DatabasePath = "/srv/proland";
            Settings.ClimateZoneSelection = 0x40000006u;
            Settings.PriceGridFontSize = 10.5f;

            Assert.False(Settings.IsVirgin);
            // The path comes back with a trailing slash. The connection strings build their file
            // names on that folder.
            Assert.Equal("/srv/proland/", Settings.DatabasePath);
            Assert.Equal(0x40000006u, Settings.ClimateZoneSelection);
            Assert.Equal(10.5f, Settings.PriceGridFontSize);
            Assert.Contains("AttachDbFilename=/srv/proland/PROLand-Quote.mdf", Settings.SqlServerQuoteConnectionString);
            Assert.Contains("DBQ=/srv/proland/PROLand-Object.accdb", Settings.ObjectDatabaseConnectionString);
        }

        [Fact]
        public void SettingsReadOnTwoThreadsAtOnceAreBothRead()
        {
            // As the price adjustments' worker reads its database folder while the window reads its own.
            Settings.DatabasePath = "/srv/proland";
            // Counts reads that came back with anything else. Two threads read 2000 times each, so
            // all 4000 reads must match.
            int missed = 0;
            var readers = Enumerable.Range(0, 2).Select(_ => new Thread(() =>
            {
                for (int i = 0; i < 2000; i++) if (Settings.DatabasePath != "/srv/proland/") Interlocked.Increment(ref missed);
            })).ToList();
            readers.ForEach(t => t.Start());
            readers.ForEach(t => t.Join());

            Assert.Equal(0, missed);
        }
    }
}
