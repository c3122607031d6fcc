using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace SelmeNia
{
    /// <summary>
    /// Report information which will be exported as PDF.
    /// </summary>
    public class ReportPDFExporterInfo
    {
        /// <summary>
        /// Gets or sets Report
        /// </summary>
        /// <value>The local report instance for this report.</value>
        public LocalReport Report { get; set; }

        /// <summary>
        /// Gets or sets the filename for the generated PDF.
        /// </summary>
        /// <value>The filename for the generated PDF</value>
        public string FileName { get; set; }
    }


    /// <summary>
    /// Renders SQL Report Services reports as PDF.
    /// This class works by rendering the reports then saving them out to disk when the rendering is completed.
    /// </summary>
    public partial class ReportPDFExporter
    {
        private List<ReportPDFExporterInfo> reports = new List<ReportPDFExporterInfo>();

        /// <summary>
        /// Event fired when all reports to be generated have completed.
        /// </summary>
        public event EventHandler ExportComplete;

        /// <summary>
        /// Event fired when a report has completed generating.
        /// </summary>
        public event EventHandler ReportRendered;

        /// <summary>
        /// Create a PDF report exporter.
        /// </summary>
        public ReportPDFExporter()
        {

        }

        /// <summary>
        /// Generate and save as PDF the given report.
        /// </summary>
        /// <param name="report">The report to generate and save as PDF</param>
        public void ExportReport(ReportPDFExporterInfo report)
        {
            // Every exported report stays in this list, and the list grows with each call.
            reports.Add(report);
            BeginRenderReport(report);
        }

        /// <summary>
        /// Gets or sets the counter for how many reports remain unrendered / not saved as PDF.  Increment this by 1 when you start rendering a report and the class will decrement it by 1 when each report completes.
        /// </summary>
        /// <value>The number of reports remaining unrendered / unsaved as PDFs.</value>
        public int Counter
        {
            get { return remaining; }
            // The setter does not take the lock, so it must not race with completing renders.
            set { remaining = value; }
        }

        private int remaining;

        /// <summary>
        /// Gets the list of reports being exported
        /// </summary>
        /// <value>The list of reports being exported.</value>
        public IEnumerable<ReportPDFExporterInfo> Reports
        {
            get
            {
                // Returns the live list rather than a copy, so it reflects later ExportReport
                // calls.
                return reports;
            }
        }

        /// <summary>
        /// Synchronized counter which decrements the count of reports remaining.  This is threadsafe.
        /// </summary>
        private void DecreaseCounter()
        {
            // Completion callbacks can run on several worker threads at once, so the decrement and
            // zero check happen under one lock. ExportComplete is raised while that lock is held,
            // on the callback's thread.
            lock (this)
            {
                remaining--;
                // ExportComplete fires only when the count lands exactly on zero. The caller must
                // raise Counter before each report finishes rendering. Otherwise the count drops
                // below zero and the event never fires.
                if (remaining == 0)
                    if (ExportComplete != null)
                        ExportComplete(this, EventArgs.Empty);
            }
        }



        /// <summary>
        /// Called when the report has been rendered by the local engine.  
        /// This method will write the bytes out to disk, decrease the counter of remaining generations, and fire the ReportRendered event.
        /// </summary>
        /// <param name="result">AsyncState for the delegate.  Contains the rendering delegate and the filename of the generated PDF.</param>
        private void RenderReportCompleted(IAsyncResult result)
        {
            string mimeType, encoding, extension;
            string[] streamids;
            Warning[] warnings;
            // The async state passed when rendering began must be a RenderInfo, or this cast
            // throws.
            RenderInfo info = (RenderInfo)result.AsyncState;

            // Any exception from rendering is rethrown here. In that case no file is written, the
            // counter is not decreased and ReportRendered is not raised.
            byte[] bytes = info.RenderDelegate.EndInvoke(out mimeType,
            out encoding,
            out extension,
            out streamids,
            out warnings,
            result);
            // FileMode.Create replaces any existing file at this path.
            using (FileStream fs = new FileStream(info.FileName, FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
            }

            // The counter is decreased first, so for the last report ExportComplete fires before
            // that report's ReportRendered.
            DecreaseCounter();
            if (ReportRendered != null)
                ReportRendered(this, EventArgs.Empty);
        }

        /// <summary>
        /// Internal class to track the report objects being asynchronously rendered.
        /// </summary>
        class RenderInfo
        {
            public RenderDelegate RenderDelegate { get; set; }
            public string FileName { get; set; }
        }

        /// <summary>
        /// Private delegate which corresponds to the LocalReport Render method.
        /// </summary>
        private delegate byte[] RenderDelegate(string format, string pars, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings);
    }
}
