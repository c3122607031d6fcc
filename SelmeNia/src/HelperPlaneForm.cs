/*
 * Collects a point, an angle and a reference plane, then asks the processor to build helper planes
 * through that point. The constructor stores the processor and loads the planes before the lists
 * are filled. On OK the form creates two planes, one at the chosen angle and one at the opposite
 * angle, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OrthoAnalysisBusinessObjects;
using Point = OrthoAnalysisBusinessObjects.Point;
using Plane = OrthoAnalysisBusinessObjects.Plane;

namespace SelmeNia
{
    public partial class HelperPlaneForm : Form
    {
        private AnalysisProcessor.AnalysisProcessor processor;
        private List<Plane> availablePlanes;

        public HelperPlaneForm(AnalysisProcessor.AnalysisProcessor processor)
        {
            InitializeComponent();

            this.processor = processor;

            // Kept in a field because FillBasePlanesList reads it, so it must be assigned before
            // that call.
            availablePlanes = processor.CreateAvailablePlanes();

            FillAnglesList();
            FillBasePlanesList();
            FillPointsList();
        }

        void FillPointsList()
        {
            List<AnalysisProcessor.IPoint> points = processor.GetAllAnalysisPoints();

            basePointList.Items.Clear();

            foreach (AnalysisProcessor.IPoint point in points)
            {
                // Only points that have been set are offered. If none are set, the list stays
                // empty and nothing is selected.
                if (point.IsSet)
                {
                    basePointList.Items.Add(point);
                }
            }

            if (basePointList.Items.Count > 0)
            {
                basePointList.SelectedIndex = 0;
            }
        }

        void FillAnglesList()
        {
            angleList.Items.Clear();

            // Offers 10 to 360 in steps of 5, which is 71 values. 90 is selected as it is added,
            // so a valid angle is always chosen.
            for (int i = 10; i <= 360; i += 5)
            {
                angleList.Items.Add(i);
                if (i == 90) angleList.SelectedItem = i;
            }
        }

        void FillBasePlanesList()
        {
            basePlaneList.Items.Clear();

            foreach (Plane plane in availablePlanes)
            {
                basePlaneList.Items.Add(plane);
            }

            if (basePlaneList.Items.Count > 0)
            {
                basePlaneList.SelectedIndex = 0;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The "as" cast yields null when nothing is chosen or the selected item is not a
            // Point, and that leads to the error below.
            Point basePoint = basePointList.SelectedItem as Point;

            if (basePoint == null)
            {
                MessageBox.Show("Трябва да имате базова точка", "MediDent",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int angle1 = Convert.ToInt32(angleList.SelectedItem);

            Plane basePlane = basePlaneList.SelectedItem as Plane;

            if (basePlane == null)
            {
                MessageBox.Show("Трябва да имате базова равнина", "MediDent",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            processor.CreateHelperPlane(basePoint, basePlane, angle1);

            // The opposite plane is half a turn away and kept within 1..360. For example, 270
            // gives 450 and then 90, 10 gives 190, and 180 gives 360, which is left unchanged.
            int angle2 = angle1 + 180;
            if (angle2 > 360) angle2 -= 360;

            processor.CreateHelperPlane(basePoint, basePlane, angle2);

            DialogResult = DialogResult.OK;
        }

    }
}
