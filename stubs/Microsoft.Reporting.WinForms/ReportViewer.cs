// Stand-in for the outside report viewer library (Microsoft.Reporting.WinForms): the viewer
// control. It shows the text that its LocalReport renders, refreshed by RefreshReport, and prints
// that text through a PrintDocument.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly TextBox textBox = new TextBox();

        public ReportViewer()
        {
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.WordWrap = false;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.Dock = DockStyle.Fill;
            Controls.Add(textBox);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void RefreshReport()
        {
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            // Like the real viewer, a processing error is shown in the viewer's area.
            try
            {
                // Shows the rendered output as plain text in a text box, where the real viewer
                // displays the report's laid-out pages.
                byte[] bytes = localReport.Render("IMAGE", null, out mimeType, out encoding, out extension, out streams, out warnings);
                textBox.Text = Encoding.UTF8.GetString(bytes);
            }
            catch (Exception ex)
            {
                textBox.Text = ex.Message;
            }
        }

        public DialogResult PrintDialog()
        {
            // Prints the text box's lines, not the report's rendered pages as the real viewer
            // does.
            string[] lines = textBox.Lines;
            int next = 0;
            PrintDocument document = new PrintDocument();
            document.PrintPage += (sender, e) =>
            {
                float height = textBox.Font.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top;
                while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next++], textBox.Font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                }
                e.HasMorePages = next < lines.Length;
            };

            using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
            {
                dialog.Document = document;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    document.Print();
                return result;
            }
        }
    }
}
