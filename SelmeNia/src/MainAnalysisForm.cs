/*
 * The cephalometric analysis window. It shows the radiograph scaled to the panel width, and each
 * left click stores the next unplaced point, or a point picked from the list, in standard
 * coordinates. Every placement is recorded as an undoable command before the point changes.
 * RefreshAnalysis rebuilds the point list, status line, angle list and undo/redo buttons from the
 * processor after every change, then repaints. Painting hands a drawing visitor to the processor.
 * On closing with unsaved changes, the form asks to save, discard or stay.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AnalysisProcessor;
using OrthoAnalysisBusinessObjects;
using OrthoAnalysisBusinessObjects.ActionCommands;

namespace SelmeNia
{
    /// <summary>
    /// The analysis screen: shows the radiograph, places the definition's points one click at a
    /// time, draws the planes and lists the angles, with undo, redo and save, and opens the
    /// presentation, results, helper plane, plane rotation and superimposition forms.
    /// </summary>
    public class MainAnalysisForm : Form
    {
        private ToolStrip toolStrip;
        private ToolStripButton saveButton;
        private ToolStripButton undoButton;
        private ToolStripButton redoButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton presentationButton;
        private ToolStripButton resultsButton;
        private ToolStripButton helperPlaneButton;
        private ToolStripButton planeRotationButton;
        private ToolStripButton superImpositionButton;
        private Panel rightPanel;
        private Label pointsLabel;
        private ListBox pointsList;
        private Label anglesLabel;
        private ListView anglesList;
        private ColumnHeader angleNameHeader;
        private ColumnHeader angleValueHeader;
        private Label notesLabel;
        private TextBox notesText;
        private Label statusLabel;
        private Panel imagePanel;
        private Panel drawingPanel;

        private AnalysisProcessor.AnalysisProcessor processor;
        private Image radiograph;
        // A point picked from the list is placed by the next click instead of the next unplaced one.
        private IPoint pickedPoint;

        public MainAnalysisForm(AnalysisProcessor.AnalysisProcessor processor)
        {
            InitializeComponent();
            this.processor = processor;
            // The mode is set before anything is drawn or listed, so that painting and listing use
            // analysis mode.
            processor.Mode = AnalysisProcessorMode.Analysis;
            radiograph = Image.FromFile(processor.Analysis.Radiograph.PictureFile);
            drawingPanel.BackgroundImage = radiograph;
            notesText.Text = processor.Analysis.Notes;
            // A new analysis has no notes, and the presentation reads them.
            processor.Analysis.Notes = notesText.Text;
            Text = string.Format("Анализ: {0} - {1}", processor.Analysis.Patient, processor.Analysis.Definition.Name);
            // The panel is sized before the first refresh so that painting uses the final width.
            FitImage();
            RefreshAnalysis();
        }

        private void InitializeComponent()
        {
            this.toolStrip = new ToolStrip();
            this.saveButton = new ToolStripButton();
            this.undoButton = new ToolStripButton();
            this.redoButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.presentationButton = new ToolStripButton();
            this.resultsButton = new ToolStripButton();
            this.helperPlaneButton = new ToolStripButton();
            this.planeRotationButton = new ToolStripButton();
            this.superImpositionButton = new ToolStripButton();
            this.rightPanel = new Panel();
            this.pointsLabel = new Label();
            this.pointsList = new ListBox();
            this.anglesLabel = new Label();
            this.anglesList = new ListView();
            this.angleNameHeader = new ColumnHeader();
            this.angleValueHeader = new ColumnHeader();
            this.notesLabel = new Label();
            this.notesText = new TextBox();
            this.statusLabel = new Label();
            this.imagePanel = new Panel();
            this.drawingPanel = new Panel();
            this.toolStrip.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.imagePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.saveButton, this.undoButton, this.redoButton, this.toolStripSeparator1,
                this.presentationButton, this.resultsButton, this.helperPlaneButton, this.planeRotationButton, this.superImpositionButton });
            this.saveButton.Text = "Запиши";
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            this.undoButton.Text = "Отмени";
            this.undoButton.Click += new EventHandler(this.undoButton_Click);
            this.redoButton.Text = "Повтори";
            this.redoButton.Click += new EventHandler(this.redoButton_Click);
            this.presentationButton.Text = "Представяне";
            this.presentationButton.Click += new EventHandler(this.presentationButton_Click);
            this.resultsButton.Text = "Резултати";
            this.resultsButton.Click += new EventHandler(this.resultsButton_Click);
            this.helperPlaneButton.Text = "Помощна равнина";
            this.helperPlaneButton.Click += new EventHandler(this.helperPlaneButton_Click);
            this.planeRotationButton.Text = "Завъртане на равнина";
            this.planeRotationButton.Click += new EventHandler(this.planeRotationButton_Click);
            this.superImpositionButton.Text = "Наслагване на анализи";
            this.superImpositionButton.Click += new EventHandler(this.superImpositionButton_Click);
            // 
            // rightPanel
            // 
            this.rightPanel.Controls.Add(this.notesText);
            this.rightPanel.Controls.Add(this.notesLabel);
            this.rightPanel.Controls.Add(this.anglesList);
            this.rightPanel.Controls.Add(this.anglesLabel);
            this.rightPanel.Controls.Add(this.pointsList);
            this.rightPanel.Controls.Add(this.pointsLabel);
            this.rightPanel.Dock = DockStyle.Right;
            this.rightPanel.Width = 260;
            this.pointsLabel.Dock = DockStyle.Top;
            this.pointsLabel.Text = "Точки (щракнете върху точка за да я поставите отново)";
            this.pointsLabel.Height = 30;
            this.pointsList.Dock = DockStyle.Top;
            this.pointsList.Height = 200;
            this.pointsList.Click += new EventHandler(this.pointsList_Click);
            this.anglesLabel.Dock = DockStyle.Top;
            this.anglesLabel.Text = "Ъгли";
            this.anglesLabel.Height = 20;
            this.anglesList.Columns.AddRange(new ColumnHeader[] { this.angleNameHeader, this.angleValueHeader });
            this.anglesList.Dock = DockStyle.Top;
            this.anglesList.FullRowSelect = true;
            this.anglesList.Height = 150;
            this.anglesList.View = View.Details;
            this.angleNameHeader.Text = "Ъгъл";
            this.angleNameHeader.Width = 110;
            this.angleValueHeader.Text = "Стойност";
            this.angleValueHeader.Width = 120;
            this.notesLabel.Dock = DockStyle.Top;
            this.notesLabel.Text = "Бележки";
            this.notesLabel.Height = 20;
            this.notesText.Dock = DockStyle.Fill;
            this.notesText.Multiline = true;
            this.notesText.TextChanged += new EventHandler(this.notesText_TextChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.Dock = DockStyle.Bottom;
            this.statusLabel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.statusLabel.ForeColor = Color.Navy;
            this.statusLabel.Height = 24;
            // 
            // imagePanel
            // 
            this.imagePanel.AutoScroll = true;
            this.imagePanel.BackColor = Color.Black;
            this.imagePanel.Controls.Add(this.drawingPanel);
            this.imagePanel.Dock = DockStyle.Fill;
            this.imagePanel.Resize += new EventHandler(this.imagePanel_Resize);
            this.drawingPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.drawingPanel.Cursor = Cursors.Cross;
            this.drawingPanel.Location = new System.Drawing.Point(0, 0);
            this.drawingPanel.Paint += new PaintEventHandler(this.drawingPanel_Paint);
            this.drawingPanel.MouseClick += new MouseEventHandler(this.drawingPanel_MouseClick);
            // 
            // MainAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.toolStrip);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.MainAnalysisForm_FormClosing);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.rightPanel.ResumeLayout(false);
            this.rightPanel.PerformLayout();
            this.imagePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The radiograph takes the panel's width and keeps its proportions; points are kept in the
        /// standard scale of that width.
        /// </summary>
        private void FitImage()
        {
            // The scroll bar width is left free so that a vertical scroll bar does not force
            // horizontal scrolling. The Max keeps the width at least 1 when the panel is
            // collapsed.
            int width = Math.Max(1, imagePanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth);
            // Height keeps the image's proportions with integer division. For example, width 783
            // and a 2000x1500 image give 783*1500/2000 = 587.
            drawingPanel.Size = new Size(width, width * radiograph.Height / radiograph.Width);
        }

        private IPoint NextPoint
        {
            // A point picked from the list takes priority over the processor's next unplaced
            // point.
            get { return pickedPoint ?? processor.GetNextPoint(); }
        }

        private void RefreshAnalysis()
        {
            pointsList.Items.Clear();
            foreach (IPoint point in processor.GetAllAnalysisPoints())
            {
                pointsList.Items.Add(point);
            }
            IPoint next = NextPoint;
            // A set point with no pick means GetNextPoint had nothing unplaced left, which the
            // form treats as complete.
            if (next.IsSet && pickedPoint == null)
            {
                statusLabel.Text = "Всички точки са поставени";
            }
            else
            {
                // Selects the target point in the list. The status line needs the concrete Point
                // type to show its definition.
                pointsList.SelectedItem = next;
                statusLabel.Text = string.Format("Щракнете върху рентгенографията за точка {0}", ((OrthoAnalysisBusinessObjects.Point)next).Definition);
            }

            anglesList.Items.Clear();
            foreach (Angle angle in processor.CreateAvailableAngles())
            {
                ListViewItem item = new ListViewItem(angle.Definition.Name);
                // With its supplement, as the results form shows it.
                item.SubItems.Add(string.Format("{0} / {1}", Math.Round(angle.Value, 2), Math.Round(180 - angle.Value, 2)));
                anglesList.Items.Add(item);
            }

            undoButton.Enabled = processor.CanUndo;
            redoButton.Enabled = processor.CanRedo;
            // Invalidate triggers Paint, which redraws all points and planes from the current
            // processor state.
            drawingPanel.Invalidate();
        }

        private void drawingPanel_Paint(object sender, PaintEventArgs e)
        {
            // The visitor draws over the stretched background image, so the drawing follows the
            // panel size.
            processor.Accept(new DrawingVisitor(drawingPanel, Color.Red));
        }

        private void drawingPanel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            IPoint point = NextPoint;
            // With every point placed a click only moves a point picked from the list.
            if (point.IsSet && pickedPoint == null)
            {
                return;
            }
            // Both coordinates are scaled by the panel width, which works because the height is
            // derived from the width.
            int x = OrthoScale.ConvertToStandard(drawingPanel.Width, e.X);
            int y = OrthoScale.ConvertToStandard(drawingPanel.Width, e.Y);
            // The command is created before the point is moved so that it captures the old
            // coordinates for undo.
            processor.AddActionCommand(new ChangePointActionCommand(point.X, point.Y, x, y, point));
            point.X = x;
            point.Y = y;
            processor.SavePoint(point);
            // Clearing the pick sends the next click back to the next unplaced point.
            pickedPoint = null;
            RefreshAnalysis();
        }

        private void pointsList_Click(object sender, EventArgs e)
        {
            if (pointsList.SelectedIndex < 0)
            {
                return;
            }
            // The list index matches the processor's point order because RefreshAnalysis fills the
            // list from GetAllAnalysisPoints.
            pickedPoint = processor.GetPointAt(pointsList.SelectedIndex);
            RefreshAnalysis();
        }

        private void imagePanel_Resize(object sender, EventArgs e)
        {
            // Resize can fire while InitializeComponent docks the panel, before the constructor
            // loads the radiograph.
            if (radiograph != null)
            {
                FitImage();
            }
        }

        private void notesText_TextChanged(object sender, EventArgs e)
        {
            // The notes are copied on every keystroke, so Save and the presentation always see the
            // current text.
            processor.Analysis.Notes = notesText.Text;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            processor.Save();
            // Refreshing after saving updates the undo/redo buttons.
            RefreshAnalysis();
        }

        private void undoButton_Click(object sender, EventArgs e)
        {
            processor.UndoLastAction();
            RefreshAnalysis();
        }

        private void redoButton_Click(object sender, EventArgs e)
        {
            processor.RedoLastAction();
            RefreshAnalysis();
        }

        private void presentationButton_Click(object sender, EventArgs e)
        {
            new AnalysisPresentationForm(processor).ShowDialog();
        }

        private void resultsButton_Click(object sender, EventArgs e)
        {
            new AnalysisResultForm(processor).ShowDialog();
        }

        private void helperPlaneButton_Click(object sender, EventArgs e)
        {
            if (new HelperPlaneForm(processor).ShowDialog() == DialogResult.OK)
            {
                // The display is rebuilt only when the helper plane dialog ends with OK.
                RefreshAnalysis();
            }
        }

        private void planeRotationButton_Click(object sender, EventArgs e)
        {
            // Rotating a plane needs a second plane as reference.
            if (processor.CreateAvailablePlanes().Count < 2)
            {
                MessageBox.Show("За завъртане са нужни поне две равнини", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (new PlaneRotationForm(processor).ShowDialog() == DialogResult.OK)
            {
                RefreshAnalysis();
            }
        }

        private void superImpositionButton_Click(object sender, EventArgs e)
        {
            // The check uses the patient's saved analyses, so unsaved changes to this one are not
            // included.
            List<Analysis> analyses = Analysis.GetPatientAnalysis(processor.Analysis.PatientId);
            if (analyses.Count < 2)
            {
                MessageBox.Show("За наслагване са нужни поне два записани анализа на пациента", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new AnalysisSuperImpositionForm(analyses).ShowDialog();
        }

        private void MainAnalysisForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!processor.IsModified)
            {
                return;
            }
            // Yes saves and closes, No closes without saving, and Cancel keeps the window open.
            DialogResult result = MessageBox.Show("Анализът е променен. Да се запише ли?", "MediDent", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                processor.Save();
            }
            e.Cancel = result == DialogResult.Cancel;
        }
    }
}
