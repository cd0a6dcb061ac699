using System.Linq;
using Nordetro.PROLandscape.DataLayer.Services;
using Xunit;

namespace DataLayer.Tests
{
    public class ReportServiceTests : FreshDatabase
    {
        [Fact]
        public void QuoteReportsFollowTheReportLocale()
        {
            using (var service = ServiceLocator.Current.Get<IReportService>())
            {
                // A fresh database starts on 1033, which is among the supported locales.
                Assert.Equal(1033, service.ReportLocale.Result);
                Assert.Contains(1033, service.SupportedLocales.Result);

                var reports = service.GetQuoteReportList();
                Assert.True(reports.Success, string.Join("\n", reports.Reasons));
                Assert.Contains(reports.Result, r => r.Name == "Standard");
                // A report is found by its name and gives its template file.
                Assert.Equal("Prompt_CoverPage.plr", service.GetReport("Cover Page").Result.Template);

                Assert.True(service.SetReportLocale(3082).Success);
                Assert.Equal(3082, service.ReportLocale.Result);
                // After switching to 3082, a fresh database lists no quote reports.
                Assert.Empty(service.GetQuoteReportList().Result);
            }
        }
    }
}
