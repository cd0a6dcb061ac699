using System.Linq;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Xunit;

namespace DataLayer.Tests
{
    public class CompanyServiceTests : FreshDatabase
    {
        [Fact]
        public void InsertedCompanyBecomesTheDefault()
        {
            using (var service = ServiceLocator.Current.Get<ICompanyService>())
            {
                var company = DataFactory.Get<ICompany>();
                company.CompanyName = "Green Thumb";
                company.Address.City = "Halifax";
                company.Contact.Email = "a@b.c";
                // Address and contact are set on the company's parts and checked after a read
                // back, so they must be stored with it.
                var inserted = service.InsertCompany(company);
                Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));

                var set = service.SetDefaultCompany(inserted.Result.CompanyId);
                Assert.True(set.Success, string.Join("\n", set.Reasons));

                var list = service.GetCompanyList().Result;
                // Exactly one company is flagged as the default, and it is the new one.
                Assert.Equal(new[] { "Green Thumb" }, list.Where(c => c.Default).Select(c => c.Name));
                var byDefault = service.GetDefaultCompany().Result;
                Assert.Equal("Halifax", byDefault.Address.City);
                Assert.Equal("a@b.c", byDefault.Contact.Email);
                // With id 0 the inserted company's own name is reported as a duplicate.
                Assert.True(service.IsDuplicate("Green Thumb", 0).Result);
            }
        }
    }
}
