/*
 * Shows an embedded RDLC report in a ReportViewer that fills the form, using the data table passed
 * to the constructor as the report's data. The report is set up in the Load handler, which runs
 * after the constructor has stored the table and the flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SelmeNia
{
    public class HIReportShowForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private DataTable paramTable;
        private bool isBadConditions = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
                
        private void InitializeComponent()
        {
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(903, 425);
            this.reportViewer.TabIndex = 0;
            // 
            // HIReportShowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 425);
            this.Controls.Add(this.reportViewer);
            this.Name = "HIReportShowForm";
            this.Text = "Отчет към НЗОК";
            this.Load += new System.EventHandler(this.HIReportShowForm_Load);
            this.ResumeLayout(false);

        }

                     
        public HIReportShowForm(DataTable paramTable, bool isBadConditions)
        {
            InitializeComponent();
            this.paramTable = paramTable;
            this.isBadConditions = isBadConditions;
        }

        private void HIReportShowForm_Load(object sender, EventArgs e)
        {
            // The flag picks the BC report definition. The data source name must match the dataset
            // name in either definition.
            reportViewer.LocalReport.ReportEmbeddedResource = isBadConditions ? "SelmeNia.Reports.HIReportBC.rdlc" : "SelmeNia.Reports.HIReport.rdlc";
            reportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("HIDataSet_PARAMETERS", paramTable));
            reportViewer.RefreshReport();
        }

    }
}
