/*
 * Web Forms page that shows a remote Reporting Services report described by the inherited
 * ReportDataObj. On the first request it reads the server URL and base folder from app settings.
 * It then points the viewer at the base folder plus the report name, passes each data parameter
 * and refreshes the viewer.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.UI.WebControls;

namespace FIFTHMVC.Reports
{
    public partial class ReportView : ReportBasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Setup runs only on the first request, so postbacks keep the viewer's parameters as
            // already set.
            if (!IsPostBack)
            {
                RenderReport(ReportDataObj);
            }
        }

        private void RenderReport(ReportData reportData)
        {
            /*อ่านค่า Config*/
            string WWebServicePath = ConfigurationManager.AppSettings["SSRS_WEBSERVICE_PATH"];
            // With a base folder of /Sales and ReportName Daily, the path becomes /Sales/Daily. A
            // missing setting comes back null.
            string WReportPath = ConfigurationManager.AppSettings["SSRS_REPORT_PATH"];

            /*กำหนดขนาดของ Report Viewer*/
            ReportViewerMain.Height = Unit.Parse("100%");
            ReportViewerMain.Width = Unit.Parse("100%");

            /*ตั้งค่าการทำงานของ Report Viewer*/
            ReportViewerMain.ProcessingMode = ProcessingMode.Remote;
            ServerReport WServerReport = ReportViewerMain.ServerReport;
            // new Uri throws if the setting is missing or is not a valid absolute URI.
            WServerReport.ReportServerUrl = new Uri(WWebServicePath);

            /*ตั้งค่า Report Path ที่ต้องการใช้ใน Report Viewer*/
            WServerReport.ReportPath = WReportPath + "/" + reportData.ReportName;

            /*สร้าง List ของ Parameter ใน Report*/
            List<ReportParameter> WReportParameters = new List<ReportParameter>(); // รวม Parameters ที่ต้องส่งเข้า Report

            /*ใส่ค่าลง Data parameter*/
            foreach (Parameter P in reportData.DataParameters)
            {
                // The false argument marks each parameter as not visible, so the viewer shows no
                // prompt for it.
                WReportParameters.Add(new ReportParameter(P.ParameterName, P.Value, false));
            }

            /*นำค่า Parameter ทั้งหมดผนวกเข้ากับ Report และตั้งค่าแสดงผล*/
            ReportViewerMain.ServerReport.SetParameters(WReportParameters);
            // Refresh comes after SetParameters so the report is fetched with the values just set.
            ReportViewerMain.ServerReport.Refresh();
        }
    }
}
