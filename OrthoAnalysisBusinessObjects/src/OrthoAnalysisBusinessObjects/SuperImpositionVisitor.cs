/*
 * Drawing visitor for overlaid analyses: every plane takes the single visitor colour, and point
 * names appear only when ShowPointNames is set. Optional ShownStructures and ShownPlanes lists
 * limit what is drawn, and null means draw everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Common;

namespace OrthoAnalysisBusinessObjects
{
    public class SuperImpositionVisitor : DrawingVisitor 
    {
        bool showPointNames;
        protected List<FacialStructure> shownStructures;
        List<PlaneDefinition> shownPlanes;
        
        public bool ShowPointNames
        {
            get { return showPointNames; }
            set { showPointNames = value; }
        }

        public SuperImpositionVisitor(Control pictureBox, Color color)
            : base(pictureBox, color)
        {
        }

        public List<FacialStructure> ShownStructures
        {
            get { return shownStructures; }
            set { shownStructures = value; }
        }

        public List<PlaneDefinition> ShownPlanes
        {
            get { return shownPlanes; }
            set { shownPlanes = value; }
        }

        protected override Color GetPlaneColor(Plane plane)
        {
            return color;
        }
        

        public override void VisitStructure(FacialStructure structure)
        {
            // A null list draws every structure; an empty list draws none.
            if (ShownStructures == null || ShownStructures.Contains(structure))
            {
                base.VisitStructure(structure);
            }
        }

        /// <summary>
        /// Returns an empty name unless names are switched on.
        /// </summary>
        protected override string GetPointName(Point point)
        {
            if (showPointNames)
            {
                return base.GetPointName(point);
            }

            return string.Empty;

        }

        protected override void DrawPlane(Plane plane, Graphics g)
        {
            // Filters by plane definition, so every plane of a listed definition is drawn; a null
            // list draws all planes.
            if (ShownPlanes == null || ShownPlanes.Contains(plane.Definition))
            {
                base.DrawPlane (plane, g);
            }
        }
        
    }
}
