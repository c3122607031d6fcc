/*
 * Moves one end of a plane so that the plane points at a chosen angle, measured in the same
 * degrees as Plane.AngleFromVertical. RotatePlane keeps the plane's length and one end fixed.
 * FreeRotate uses it to turn a single point about a centre.
 */
using System;
using OrthoAnalysisBusinessObjects;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	/// Summary description for PlaneRotator.
	/// </summary>
	public static class PlaneRotator
	{
		/// <summary>
		/// The fixed end is chosen by rotationBasePoint, and the other end is rewritten in place.
		/// The target angle is the base plane's angle plus angle, reduced once by 360 when it
		/// reaches 360. For example, a vertical base (angle 0), angle 90, a fixed end at (10,10)
		/// and length 5 put the moved end at (15,10).
		/// </summary>
		public static void RotatePlane(Plane planeToRotate, Plane basePlane, double angle, RotationBasePoint rotationBasePoint)
		{
			if (!planeToRotate.Point1.IsSet || !planeToRotate.Point2.IsSet || !basePlane.Point1.IsSet || !basePlane.Point2.IsSet)
				throw new InvalidOperationException("Unable to rotate plane before both planes are set");

			double R = planeToRotate.StandardPlaneLength;

			System.Int32 basePointX = rotationBasePoint == RotationBasePoint.Point1 ? 
				planeToRotate.Point1.X : planeToRotate.Point2.X;

			System.Int32 basePointY = rotationBasePoint == RotationBasePoint.Point1 ? 
				planeToRotate.Point1.Y : planeToRotate.Point2.Y;

			double baseAngle = basePlane.AngleFromVertical;
			double newAngle = baseAngle + angle;
			
			if (newAngle >= 360)
				newAngle -= 360;

			double currentAngle = newAngle;
			double alpha = currentAngle * Math.PI / 180;

			double x = basePointX + R * Math.Sin(alpha);
			double y = basePointY - R * Math.Cos(alpha);

			Point newPointCoordinates = rotationBasePoint == RotationBasePoint.Point1 ? 
				planeToRotate.Point2 : planeToRotate.Point1;

			// Convert.ToInt32 rounds to the nearest integer, sending halves to the even one.
			newPointCoordinates.X = Convert.ToInt32(x);
			newPointCoordinates.Y = Convert.ToInt32(y);

			if (newPointCoordinates.X == 0)
			{
				newPointCoordinates.X = 1;
			}
		}

		/// <summary>
		/// Turns rotatedPoint about centerPoint by angle degrees: Clockwise adds to its
		/// AngleFromVertical and the other direction subtracts. The work is done on copies. The
		/// base plane points straight towards smaller Y, so its angle is 0 and the computed angle
		/// is used as is. Only rotatedPoint is written back; for example, centre (100,100), point
		/// (100,50) and 90 clockwise give (150,100).
		/// </summary>
		public static void FreeRotate(AnalysisProcessor.IPoint centerPoint, AnalysisProcessor.IPoint rotatedPoint, 
			double angle, RotationDirection rotationDirection)
		{
			// Prepare rotating plane
			if (angle == 0)
				return;

			Plane planeToRotate = new Plane();
			Point pT1 = new Point();
			pT1.X = centerPoint.X;
			pT1.Y = centerPoint.Y;
			Point pT2 = new Point();
			pT2.X = rotatedPoint.X;
			pT2.Y = rotatedPoint.Y;
			planeToRotate.Point1 = pT1;
			planeToRotate.Point2 = pT2;

			Plane basePlane = new Plane();
			Point pL2 = new Point();
			pL2.X = centerPoint.X;
			pL2.Y = centerPoint.Y - 100;		// An arbitrary number
			basePlane.Point1 = pT1;
			basePlane.Point2 = pL2;

			double rotateTo = planeToRotate.AngleFromVertical;

			double newAngle;
			if (rotationDirection == RotationDirection.Clockwise)
				newAngle = rotateTo + angle;
			else
				newAngle = rotateTo - angle;
 
			if (newAngle < 0)
				newAngle += 360;

			if (newAngle > 360)
				newAngle -= 360;

			RotatePlane(planeToRotate, basePlane, newAngle, RotationBasePoint.Point1);

			rotatedPoint.X = pT2.X;
			rotatedPoint.Y = pT2.Y;
		}

	}
}
