/*
 * Checks that a report page takes ReportName from the current request's query string as the
 * report's name, and passes the one other query value on as its only data parameter.
 */
using System.Linq;
using FIFTHMVC.Reports;
using Xunit;

namespace FIFTHMVC.Tests
{
    public class ReportTests
    {
        [Fact]
        public void ReportRequestNamesTheReportAndHandsOnTheOtherValues()
        {
            TestSite.ResetDatabase();
            var page = new ReportBasePage();
            System.Web.HttpContext.Current = TestSite.Request("ReportName=Daily&Region=North");
            var data = page.ReportDataObj;
            Assert.Equal("Daily", data.ReportName);
            var parameter = Assert.Single(data.DataParameters);
            Assert.Equal("Region", parameter.ParameterName);
            Assert.Equal("North", parameter.Value);
        }
    }
}
