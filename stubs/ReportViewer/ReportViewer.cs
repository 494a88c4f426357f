// Stand-in for Microsoft.ReportViewer.WebForms (not served here). It stands in for the report
// server's renderer, which is not rebuilt: it calls no server and renders, HTML-encoded, the server
// URL, the report path and the parameters that the page handed it.
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public enum ProcessingMode { Local, Remote }

    public class ReportParameter
    {
        public ReportParameter(string name, string value, bool visible)
        {
            Name = name;
            Value = value;
            Visible = visible;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
        public bool Visible { get; private set; }
    }

    public class ServerReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public Uri ReportServerUrl { get; set; }
        public string ReportPath { get; set; }
        public IList<ReportParameter> Parameters { get { return parameters; } }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            parameters.AddRange(values);
        }

        public void Refresh()
        {
        }
    }

    public class ReportViewer : WebControl
    {
        private readonly ServerReport serverReport = new ServerReport();

        public ProcessingMode ProcessingMode { get; set; }
        public ServerReport ServerReport { get { return serverReport; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<p>Report viewer stand-in: no report server is called.</p><dl>");
            writer.Write("<dt>Server</dt><dd>" + HttpUtility.HtmlEncode(serverReport.ReportServerUrl) + "</dd>");
            writer.Write("<dt>Report</dt><dd>" + HttpUtility.HtmlEncode(serverReport.ReportPath) + "</dd>");
            foreach (var p in serverReport.Parameters)
            {
                writer.Write("<dt>" + HttpUtility.HtmlEncode(p.Name) + "</dt><dd>" + HttpUtility.HtmlEncode(p.Value) + "</dd>");
            }
            writer.Write("</dl>");
        }
    }
}
