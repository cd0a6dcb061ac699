using System;
using System.IO;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using Xunit;

namespace DataLayer.Tests
{
    public class RepositoryTechnologyTests : FreshDatabase
    {
        /// <summary>
        /// Runs in a second AppDomain, whose data layer builds its container afresh from the settings.
        /// </summary>
        public class AccessProcess : MarshalByRefObject
        {
            public string BoundRepositoryAndCustomer(string customerNumber)
            {
                // The locator and its parameterless Get are looked up by reflection and closed
                // over IRepository. This shows which repository this domain's container binds.
                var locator = typeof(DataFactory).Assembly.GetType("Nordetro.PROLandscape.DataLayer.Utilities.ServiceLocator");
                object current = locator.GetProperty("Current").GetValue(null);
                var get = current.GetType().GetMethod("Get", Type.EmptyTypes).MakeGenericMethod(typeof(IRepository));
                using (var repository = (IDisposable)get.Invoke(current, null))
                using (var service = ServiceLocator.Current.Get<ICustomerService>())
                {
                    // Gives the repository's type name, a space and the customer's last name. The
                    // name part is empty if no customer is found.
                    return repository.GetType().Name + " " + service.GetCustomer(customerNumber).Result?.LastName;
                }
            }
        }

        [Fact]
        public void MicrosoftAccessSettingServesThroughTheAccessRepository()
        {
            var customer = DataFactory.Get<ICustomer>();
            customer.CustomerNumber = "42";
            customer.LastName = "Birch";
            // The customer is stored in this domain under the current setting before the setting
            // changes.
            Assert.True(ServiceLocator.Current.Get<ICustomerService>().InsertCustomer(customer).Success);

            Settings.RepositoryTechnology = RepositoryTechnology.MicrosoftAccess;
            Environment.SetEnvironmentVariable("ODBCSYSINI", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database"));
            // The same setup information lets the new domain load the same test assemblies and
            // configuration.
            var domain = AppDomain.CreateDomain("access", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var process = (AccessProcess)domain.CreateInstanceAndUnwrap(typeof(AccessProcess).Assembly.FullName, typeof(AccessProcess).FullName);
                // The Access repository must find the customer stored earlier, so both ways reach
                // the same data.
                Assert.Equal("AccessRepository Birch", process.BoundRepositoryAndCustomer("42"));
            }
            finally
            {
                // The domain is unloaded even when the assert fails.
                AppDomain.Unload(domain);
            }
        }
    }
}
