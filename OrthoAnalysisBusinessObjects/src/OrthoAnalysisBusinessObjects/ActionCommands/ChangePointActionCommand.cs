/*
 * Records a point's coordinates before and after a move, so Undo and Redo write one stored pair or
 * the other onto the same IPoint without reading its current position.
 */
using System;
using AnalysisProcessor;

namespace OrthoAnalysisBusinessObjects.ActionCommands
{
    public class ChangePointActionCommand : IActionCommand
    {
        protected IPoint point;
        protected int initialX;
        protected int initialY;

        protected int finalX;
        protected int finalY;


        public ChangePointActionCommand(int initialX, int initialY, 
            int finalX, int finalY, IPoint point)
        {
            if(point == null)
                throw new ArgumentNullException("point");

            this.point = point;
            this.initialX = initialX;
            this.initialY = initialY;
            this.finalX = finalX;
            this.finalY = finalY;
        }



        public virtual void Undo()
        {
            point.X = initialX;
            point.Y = initialY;
        }

        public virtual void Redo()
        {
            point.X = finalX;
            point.Y = finalY;
        }
    }
}
