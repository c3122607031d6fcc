/*
 * Presents an analysis on screen: drawing of structures and of the processor is handed to a
 * PresentationDrawingVisitor built for the same panel and colour, and VisitProcessor also writes a
 * text report. The report lists the processor's available angles, then its available relations,
 * then the analysis notes when they are not blank. The report goes into the output text box if one
 * was given, and the callbacks for individual analysis items do nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AnalysisProcessor;
using System.Drawing;
using System.Windows.Forms;

namespace OrthoAnalysisBusinessObjects
{
    public class PresentationVisitor : IOrthoAnalysisVisitor
    {
        Panel drawingPanel;
        StringBuilder stringBuilder;
        TextBox outputText;
        Color color;
        DrawingVisitor drawingVisitor;

        /// <summary>
        /// The drawing visitor shares the panel and colour; outputText may be null.
        /// </summary>
        public PresentationVisitor(Panel drawingPanel, TextBox outputText, Color color)
        {
            this.drawingPanel = drawingPanel;
            this.outputText = outputText;
            
            stringBuilder = new StringBuilder();
            this.color = color;
            this.drawingVisitor = new PresentationDrawingVisitor(drawingPanel, color);
        }

        #region IOrthoAnalysisVisitor Members

        public void VisitAnalysis(Analysis analysis)
        {}

        public void VisitPoint(Point point)
        {}

        public void VisitPlane(Plane plane)
        {}

        public void VisitAngle(Angle angle)
        {}

        public void VisitRelation(Relation relation)
        {}

        public void VisitStructure(FacialStructure structure)
        {
            drawingVisitor.VisitStructure(structure);
        }
        
        public void VisitProcessor(AnalysisProcessor.AnalysisProcessor processor)
        {
         
            drawingVisitor.VisitProcessor(processor);
 
            // Angle section heading, followed by a blank line.
            stringBuilder.AppendLine("ЪГЛИ");
            stringBuilder.AppendLine(string.Empty);
            List<Angle> angles = processor.CreateAvailableAngles();
            double val = 0;
            double valN = 0;
            double valMin = 0;
            double valMax = 0;
            foreach (Angle angle in angles)
            {
                // Each angle is shown both as computed and as its supplement, smaller first; e.g.
                // 72.456 gives 72.46 and 107.54, printed as "72.46 / (107.54)" after the
                // definition name.
                val = angle.Value;
                valN = 180 - val;
                val = Math.Round(val, 2);
                valN = Math.Round(valN, 2);
                valMin = Math.Min(val, valN);
                valMax = Math.Max(val, valN);
                stringBuilder.AppendLine(string.Format("{0}:\t\t{1} / ({2})",angle.Definition.Name,valMin, valMax));
            }
            stringBuilder.AppendLine(string.Empty);
            // Relation section: each value is rounded to two decimals, e.g. 0.8765 becomes 0.88.
            stringBuilder.AppendLine("ОТНОШЕНИЯ");
            stringBuilder.AppendLine(string.Empty);
            List<Relation> relations = processor.CreateAvailableRelations();
            foreach (Relation relation in relations)
            {
                val = relation.Value;
                val = Math.Round(val, 2);
                stringBuilder.AppendLine(string.Format("{0}:\t{1}", relation.Definition.Name, val));
            }
            
            // The notes section appears only when the notes contain something besides whitespace.
            if (processor.Analysis.Notes.Trim() != string.Empty)
            {
                stringBuilder.AppendLine();
                stringBuilder.AppendLine("ОБЩИ БЕЛЕЖКИ");
                stringBuilder.AppendLine();
                stringBuilder.AppendLine(processor.Analysis.Notes);

            }
            
            // Without a text box the report is built but not shown.
            if (outputText != null)
            {
                outputText.Text = stringBuilder.ToString();
            }
        }

        #endregion
    }
}
