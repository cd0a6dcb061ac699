using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Models.ClassModels;
using Ninject;
using Ninject.Parameters;
using System;
using System.Linq;

namespace Nordetro.PROLandscape.DataLayer.Utilities
{
    /// <summary>
    /// Static entry point for the rest of the program, which stays unaware of Ninject apart from
    /// ConstructorArgument.
    /// </summary>
    public static class DataFactory
    {
        /// <summary>
        /// Get the requested type from the DI container
        /// </summary>
        /// <typeparam name="T">Type to retrieve</typeparam>
        /// <returns></returns>
        public static T Get<T>()
        {   
            return ServiceLocator.Current.Get<T>();
        }

        /// <summary>
        /// Get the requested type from the DI container with a constructor argument
        /// </summary>
        /// <typeparam name="T">Type to retrieve</typeparam>
        /// <param name="args">Constructor argument</param>
        /// <returns></returns>
        public static T Get<T>(ConstructorArgument args)
        {
            // The argument's name must match a constructor parameter name of the bound class,
            // otherwise Ninject ignores it or fails to resolve.
            return ServiceLocator.Current.Get<T>(args);
        }
    }

    /// <summary>
    /// Internal so that only DataFactory is exposed outside the data layer.
    /// </summary>
    internal class ServiceLocator
    {
        /// <summary>
        /// service locator
        /// </summary>
        private static IServiceLocator serviceLocator;

        /// <summary>
        /// Static constructor of service locator
        /// </summary>
        static ServiceLocator()
        {
            // The static constructor runs once per AppDomain, so a single kernel and a single set
            // of bindings serve the whole program; there is no setter to swap it.
            serviceLocator = new DefaultServiceLocator();
        }

        /// <summary>
        /// Gets the current implementation of IServiceLocator
        /// </summary>
        public static IServiceLocator Current => serviceLocator;

        /// <summary>
        /// Default service locator with associated singleton ninject kernel
        /// </summary>
        private sealed class DefaultServiceLocator : IServiceLocator, IDisposable
        {
            /// <summary>
            /// working kernel
            /// </summary>
            private readonly IKernel kernel;

            /// <summary>
            /// To detect redundant calls
            /// </summary>
            private bool disposedValue;

            /// <summary>
            /// Constructor for service locator with new kernel
            /// </summary>
            public DefaultServiceLocator()
            {
                // Bindings must be loaded before any Get, because an unbound interface cannot be
                // activated and Ninject throws an ActivationException for it.
                kernel = new StandardKernel();
                LoadBindings();
            }

            /// <summary>
            /// Gets the concrete type from the injection system and strongly type it.
            /// </summary>
            /// <typeparam name="T">Type to return</typeparam>
            /// <returns>Concrete instance of given type</returns>
            public T Get<T>()
            {
                return kernel.Get<T>();
            }

            /// <summary>
            /// Gets the concrete type from the injection system and strongly type it.
            /// </summary>
            /// <typeparam name="T">Type to return</typeparam>
            /// <param name="arg"></param>
            /// <returns>Concrete instance of given type</returns>
            public T Get<T>(ConstructorArgument arg)
            {
                return kernel.Get<T>(arg);
            }
            /// <summary>
            /// Loads up bindings for interfaces
            /// </summary>
            private void LoadBindings()
            {
                // The store is chosen once, when the kernel is built on first use of
                // ServiceLocator; changing Settings.RepositoryTechnology later has no effect on
                // this process, so the setting must be in place before the first DataFactory call.
                if (Settings.RepositoryTechnology == RepositoryTechnology.SQLServer)
                {
                    kernel.Bind<IRepository>().To<SqlServerRepository>();
                }
                else
                {
                    kernel.Bind<IRepository>().To<AccessRepository>();
                }

                // No scope is given, so Ninject uses transient scope: every Get returns a new
                // instance, and two requests for a model never share state.
                kernel.Bind<IAddress>().To<Address>();
                kernel.Bind<IContact>().To<Contact>();
                kernel.Bind<ICustomer>().To<Customer>();
                kernel.Bind<ICustomerQuoteSummary>().To<CustomerQuoteSummary>();
                kernel.Bind<ICustomerSelectionSummary>().To<CustomerSelectionSummary>();
                kernel.Bind<IQuoteSummary>().To<QuoteSummary>();
                kernel.Bind<IReportPackage>().To<ReportPackage>();
                kernel.Bind<IQuote>().To<Quote>();
                kernel.Bind<ICompany>().To<Company>();
                kernel.Bind<IQuoteDetail>().To<QuoteDetail>();
                kernel.Bind<IGreenhouseSummary>().To<GreenhouseSummary>();

                kernel.Bind<ICompanySummary>().To<CompanySummary>();
                kernel.Bind<IGreenhouse>().To<Greenhouse>();
                kernel.Bind<IGreenhouseItem>().To<GreenhouseItem>();
                kernel.Bind<IFavoriteFolder>().To<FavoriteFolder>();
                kernel.Bind<IFavoriteDetail>().To<FavoriteDetail>();

                kernel.Bind<ISubcategory>().To<Subcategory>();
                kernel.Bind<ILaborRate>().To<LaborRate>();
                kernel.Bind<IPrice>().To<Price>();
                // Fully qualified because another IProduct and Product are visible through the
                // Services model namespaces imported above; the short names would be ambiguous.
                kernel.Bind<Nordetro.PROLandscape.Repositories.Models.IProduct>().To<Nordetro.PROLandscape.Repositories.Models.ClassModels.Product>();

                kernel.Bind<IWGQuoteDetail>().To<WGQuoteDetail>();

                kernel.Bind<ICategorySubcategorySummary>().To<CategorySubcategorySummary>();
                kernel.Bind<IPriceListItem>().To<PriceListItem>();
                kernel.Bind<ISubcategoryPathItem>().To<SubcategoryPathItem>();
                kernel.Bind<IPolyType>().To<PolyType>();
                kernel.Bind<ISubcategoryNameItem>().To<SubcategoryNameItem>();
                kernel.Bind<IThumbnailItem>().To<ThumbnailItem>();
                kernel.Bind<IPriceUpdate>().To<PriceUpdate>();
                kernel.Bind<ICategoryItem>().To<CategoryItem>();
                kernel.Bind<IProductImage>().To<ProductImage>();
                kernel.Bind<ISizeOrUnitItem>().To<SizeOrUnitItem>();
                kernel.Bind<IInfoItem>().To<InfoItem>();
                kernel.Bind<INordetroPicture>().To<NordetroPicture>();
                kernel.Bind<IRender>().To<Render>();
                kernel.Bind<ISymbolLibrary>().To<SymbolLibrary>();
                kernel.Bind<ISymbol>().To<Symbol>();
                kernel.Bind<IPriceSetting>().To<PriceSetting>();
                kernel.Bind<ISKUProduct>().To<SKUProduct>();
                kernel.Bind<IGreenhouseAssembly>().To<GreenhouseAssembly>();
                kernel.Bind<ISearchCriteria>().To<SearchCriteria>();
                kernel.Bind<IPriceProductSubcategory>().To<PriceProductSubcategory>();
            }

            /// <summary>
            /// Dispose kernel.
            /// </summary>
            /// <param name="disposing"></param>
            private void Dispose(bool disposing)
            {
                // Guard so a second Dispose call does not dispose the kernel twice.
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        // After this, the shared kernel is gone and every later Get through
                        // ServiceLocator fails, since Current keeps returning this disposed
                        // instance.
                        kernel.Dispose();
                    }
                    disposedValue = true;
                }
            }

            /// <summary>
            /// Close this kernel
            /// </summary>
            public void Dispose()
            {
                // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
                Dispose(disposing: true);
            }
        }
    }
}
