/*
 * Shows a finished analysis by running a PresentationVisitor over the given processor, drawing in
 * red on drawingPanel and, on load and refresh, writing text to outputTextbox.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using AnalysisProcessor;
using OrthoAnalysisBusinessObjects;

#endregion

namespace SelmeNia
{
    public partial class AnalysisPresentationForm : Form
    {
        public AnalysisPresentationForm(AnalysisProcessor.AnalysisProcessor processor)
        {
            InitializeComponent();
			this.processor = processor;
		}

		private void PresentAnalysis(TextBox textBox)
		{
			PresentationVisitor visitor = new PresentationVisitor(drawingPanel, textBox, Color.Red);

			processor.Accept(visitor);

			outputTextbox.SelectionStart = 0;
			outputTextbox.SelectionLength = 0;
		}

		private void refreshButton_Click(object sender, System.EventArgs e)
		{
			// Refresh repaints at once, which raises Paint and runs the visitor without a text
			// box; the call below then runs it again with one.
			drawingPanel.Refresh();
			PresentAnalysis(outputTextbox);
		}

		private void AnalysisPresentationForm_Load(object sender, System.EventArgs e)
		{
			PresentAnalysis(outputTextbox);
		}

        #region Private Members

        private AnalysisProcessor.AnalysisProcessor processor;

        #endregion Private Members

        private void drawingPanel_Paint(object sender, PaintEventArgs e)
        {
            // Passes null, so a repaint never hands the visitor the text box.
            PresentAnalysis(null);
        }
    }
}
