using System.Collections.Generic;
using Ninject.Parameters;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Xunit;

namespace DataLayer.Tests
{
    public class CustomerServiceTests : FreshDatabase
    {
        /// <summary>
        /// City and phone are filled so the tests can check that the address and contact parts are
        /// stored with the customer.
        /// </summary>
        private static ICustomer NewCustomer(string number, string last)
        {
            var customer = DataFactory.Get<ICustomer>();
            customer.CustomerNumber = number;
            customer.FirstName = "Ann";
            customer.LastName = last;
            customer.Address.City = "Guelph";
            customer.Contact.Phone = "555-0100";
            return customer;
        }

        [Fact]
        public void InsertedCustomerIsFoundByIdAndNumber()
        {
            using (var service = ServiceLocator.Current.Get<ICustomerService>())
            {
                var inserted = service.InsertCustomer(NewCustomer("7", "Berry"));
                Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));

                var byId = service.GetCustomer(inserted.Result.CustomerId);
                Assert.True(byId.Success, string.Join("\n", byId.Reasons));
                Assert.Equal("Berry", byId.Result.LastName);
                Assert.Equal("Guelph", byId.Result.Address.City);
                Assert.Equal("555-0100", byId.Result.Contact.Phone);
                // Looking the customer up by number finds the same record as looking it up by id.
                Assert.Equal(byId.Result.CustomerId, service.GetCustomer("7").Result.CustomerId);
            }
        }

        [Fact]
        public void MaxNumberComparesNumbersNotText()
        {
            // Customer numbers are stored right-aligned in 20 characters, so "10" outranks "9" and
            // the app's next number (max + 1) keeps counting up.
            using (var service = ServiceLocator.Current.Get<ICustomerService>())
            {
                // 9 goes in before 10. A text comparison would rank "9" above "10" and return 9.
                service.InsertCustomer(NewCustomer("9", "Nine"));
                service.InsertCustomer(NewCustomer("10", "Ten"));

                var max = service.GetMaxNumber();
                Assert.True(max.Success, string.Join("\n", max.Reasons));
                // The result is trimmed before comparing because it comes back padded.
                Assert.Equal("10", max.Result.Trim());
            }
        }
    }
}
