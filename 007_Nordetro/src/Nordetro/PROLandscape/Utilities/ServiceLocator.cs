/*
 * Holds one process-wide Ninject container that maps each data-layer service interface to its
 * concrete class. The static constructor builds the container the first time ServiceLocator is
 * used, and Current returns that same instance. Callers therefore resolve services through
 * Current.Get<T>() without naming concrete types.
 */
using System;
using Nordetro.PROLandscape.DataLayer.Services;
using Ninject;

namespace Nordetro.PROLandscape.Utilities {
    internal class ServiceLocator {
        private static IServiceLocator serviceLocator;
        
        /// <summary>
        /// Runs once, before Current is first read, so every binding exists by the first Get call.
        /// </summary>
        static ServiceLocator() {
            serviceLocator = new DefaultServiceLocator();
        }

        public static IServiceLocator Current {
            get {
                return serviceLocator;
            }
        }

        private sealed class DefaultServiceLocator : IServiceLocator, IDisposable {
            private readonly IKernel kernel;

            public DefaultServiceLocator() {
                kernel = new StandardKernel();
                LoadBindings();
            }

            /// <summary>
            /// Resolution uses the bindings made in LoadBindings. No scope is set on them, so
            /// Ninject's transient default applies and each call builds a new instance.
            /// </summary>
            public T Get<T>() {
                return kernel.Get<T>();
            }

            private void LoadBindings() {
                kernel.Bind<IQuoteService>().To<QuoteService>();
                kernel.Bind<IReportService>().To<ReportService>();
                kernel.Bind<ICustomerService>().To<CustomerService>();
                kernel.Bind<IDataService>().To<DataService>();
                kernel.Bind<IGreenhouseService>().To<GreenhouseService>();
                kernel.Bind<ICompanyService>().To<CompanyService>();
                kernel.Bind<IFavoriteService>().To<FavoriteService>();
                kernel.Bind<IProductService>().To<ProductService>();
                kernel.Bind<ICachedProductService>().To<CachedProductService>();
            }

            #region IDisposable Support

            private bool disposedValue;

            /// <summary>
            /// disposedValue makes repeated Dispose calls do nothing. The kernel is released only
            /// on the disposing path.
            /// </summary>
            private void Dispose(bool disposing) {
                if (!disposedValue) {
                    if (disposing) {
                        kernel.Dispose();
                    }

                    disposedValue = true;
                }
            }

            public void Dispose() {
                Dispose(true);
            }

            #endregion
        }
    }
}
