using System.Web.UI;

namespace FIFTHMVC.Reports
{
    /// <summary>
    /// Base of the report pages: the query string names the report ("ReportName") and every other
    /// query value becomes a data parameter of that report.
    /// </summary>
    public class ReportBasePage : Page
    {
        private ReportData reportDataObj;

        public ReportData ReportDataObj
        {
            get
            {
                if (reportDataObj == null)
                {
                    var query = Context.Request.QueryString;
                    reportDataObj = new ReportData { ReportName = query["ReportName"] };
                    foreach (string name in query.AllKeys)
                    {
                        if (name != null && name != "ReportName")
                        {
                            reportDataObj.DataParameters.Add(new Parameter { ParameterName = name, Value = query[name] });
                        }
                    }
                }
                return reportDataObj;
            }
        }
    }
}
