/*
 * Collects the settings for rotating one plane about one of its endpoints so it sits at a chosen
 * angle to another plane, then applies the rotation and records it. The constructor loads the
 * planes from the processor and fills the lists. Choosing a plane to rotate refills the point and
 * base-plane lists. The rotate button changes the plane in place, hands a command holding its old
 * and new coordinates to the processor, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AnalysisProcessor;
using OrthoAnalysisBusinessObjects;
using OrthoAnalysisBusinessObjects.ActionCommands;

namespace SelmeNia {
    public partial class PlaneRotationForm : Form {
        private AnalysisProcessor.AnalysisProcessor processor;
        /// <summary>
        /// Both plane lists hold these same instances, which the reference comparison in
        /// FillBasePlanesList relies on.
        /// </summary>
        private List<Plane> availablePlanes;
        private RotationBasePoint rotationBasePoint;

        public PlaneRotationForm(AnalysisProcessor.AnalysisProcessor processor) {
            InitializeComponent();

            this.processor = processor;
            this.availablePlanes = processor.CreateAvailablePlanes();
            // Setting SelectedIndex to 0 in FillPlaneToRotateList raises SelectedIndexChanged,
            // which fills the point and base-plane lists.
            FillAnglesList();
            FillPlaneToRotateList();
        }

        private void FillAnglesList() {
            this.angleList.Items.Clear();
            // Offers 71 values, 10, 15, … 360, and preselects 90.
            for (int i = 10; i <= 360; i += 5) {
                this.angleList.Items.Add(i);
                if (i == 90) {
                    this.angleList.SelectedItem = i;
                }
            }
        }

        private void FillPlaneToRotateList() {
            this.planeToRotateList.Items.Clear();
            foreach (Plane plane in this.availablePlanes) {
                this.planeToRotateList.Items.Add(plane);
            }

            // With no planes, nothing is selected, so the dependent lists are never filled.
            if (this.planeToRotateList.Items.Count > 0) {
                this.planeToRotateList.SelectedIndex = 0;
            }
        }

        private void planeToRotateList_SelectedIndexChanged(object sender, EventArgs e) {
            FillPointsList();
            FillBasePlanesList();
        }

        private void FillBasePlanesList() {
            this.basePlaneList.Items.Clear();
            foreach (Plane plane in this.availablePlanes) {
                // Reference comparison leaves out the plane being rotated, so it can't be chosen
                // as its own base.
                if (plane != this.planeToRotateList.SelectedItem) {
                    this.basePlaneList.Items.Add(plane);
                }
            }

            if (this.basePlaneList.Items.Count > 0) {
                this.basePlaneList.SelectedIndex = 0;
            }
        }

        private void FillPointsList() {
            this.basePointList.Items.Clear();
            Plane planeToRotate = this.planeToRotateList.SelectedItem as Plane;
            this.basePointList.Items.Add(planeToRotate.Point1);
            this.basePointList.Items.Add(planeToRotate.Point2);
            // Only the selected plane's two endpoints are offered as pivots, with Point1 as the
            // default.
            this.basePointList.SelectedIndex = 0;
        }

        public Plane PlaneToRotate {
            get {
                return this.planeToRotateList.SelectedItem as Plane;
            }
        }

        public Plane BasePlane {
            get {
                return this.basePlaneList.SelectedItem as Plane;
            }
        }

        public int Angle {
            get {
                // With no selection, Convert.ToInt32(null) yields 0.
                return Convert.ToInt32(this.angleList.SelectedItem);
            }
        }

        public RotationBasePoint RotationBasePoint {
            get {
                return this.rotationBasePoint;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void rotateLabel_Click(object sender, EventArgs e) {
            Plane planeToRotate = this.planeToRotateList.SelectedItem as Plane;
            Plane basePlane = this.basePlaneList.SelectedItem as Plane;
            OrthoAnalysisBusinessObjects.Point basePoint = this.basePointList.SelectedItem as OrthoAnalysisBusinessObjects.Point;

            // The list holds the plane's own point objects, so identity decides the pivot, and
            // anything else means Point2.
            if (basePoint == planeToRotate.Point1) {
                this.rotationBasePoint = RotationBasePoint.Point1;
            }
            else {
                this.rotationBasePoint = RotationBasePoint.Point2;
            }

            int angle = Convert.ToInt32(this.angleList.SelectedItem);

            // clone the plane points
            int x1 = planeToRotate.Point1.X;
            int y1 = planeToRotate.Point1.Y;
            int x2 = planeToRotate.Point2.X;
            int y2 = planeToRotate.Point2.Y;

            // RotatePlane changes planeToRotate's points in place, so coordinates are read before
            // and after the call.
            PlaneRotator.RotatePlane(planeToRotate, basePlane, angle, this.rotationBasePoint);

            int x1New = planeToRotate.Point1.X;
            int y1New = planeToRotate.Point1.Y;
            int x2New = planeToRotate.Point2.X;
            int y2New = planeToRotate.Point2.Y;

            IActionCommand planeRotationActionCommand = new PlaneRotationActionCommand(
                x1, y1, x2, y2, 
                x1New, y1New, x2New, y2New, planeToRotate);
            // The command is added after the plane has already changed, and setting DialogResult
            // then closes the modal dialog.
            this.processor.AddActionCommand(planeRotationActionCommand);
            this.DialogResult = DialogResult.OK;
        }
    }
}
