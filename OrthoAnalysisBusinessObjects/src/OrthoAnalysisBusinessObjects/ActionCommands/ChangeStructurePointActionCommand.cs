/*
 * Undoable move of a structure point that also handles points which exist only because of the
 * move. On Undo, a point left unset afterwards is taken out of its structure; on Redo, a point
 * missing from the structure is put back at the index recorded at construction. When the processor
 * is in Structure mode on this same structure, the change goes through the processor; otherwise it
 * goes straight to the structure's list, and both paths end with RefreshStructureSuplier.
 */
using System;
using System.Collections.Generic;
using AnalysisProcessor;

namespace OrthoAnalysisBusinessObjects.ActionCommands
{
    public class ChangeStructurePointActionCommand : ChangePointActionCommand
    {
        protected FacialStructure structure;
        protected AnalysisProcessor.AnalysisProcessor processor;
        /// <summary>
        /// Position of the point in the structure's list when the command was created; Redo
        /// reinserts the point there.
        /// </summary>
        private int currentPointIndex;

        public ChangeStructurePointActionCommand(int initialX, int initialY, int finalX, int finalY, 
                                                 IPoint point, FacialStructure structure, 
                                                 AnalysisProcessor.AnalysisProcessor processor)
            : base(initialX, initialY, finalX, finalY, point)
        {
            // Only structure points are accepted; anything else throws ArgumentException.
            if (!this.point.IsStructurePoint)
            {
                throw new ArgumentException("point");
            }

            if (structure == null)
            {
                throw new ArgumentNullException("structure");
            }
            this.structure = structure;
            this.processor = processor;
            this.currentPointIndex = structure.StructurePoints.IndexOf((StructurePoint)point);
        }

        
        public override void Undo()
        {
            base.Undo();
            if (!point.IsSet)
            {
                // Going through the processor keeps its point supplier's working list in step;
                // otherwise only the structure's list changes.
                if (processor.CurrentStructure == structure && processor.Mode == AnalysisProcessorMode.Structure)
                {
                    processor.RemovePoint(point);
                }
                else
                {
                    structure.StructurePoints.Remove((StructurePoint)point);
                }
            }
            processor.RefreshStructureSuplier();
        }

        public override void Redo()
        {
            base.Redo();
            if (structure.StructurePoints.IndexOf((StructurePoint)point) < 0)
            {
                if (processor.CurrentStructure == structure && processor.Mode == AnalysisProcessorMode.Structure)
                {
                    // The processor creates a fresh point at the recorded index, and the
                    // coordinates and both ids are copied over. The command then tracks the new
                    // object, so a later Undo removes that one.
                    IPoint np = processor.InsertPointAt(currentPointIndex);
                    np.X = point.X;
                    np.Y = point.Y;
                    StructurePoint newPoint = (StructurePoint)np;
                    StructurePoint theOldPoint = (StructurePoint)point;
                    newPoint.StructureId = theOldPoint.StructureId;
                    newPoint.StructurePointId = theOldPoint.StructurePointId;
                    point = newPoint;
                }
                else
                {
                    structure.StructurePoints.InsertAt(currentPointIndex, (StructurePoint)point); 
                }
            }
            processor.RefreshStructureSuplier();
        }

    }
}
