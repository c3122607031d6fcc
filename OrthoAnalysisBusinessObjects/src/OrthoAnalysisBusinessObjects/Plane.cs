/*
 * Models a plane as a line between two points plus its definition, and derives the line's
 * direction and length from their coordinates. AngleFromVertical and StandardPlaneLength both
 * require both points to be set and otherwise throw InvalidOperationException. PlaneRotator builds
 * its rotations on these two values.
 */
using System;
using OrthoAnalysisBusinessObjects;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	/// Summary description for Plane.
	/// </summary>
	public class Plane
	{
		private Point point1;
		private Point point2;
		private PlaneDefinition definition;

		public Plane()
		{
		}

		/// <summary>
		/// Rejects each null argument with ArgumentNullException. The parameterless constructor
		/// leaves all three null for callers that set the properties.
		/// </summary>
		public Plane(PlaneDefinition definition, Point point1, Point point2)
		{
			if (definition == null)
				throw new ArgumentNullException("definition");
			this.definition = definition;

			if (point1 == null)
				throw new ArgumentNullException("point1");
			this.point1 = point1;

			if (point2 == null)
				throw new ArgumentNullException("point2");
			this.point2 = point2;
		}

		public Point Point1{get{return point1;}set{point1 = value;}}
		public Point Point2{get{return point2;}set{point2 = value;}}
		public PlaneDefinition Definition{get{return definition;}set{definition = value;}}

		/// <summary>
		/// Gives the direction from Point1 to Point2 in degrees. The angle is 0 when Point2 has the
		/// smaller Y on the same X, and grows towards 90 as Point2 lies at greater X. Equal X or
		/// equal Y return exact values. Otherwise acos of dx over the length gives the angle from
		/// horizontal, which the quadrant then places. For Point1 (10,10) and Point2 (20,0): dx is
		/// 10, dy is 10, acos gives 45, the quadrant is First, so the result is 90 − 45 = 45.
		/// </summary>
		public double AngleFromVertical
		{
			get
			{
				if (!Point1.IsSet || ! Point2.IsSet)
					throw new InvalidOperationException("Points are not set");

				PlaneQuadrant quadrant = Quadrant;

				if (Point1.X == Point2.X)
				{
					if (Point1.Y < Point2.Y)
						return 180;
					else
						return 0;
				}

				if (Point1.Y == Point2.Y)
				{
					if (Point1.X < Point2.X)
						return 90;
					else
						return 270;
				}

				double x = Math.Abs(Point1.X - Point2.X);
				double y = Math.Abs(Point1.Y - Point2.Y);
				double hypotenuse = Math.Sqrt(x * x + y * y);
				double sinusInRadians = Math.Acos(x / hypotenuse);
				double acosInDegrees = 180 * sinusInRadians / Math.PI;
				double returnValue;

				switch (quadrant)
				{
					case PlaneQuadrant.First:
						returnValue = 90 - acosInDegrees;
						break;

					case PlaneQuadrant.Second:
						returnValue = 90 + acosInDegrees;
						break;

					case PlaneQuadrant.Third:
						returnValue = 270 - acosInDegrees;
						break;

					default:
						returnValue = 270 + acosInDegrees;
						break;
				}

				return returnValue;
			}
		}

		/// <summary>
		/// Uses strict comparisons only. Its result matters only when X and Y both differ, since
		/// the equal cases return earlier.
		/// </summary>
		private PlaneQuadrant Quadrant
		{
			get
			{
				if (Point1.X < Point2.X)
				{
					if (Point1.Y < Point2.Y)
						return PlaneQuadrant.Second;
					else
						return PlaneQuadrant.First;
				}
				else
				{
					if (Point1.Y < Point2.Y)
						return PlaneQuadrant.Third;
					else
						return PlaneQuadrant.Fourth;
				}
			}
		}

		/// <summary>
		/// Euclidean distance between the two points; offsets of 3 and 4 give 5.
		/// </summary>
		public double StandardPlaneLength
		{
			get
			{
				if (!Point1.IsSet || ! Point2.IsSet)
					throw new InvalidOperationException("Points are not set");

				double x = Math.Abs(Point1.X - Point2.X);
				double y = Math.Abs(Point1.Y - Point2.Y);

				double retval = Math.Sqrt(x * x + y * y);
				return retval;
			}
		}

		public void Accept(IOrthoAnalysisVisitor visitor)
		{
			visitor.VisitPlane(this);
		}

		public override string ToString()
		{
			return Definition.ToString();
		}

		private enum PlaneQuadrant
		{
			First = 0,
			Second = 1,
			Third = 2,
			Fourth = 3
		}
	}
}
