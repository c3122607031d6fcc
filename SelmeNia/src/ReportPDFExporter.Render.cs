using System;

namespace SelmeNia
{
    public partial class ReportPDFExporter
    {
        /// <summary>
        /// Starts rendering the report as PDF on a worker thread. RenderReportCompleted ends the
        /// render there and writes the bytes to the report's file.
        /// </summary>
        private void BeginRenderReport(ReportPDFExporterInfo report)
        {
            string mimeType, encoding, extension;
            string[] streamids;
            Microsoft.Reporting.WinForms.Warning[] warnings;
            RenderDelegate render = new RenderDelegate(report.Report.Render);
            render.BeginInvoke("PDF", string.Empty, out mimeType, out encoding, out extension, out streamids, out warnings,
                new AsyncCallback(RenderReportCompleted),
                new RenderInfo() { RenderDelegate = render, FileName = report.FileName });
        }
    }
}
