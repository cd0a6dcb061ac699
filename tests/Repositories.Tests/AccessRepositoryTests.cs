using System;
using System.IO;
using Nordetro.PROLandscape.Repositories;
using Xunit;

namespace Repositories.Tests
{
    /// <summary>AccessRepository over ODBC (the DSN NordetroDB64 of Database/odbc.ini) reads what SqlServerRepository wrote.</summary>
    public class AccessRepositoryTests : RepositoryTest
    {
        public AccessRepositoryTests()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ODBCSYSINI")))
                Environment.SetEnvironmentVariable("ODBCSYSINI", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database"));
        }

        [Fact]
        public void Customer_WrittenThroughSqlClient_ReadsBackThroughOdbc()
        {
            int id = Repository.InsertCustomer(SqlServerRepositoryTests.NewCustomer("C-300", "Ann", "Lee"));

            using (var access = new AccessRepository())
            {
                var read = access.GetCustomer(id);
                Assert.Equal(("C-300", "Ann", "Lee", "Springfield", true), (read.CustomerNumber, read.FirstName, read.LastName, read.City, read.TaxExempt));
            }
        }
    }
}
