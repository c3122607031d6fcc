/*
 * The constructor only stores the table, the report resource name and the data source name, and
 * the Load handler hands them to the viewer's LocalReport and renders it. The toolbar's print
 * button goes through the viewer's own print dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace SelmeNia
{
    /// <summary>
    /// Shows the embedded report reportResource over the rows of table, handed to the report as
    /// the data source dataSourceName, and prints it. ReportPrinted is raised once the report has
    /// been sent to the printer.
    /// </summary>
    public class ReportsForm : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip;
        private ToolStripButton printButton;
        private ReportViewer reportViewer;
        private DataTable table;
        private string reportResource;
        private string dataSourceName;

        public event EventHandler ReportPrinted;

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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(903, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // printButton
            // 
            this.printButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(50, 22);
            this.printButton.Text = "Печат...";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 25);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(903, 600);
            this.reportViewer.TabIndex = 0;
            // 
            // ReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 625);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.toolStrip);
            this.Name = "ReportsForm";
            this.Text = "Справка";
            this.Load += new System.EventHandler(this.ReportsForm_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Nothing is bound here, so the table and names are first read when the form loads.
        /// </summary>
        public ReportsForm(DataTable table, string reportResource, string dataSourceName)
        {
            InitializeComponent();
            this.table = table;
            this.reportResource = reportResource;
            this.dataSourceName = dataSourceName;
        }

        private void ReportsForm_Load(object sender, EventArgs e)
        {
            reportViewer.LocalReport.ReportEmbeddedResource = reportResource;
            // The name must match the dataset name declared in the report definition, or the
            // viewer reports that no data source instance was supplied for it.
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource(dataSourceName, table));
            reportViewer.RefreshReport();
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            // ReportPrinted is raised only when the user confirms the dialog with OK and someone
            // has subscribed, so cancelling prints nothing and raises nothing.
            if (reportViewer.PrintDialog() == DialogResult.OK && ReportPrinted != null)
                ReportPrinted(this, EventArgs.Empty);
        }
    }
}
