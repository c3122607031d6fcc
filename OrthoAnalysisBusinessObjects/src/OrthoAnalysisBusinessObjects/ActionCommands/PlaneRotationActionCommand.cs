/*
 * Undoable record of moving a plane's two end points. The constructor stores the before and after
 * coordinates without reading the plane. Undo writes the before values onto plane.Point1 and
 * plane.Point2, and Redo writes the after values. Both can be called repeatedly in any order,
 * since each one overwrites all four coordinates.
 */
using System;

namespace OrthoAnalysisBusinessObjects.ActionCommands
{
	public class PlaneRotationActionCommand : IActionCommand
	{
		private Plane plane;
		private int point1InitialX;
		private int point1InitialY;
		private int point2InitialX;
		private int point2InitialY;

		private int point1FinalX;
		private int point1FinalY;
		private int point2FinalX;
		private int point2FinalY;

		/// <summary>
		/// The plane is required. Coordinates are copied as given, so the initial values have to be
		/// captured by the caller before the plane is changed.
		/// </summary>
		public PlaneRotationActionCommand(int point1InitialX, int point1InitialY, int point2InitialX, int point2InitialY,
				int point1FinalX, int point1FinalY, int point2FinalX, int point2FinalY, Plane plane)
		{
			if(plane == null) throw new ArgumentNullException("plane");
			this.plane = plane;
			this.point1InitialX = point1InitialX;
			this.point1InitialY = point1InitialY;
			this.point2InitialX = point2InitialX;
			this.point2InitialY = point2InitialY;

			this.point1FinalX = point1FinalX;
			this.point1FinalY = point1FinalY;
			this.point2FinalX = point2FinalX;
			this.point2FinalY = point2FinalY;
		}

		#region IActionCommand Members

		public void Undo()
		{
			plane.Point1.X = point1InitialX;
			plane.Point1.Y = point1InitialY;
			plane.Point2.X = point2InitialX;
			plane.Point2.Y = point2InitialY;
		}

		public void Redo()
		{
			plane.Point1.X = point1FinalX;
			plane.Point1.Y = point1FinalY;
			plane.Point2.X = point2FinalX;
			plane.Point2.Y = point2FinalY;
		}

		#endregion
	}
}
