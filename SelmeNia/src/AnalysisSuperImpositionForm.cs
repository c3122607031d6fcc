/*
 * Shows two or more analyses on one drawing panel so they can be superimposed. The user picks an
 * active analysis, drags it with the left mouse button, sets a rotation center with a right click
 * and turns the analysis around that center with the track bar. The constructor captures each
 * analysis with a MementoVisitor, and the reset button and form closing replay those mementos to
 * put the points back. Per-analysis colors and display choices live in colorMap and
 * displayContextMap, which DrawAnalyses reads on every redraw. The handlers that move points or
 * change those choices end by calling DrawAnalyses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AnalysisProcessor;
using OrthoAnalysisBusinessObjects;
using OrthoAnalysisBusinessObjects.HelperPlane;

namespace SelmeNia
{
    public partial class AnalysisSuperImpositionForm : Form
    {
        #region Private Members

        private List<Analysis> analyses;
        /// <summary>
        /// Drag anchor in standard coordinates, set on a left mouse down and advanced on each move;
        /// the pair (0, 0) is read by MoveAnalysis as "no drag started".
        /// </summary>
        private int initialStandardX = 0;
        private int initialStandardY = 0;
        /// <summary>
        /// Shared by all analyses and kept when the active analysis changes; it stays null until
        /// the first right click.
        /// </summary>
        private HelperPoint rotationCenterPoint = null;
        /// <summary>
        /// Angle already applied to the active analysis, in track bar units divided by two, so
        /// RotateAnalysis can turn by the difference only.
        /// </summary>
        private double oldAngleValue = 0.0d;
        private Dictionary<Analysis, Color> colorMap = new Dictionary<Analysis, Color>();
        /// <summary>
        /// One visitor per analysis, holding the state captured in the constructor;
        /// RestoreAnalysesFromMemento replays it.
        /// </summary>
        private Dictionary<Analysis, MementoVisitor> mementoList;
        private Dictionary<Analysis, SuperImpositionDisplayContext> displayContextMap =
            new Dictionary<Analysis, SuperImpositionDisplayContext>();

        #endregion

        #region Constructor

        public AnalysisSuperImpositionForm(List<Analysis> analysesList)
        {
            InitializeComponent();
            SystemService.Cache.Instance.AllocateCache("StructureDefinitionId",
                typeof(StructureDefinition));
            SystemService.Cache.Instance.AllocateCache("AnalysisDefinitionId",
                typeof(AnalysisDefinition));
            SystemService.Cache.Instance.AllocateCache("PointDefinitionId",
                typeof(PointDefinition));
            SystemService.Cache.Instance.AllocateCache("FacialStructureId",
                typeof(FacialStructure));
            SystemService.Cache.Instance.AllocateCache("PlaneDefinitionId",
                typeof(PlaneDefinition));
            // At least two analyses are needed, because the code below gives analyses[1] its own
            // color.
            if (analysesList == null || analysesList.Count < 2)
            {
                throw new ArgumentException("analysesList");
            }
            analyses = analysesList;
            mementoList = new Dictionary<Analysis, MementoVisitor>(analysesList.Count);
            foreach (Analysis analysis in analysesList)
            {
                colorMap.Add(analysis, Color.Red);
                activeAnalysesList.Items.Add(analysis);
                // The fresh visitor is applied before any move or rotation, so it captures the
                // state as passed in.
                MementoVisitor memVisitor = new MementoVisitor();
                analysis.Accept(memVisitor);
                mementoList[analysis] = memVisitor;
                SuperImpositionDisplayContext context =
                    new SuperImpositionDisplayContext();
                context.analysis = analysis;
                context.showPointNames = true;
                // Every structure and plane starts out shown, with point names on.
                foreach (FacialStructure structure in analysis.Structures)
                {
                    context.shownStructures.Add(structure);
                }
                displayContextMap.Add(analysis, context);
                foreach (PlaneDefinition plane in analysis.Definition.PlaneDefinitions)
                {
                    context.shownPlanes.Add(plane);
                }
            }
            // Fires activeAnalysesList_SelectedIndexChanged, which reads displayContextMap, so it
            // must come after the loop has filled it. The color panel is set to red there, before
            // the next line changes only the second analysis's color.
            activeAnalysesList.SelectedIndex = 0;
            colorMap[analyses[1]] = Color.Black;
            DrawAnalyses();
        }

        #endregion

        #region Private 

        /// <summary>
        /// Clears the panel, marks the rotation center, then draws each analysis in list order, so
        /// later analyses are painted over earlier ones. One visitor is reused, with its color and
        /// shown items switched to each analysis's own settings before each visit.
        /// </summary>
        private void DrawAnalyses()
        {
            Graphics g = drawingPanel.CreateGraphics();
            g.Clear(Color.White);
            g.Dispose();
            HighlightRotationCenterPoint();
            SuperImpositionVisitor visitor =
                new SuperImpositionVisitor(drawingPanel, Color.Red);
            foreach (Analysis analysis in analyses)
            {
                visitor.Color = colorMap[analysis];
                visitor.ShownStructures = displayContextMap[analysis].shownStructures;
                visitor.ShowPointNames = displayContextMap[analysis].showPointNames;
                visitor.ShownPlanes = displayContextMap[analysis].shownPlanes;
                visitor.VisitAnalysis(analysis);
            }
        }

        /// <summary>
        /// Converts the standard center to pixels and draws two circles around it, 20 and 10 pixels
        /// across, in the active analysis's color. Both axes scale by the panel width, as in the
        /// mouse handlers.
        /// </summary>
        private void HighlightRotationCenterPoint()
        {
            if (rotationCenterPoint != null)
            {
                using (Graphics g = drawingPanel.CreateGraphics())
                {
                    using (Pen pen = new Pen(colorMap[ActiveAnalysis]))
                    {
                        int x =
                            OrthoScale.ConvertToActual(drawingPanel.Width, rotationCenterPoint.X);
                        int y =
                            OrthoScale.ConvertToActual(drawingPanel.Width, rotationCenterPoint.Y);
                        g.DrawEllipse(pen, (x - 10), (y - 10), 20, 20);
                        g.DrawEllipse(pen, (x - 5), (y - 5), 10, 10);
                    }
                }
            }
        }

        private Analysis ActiveAnalysis
        {
            // Null when nothing is selected in the combo box.
            get
            {
                Analysis analysis = activeAnalysesList.SelectedItem as Analysis;
                return analysis;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                activeAnalysesList.SelectedItem = value;
            }
        }

        /// <summary>
        /// Moves every set point of the active analysis, and its structure points, by the mouse's
        /// offset since the last call. Example: anchor (100, 50), mouse at (110, 45) gives delta
        /// (-10, 5), and MovePoint shifts each point by +10 in X and -5 in Y. The anchor then moves
        /// to the mouse, so each call shifts only by the latest step.
        /// </summary>
        private void MoveAnalysis(int standardX, int standardY)
        {
            Analysis analysis = ActiveAnalysis;
            // Also skips drags that began exactly at standard (0, 0).
            if (initialStandardX == 0 && initialStandardY == 0)
            {
                return;
            }
            int deltaX = (initialStandardX - standardX);
            int deltaY = (initialStandardY - standardY);
            foreach (IPoint point in analysis.Points)
            {
                if (point.IsSet)
                {
                    MovePoint(point, deltaX, deltaY);
                }
            }
            foreach (FacialStructure struture in analysis.Structures)
            {
                foreach (IPoint point in struture.StructurePoints)
                {
                    {
                        if (point.IsSet)
                        {
                            MovePoint(point, deltaX, deltaY);
                        }
                    }
                }
            }
            initialStandardX = standardX;
            initialStandardY = standardY;
            DrawAnalyses();
        }

        /// <summary>
        /// Subtracting the delta moves the point toward the current mouse position, since the delta
        /// is anchor minus mouse.
        /// </summary>
        private void MovePoint(IPoint point, int deltaX, int deltaY)
        {
            int pointX = point.X, pointY = point.Y;
            point.X -= deltaX;
            point.Y -= deltaY;
        }

        private void SetColorPanel()
        {
            colorPanel.BackColor = colorMap[ActiveAnalysis];
        }

        /// <summary>
        /// Rebuilds the list from the active analysis's plane definitions, checking those in its
        /// display context. The Focused guard in planesCheckList_ItemCheck keeps such changes, made
        /// while the list lacks focus, from editing the context.
        /// </summary>
        private void FillPlanesCheckList()
        {
            planesCheckList.Items.Clear();
            bool isChecked;
            foreach (PlaneDefinition def in ActiveAnalysis.Definition.PlaneDefinitions)
            {
                isChecked = displayContextMap[ActiveAnalysis].shownPlanes.Contains(def);
                planesCheckList.Items.Add(def, isChecked);
            }
        }

        /// <summary>
        /// Same as FillPlanesCheckList, for the active analysis's structures.
        /// </summary>
        private void FillStructuresCheckList()
        {
            structuresCheckList.Items.Clear();
            bool isChecked;
            foreach (FacialStructure st in ActiveAnalysis.Structures)
            {
                isChecked = displayContextMap[ActiveAnalysis].shownStructures.Contains(st);
                structuresCheckList.Items.Add(st, isChecked);
            }
        }

        /// <summary>
        /// Switches each memento to RestoreState and visits its analysis again, then redraws. It
        /// undoes moves and rotations of all analyses, not only the active one.
        /// </summary>
        private void RestoreAnalysesFromMemento()
        {
            MementoVisitor memVisitor;
            foreach (Analysis analysis in analyses)
            {
                memVisitor = mementoList[analysis];
                memVisitor.Mode = MementoMode.RestoreState;
                analysis.Accept(memVisitor);
            }
            DrawAnalyses();
        }

        #endregion

        #region Event Handlers

        #region DrawingPanel

        private void drawingPanel_Paint(object sender, PaintEventArgs e)
        {
            DrawAnalyses();
        }

        private void drawingPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a drag with the left button held moves the analysis.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            int standardX = OrthoScale.ConvertToStandard(drawingPanel.Width, e.X);
            int standardY = OrthoScale.ConvertToStandard(drawingPanel.Width, e.Y);
            MoveAnalysis(standardX, standardY);
        }

        /// <summary>
        /// Left click sets the drag anchor. Right click places or moves the rotation center and
        /// enables the track bar.
        /// </summary>
        private void drawingPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                initialStandardX = OrthoScale.ConvertToStandard(drawingPanel.Width, e.X);
                initialStandardY = OrthoScale.ConvertToStandard(drawingPanel.Width, e.Y);
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                int standardX = OrthoScale.ConvertToStandard(drawingPanel.Width, e.X);
                int standardY = OrthoScale.ConvertToStandard(drawingPanel.Width, e.Y);
                if (rotationCenterPoint == null)
                {
                    rotationCenterPoint = new HelperPoint(standardX, standardY);
                }
                else
                {
                    rotationCenterPoint.X = standardX;
                    rotationCenterPoint.Y = standardY;
                }
                // The center is non-null at this point, so the track bar is enabled from the first
                // right click onward.
                rotationTrackBar.Enabled = !(rotationCenterPoint == null);
                DrawAnalyses();
            }
        }

        #endregion

        #region Analysis DropDown

        /// <summary>
        /// Loads the newly active analysis's color, check lists and point-name setting. Setting
        /// pointsCheck.Checked here is ignored by pointsCheck_CheckedChanged unless the check box
        /// has focus.
        /// </summary>
        private void activeAnalysesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetColorPanel();
            FillStructuresCheckList();
            FillPlanesCheckList();
            ResetRotation();
            pointsCheck.Checked = displayContextMap[ActiveAnalysis].showPointNames;
        }

        /// <summary>
        /// Detaching the handler lets the track bar return to 0 without rotating the new active
        /// analysis. Rotations already applied to other analyses stay, and the next angle is
        /// measured from zero.
        /// </summary>
        private void ResetRotation()
        {
            oldAngleValue = 0;
            rotationTrackBar.ValueChanged -= new EventHandler(rotationTrackBar_ValueChanged);
            rotationTrackBar.Value = 0;
            rotationTrackBar.ValueChanged += new EventHandler(rotationTrackBar_ValueChanged);
        }
        #endregion
        #region Color
        private void colorPanel_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                colorMap[ActiveAnalysis] = dlg.Color;
                SetColorPanel();
                DrawAnalyses();
            }
        }
        #endregion
        #region Structures CheckList

        private void structuresCheckList_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ItemCheck is raised before the state changes, so the check compares CurrentValue with
        /// NewValue. The Focused guard ignores changes not made in the list by the user, such as
        /// those from FillStructuresCheckList.
        /// </summary>
        private void structuresCheckList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!structuresCheckList.Focused)
            {
                return;
            }
            if (e.CurrentValue == CheckState.Checked &&
                e.NewValue == CheckState.Unchecked)
            {
                FacialStructure structure = structuresCheckList.Items[e.Index]
                    as FacialStructure;
                displayContextMap[ActiveAnalysis].shownStructures.Remove(structure);
            }
            else
            if (e.CurrentValue == CheckState.Unchecked &&
                e.NewValue == CheckState.Checked)
            {
                FacialStructure structure = structuresCheckList.Items[e.Index]
                    as FacialStructure;
                // Guards against a duplicate entry in the shown list.
                if (!displayContextMap[ActiveAnalysis].shownStructures.Contains
                   (structure))
                {
                    displayContextMap[ActiveAnalysis].shownStructures.Add
                        (structure);
                }
            }
            DrawAnalyses();
        }
        #endregion

        #endregion

        /// <summary>
        /// Ignored unless the check box has focus, so setting Checked from
        /// activeAnalysesList_SelectedIndexChanged does not overwrite the context.
        /// </summary>
        private void pointsCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!pointsCheck.Focused)
            {
                return;
            }
            displayContextMap[ActiveAnalysis].showPointNames = pointsCheck.Checked;
            DrawAnalyses();
        }

        #region Planes CheckList

        /// <summary>
        /// Same as structuresCheckList_ItemCheck, for the shown planes of the active analysis.
        /// </summary>
        private void planesCheckList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!planesCheckList.Focused)
            {
                return;
            }
            if (e.CurrentValue == CheckState.Checked &&
                e.NewValue == CheckState.Unchecked)
            {
                PlaneDefinition plane = planesCheckList.Items[e.Index]
                    as PlaneDefinition;
                displayContextMap[ActiveAnalysis].shownPlanes.Remove(plane);
            }
            else
            if (e.CurrentValue == CheckState.Unchecked &&
                e.NewValue == CheckState.Checked)
            {
                PlaneDefinition plane = planesCheckList.Items[e.Index]
                    as PlaneDefinition;
                if (!displayContextMap[ActiveAnalysis].shownPlanes.Contains(plane))
                {
                    displayContextMap[ActiveAnalysis].shownPlanes.Add(plane);
                }
            }
            DrawAnalyses();
        }
        #endregion

        /// <summary>
        /// Releases the caches allocated in the constructor, then restores every analysis, so moves
        /// and rotations made in this form do not remain in the analysis objects.
        /// </summary>
        private void AnalysisSuperImpositionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemService.Cache.Instance.DeallocateAll();
            RestoreAnalysesFromMemento();
        }

        /// <summary>
        /// RotateAnalysis must run before oldAngleValue is updated, since it turns by the
        /// difference from the old value. The window title shows the raw track bar value.
        /// </summary>
        private void rotationTrackBar_ValueChanged(object sender, EventArgs e)
        {
            RotateAnalysis();
            oldAngleValue = System.Convert.ToDouble(rotationTrackBar.Value) / 2.0d;
            this.Text = rotationTrackBar.Value.ToString();
        }

        /// <summary>
        /// Turns the active analysis by the change in angle since the last call. The track bar's
        /// -360 to 360 range halves to -180 to 180. Example: moving the value from 10 to 16 gives 8
        /// - 5 = 3, so it turns counter-clockwise by 3; moving back gives -3, so it turns clockwise
        /// by 3. The track bar stays disabled until a right click sets rotationCenterPoint.
        /// </summary>
        private void RotateAnalysis()
        {
            Analysis analysis = ActiveAnalysis;
            double angleValue =
                (System.Convert.ToDouble(rotationTrackBar.Value) / 2.0d) - oldAngleValue;
            RotationDirection direction;
            if (angleValue < 0)
            {
                direction = RotationDirection.Clockwise;
            }
            else
            {
                direction = RotationDirection.CounterClockwise;
            }
            // FreeRotate gets a positive amount, with the sign carried by direction.
            angleValue = Math.Abs(angleValue);
            foreach (IPoint point in analysis.Points)
            {
                if (point.IsSet)
                {
                    PlaneRotator.FreeRotate(rotationCenterPoint, point, angleValue,
                                               direction);
                }
            }
            foreach (FacialStructure struture in analysis.Structures)
            {
                foreach (IPoint point in struture.StructurePoints)
                {
                    {
                        if (point.IsSet)
                        {
                            PlaneRotator.FreeRotate(rotationCenterPoint, point,
                                                  angleValue, direction);
                        }
                    }
                }
            }
            DrawAnalyses();
        }

        /// <summary>
        /// Restores the points only; the track bar value and the rotation center stay as they are.
        /// </summary>
        private void resetButton_Click(object sender, EventArgs e)
        {
            RestoreAnalysesFromMemento();
        }

        #region InnerClasses

        /// <summary>
        /// View settings for one analysis, read by DrawAnalyses and edited by the check-list and
        /// check-box handlers. The lists start empty rather than null.
        /// </summary>
        private class SuperImpositionDisplayContext
        {
            public Analysis analysis;
            public bool showPointNames;
            public List<FacialStructure> shownStructures =
                new List<FacialStructure>();
            public List<PlaneDefinition> shownPlanes =
                new List<PlaneDefinition>();
        }
        #endregion
    }
}
