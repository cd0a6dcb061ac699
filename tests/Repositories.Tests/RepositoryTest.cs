using System;
using System.IO;
using Microsoft.Win32;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.Repositories;
using Xunit;

// Settings.DatabasePath is one process-wide setting, so the test classes take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Repositories.Tests
{
    /// <summary>
    /// Points Settings.DatabasePath at a new, empty folder, so the repositories start on fresh databases made from
    /// Database/Schema.sql; the previous setting comes back afterwards.
    /// </summary>
    public abstract class RepositoryTest : IDisposable
    {
        private const string SettingsKey = @"Software\Nordetro\Pro Landscape\26.0\Settings";
        private readonly object savedPath;
        protected readonly string Folder;
        protected readonly SqlServerRepository Repository;

        protected RepositoryTest()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(SettingsKey))
                savedPath = key?.GetValue("DatabasePath");
            Folder = Path.Combine(Path.GetTempPath(), "repositories-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Settings.DatabasePath = Folder;
            Repository = new SqlServerRepository();
        }

        public void Dispose()
        {
            Repository.Dispose();
            using (var key = Registry.CurrentUser.CreateSubKey(SettingsKey))
            {
                if (savedPath == null) key.DeleteValue("DatabasePath", false);
                else key.SetValue("DatabasePath", savedPath);
            }
            Directory.Delete(Folder, true);
        }
    }
}
