using System;
using System.IO;
using Microsoft.Win32;
using Ninject;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DataLayer.Tests
{
    /// <summary>
    /// The services bound as the app's own locator (007 Utilities/ServiceLocator) binds them, so each
    /// test reaches a service the way the app does: ServiceLocator.Current.Get&lt;T&gt;().
    /// </summary>
    internal static class ServiceLocator
    {
        public static readonly IKernel Current = Bindings();

        private static IKernel Bindings()
        {
            var kernel = new StandardKernel();
            kernel.Bind<IQuoteService>().To<QuoteService>();
            kernel.Bind<IReportService>().To<ReportService>();
            kernel.Bind<ICustomerService>().To<CustomerService>();
            kernel.Bind<IDataService>().To<DataService>();
            kernel.Bind<IGreenhouseService>().To<GreenhouseService>();
            kernel.Bind<ICompanyService>().To<CompanyService>();
            kernel.Bind<IFavoriteService>().To<FavoriteService>();
            kernel.Bind<IProductService>().To<ProductService>();
            kernel.Bind<ICachedProductService>().To<CachedProductService>();
            return kernel;
        }
    }

    /// <summary>
    /// Points the settings at a new, empty data folder for one test (the SqlClient stand-in creates
    /// each catalog from the schema on first use) and puts the user's settings back afterwards.
    /// </summary>
    public abstract class FreshDatabase : IDisposable
    {
        private const string SettingsKey = @"Software\Nordetro\Pro Landscape\26.0\Settings";
        private static readonly string[] Names = { "DatabasePath", "BackupPath", "RepositoryTechnology" };
        private readonly object[] saved = new object[Names.Length];
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "DataLayerTests", Guid.NewGuid().ToString("N"));

        protected FreshDatabase()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(SettingsKey))
                for (int i = 0; i < Names.Length; i++) saved[i] = key?.GetValue(Names[i]);
            Settings.RepositoryTechnology = RepositoryTechnology.SQLServer;
            Settings.DatabasePath = Path.Combine(Folder, "Database");
            Settings.BackupPath = Path.Combine(Folder, "Backup");
            Directory.CreateDirectory(Settings.BackupPath);
        }

        public void Dispose()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                for (int i = 0; i < Names.Length; i++)
                {
                    if (saved[i] == null) key.DeleteValue(Names[i], false);
                    else key.SetValue(Names[i], saved[i]);
                }
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
