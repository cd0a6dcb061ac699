/*
 * Gives the process one shared IServiceLocator that turns repository model interfaces into
 * instances of their concrete class models through a Ninject kernel. The static constructor builds
 * a single DefaultServiceLocator, whose constructor creates a StandardKernel and registers every
 * interface-to-class binding before Current can hand it out. Callers then use Current.Get<T>()
 * with an interface type. Because no binding sets a scope, Ninject's default transient scope gives
 * them a new instance of the bound class on each call.
 */
using Nordetro.PROLandscape.Repositories.Models;
using Ninject;
using System;
using ClassModels = Nordetro.PROLandscape.Repositories.Models.ClassModels;

namespace Nordetro.PROLandscape.Repositories.Utilities
{
    internal class ServiceLocator
    {
        /// <summary>
        /// Typed as the interface, so callers of Current see only Get&lt;T&gt;. Reaching the
        /// concrete class's Dispose would need a cast.
        /// </summary>
        private static IServiceLocator serviceLocator;

        /// <summary>
        /// Runs once, before the first use of Current, so the kernel and all bindings exist before
        /// any resolve. If it throws, the type fails with TypeInitializationException and stays
        /// unusable.
        /// </summary>
        static ServiceLocator()
        {
            serviceLocator = new DefaultServiceLocator();
        }

        /// <summary>
        /// Returns the same instance on every call. There is no setter, so the locator cannot be
        /// replaced.
        /// </summary>
        public static IServiceLocator Current
        {
            get { return serviceLocator; }
        }

        private sealed class DefaultServiceLocator : IServiceLocator, IDisposable
        {
            //********************************************************************
            // class members
            //********************************************************************
            private readonly IKernel kernel;
            /// <summary>
            /// Lets repeated Dispose calls dispose the kernel only once.
            /// </summary>
            private bool disposedValue = false;

            //********************************************************************
            // class constructors
            //********************************************************************
            public DefaultServiceLocator()
            {
                kernel = new StandardKernel();
                // Bindings must be in place before Get is used. Ninject cannot create an interface
                // that has no binding, so Get throws ActivationException for any interface not
                // listed in LoadBindings.
                LoadBindings();
            }

            //********************************************************************
            // class methods
            //********************************************************************
            public T Get<T>()
            {
                // The kernel builds the bound class and injects any constructor arguments it can
                // resolve. For example, Get<IEntityCompany>() returns a new
                // ClassModels.EntityCompany.
                return kernel.Get<T>();
            }

            //--------------------------------------------------------------------
            private void LoadBindings()
            {
                // Each line maps one interface to exactly one class. Adding a second binding for
                // the same interface would make Get throw, because Ninject reports more than one
                // matching binding.
                kernel.Bind<IEntityCompany>().To<ClassModels.EntityCompany>();
                kernel.Bind<IEntityCustomer>().To<ClassModels.EntityCustomer>();
                kernel.Bind<IEntityCustomerSummary>().To<ClassModels.EntityCustomerSummary>();
                kernel.Bind<IEntityFavorite>().To<ClassModels.EntityFavorite>();
                kernel.Bind<IEntityFavoriteDetail>().To<ClassModels.EntityFavoriteDetail>();
                kernel.Bind<IEntityGreenhouse>().To<ClassModels.EntityGreenhouse>();
                kernel.Bind<IEntityGreenhouseItem>().To<ClassModels.EntityGreenhouseItem>();
                kernel.Bind<IEntityPicture>().To<ClassModels.EntityPicture>();
                kernel.Bind<IEntityPolyType>().To<ClassModels.EntityPolyType>();
                kernel.Bind<IEntityProduct>().To<ClassModels.EntityProduct>();
                kernel.Bind<IEntityQuoteDetail>().To<ClassModels.EntityQuoteDetail>();
                kernel.Bind<IEntityQuoteSummary>().To<ClassModels.EntityQuoteSummary>();
                kernel.Bind<IEntityQuoteHeader>().To<ClassModels.EntityQuoteHeader>();
                kernel.Bind<IEntityRender>().To<ClassModels.EntityRender>();
                kernel.Bind<IEntityReport>().To<ClassModels.EntityReport>();
                kernel.Bind<IEntityGreenhouseSummary>().To<ClassModels.EntityGreenhouseSummary>();
                kernel.Bind<IEntityCompanySummary>().To<ClassModels.EntityCompanySummary>();
                kernel.Bind<IEntitySubcategory>().To<ClassModels.EntitySubcategory>();
                kernel.Bind<IEntityPrice>().To<ClassModels.EntityPrice>();
                kernel.Bind<IEntityLaborRate>().To<ClassModels.EntityLaborRate>();
                kernel.Bind<IEntityWGQuoteDetail>().To<ClassModels.EntityWGQuoteDetail>();
                kernel.Bind<IEntityCategorySubcategorySummary>().To<ClassModels.EntityCategorySubcategorySummary>();
                kernel.Bind<IEntityPriceListItem>().To<ClassModels.EntityPriceListItem>();
                kernel.Bind<IEntitySubcategoryPathItem>().To<ClassModels.EntitySubcategoryPathItem>();
                kernel.Bind<IEntitySubcategoryName>().To<ClassModels.EntitySubcategoryName>();
                kernel.Bind<IEntityThumbnail>().To<ClassModels.EntityThumbnail>();
                kernel.Bind<IEntityPriceUpdate>().To<ClassModels.EntityPriceUpdate>();
                kernel.Bind<IEntityCategoryItem>().To<ClassModels.EntityCategoryItem>();
                kernel.Bind<IEntityProductImage>().To<ClassModels.EntityProductImage>();
                kernel.Bind<IEntitySize>().To<ClassModels.EntitySize>();
                kernel.Bind<IEntityInfoItem>().To<ClassModels.EntityInfoItem>();
                kernel.Bind<IEntitySymbol>().To<ClassModels.EntitySymbol>();
                kernel.Bind<IEntityPriceSetting>().To<ClassModels.EntityPriceSetting>();
                kernel.Bind<IEntitySKUProduct>().To<ClassModels.EntitySKUProduct>();
                kernel.Bind<IEntitySearchCriteria>().To<ClassModels.EntitySearchCriteria>();
                kernel.Bind<IEntityPriceProductSubcategory>().To<ClassModels.EntityPriceProductSubcategory>();
                kernel.Bind<IProduct>().To<ClassModels.Product>();
            }

            //--------------------------------------------------------------------
            private void Dispose(bool disposing)
            {
                // Checked first so the kernel is never disposed twice.
                if (!disposedValue)
                {
                    // Only the public Dispose calls this method, and it passes true. With no
                    // finalizer shown, the false path does not occur here.
                    if (disposing)
                    {
                        kernel.Dispose();
                    }

                    // Set even when disposing is false, so any later call does nothing.
                    disposedValue = true;
                }
            }

            //--------------------------------------------------------------------
            public void Dispose()
            {
                // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
                Dispose(true);
            }
        }
    }
}
