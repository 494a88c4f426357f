namespace FIFTHMVC.Reports
{
    public partial class ReportView
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewerMain;
    }
}
