/*
 * Builds and holds a construction line derived from a point and a reference plane.
 * BuildHelperPlane makes a temporary plane from basePoint to (1, 1) and passes it, with basePlane
 * and angle, to PlaneRotator.RotatePlane using RotationBasePoint.Point1. It then copies whatever
 * end coordinates the rotation leaves into new HelperPoints, and its own code changes neither
 * input.
 */
namespace OrthoAnalysisBusinessObjects.HelperPlane
{
	public class HelperPlane
	{
		private HelperPoint point1;
		private HelperPoint point2;

		public HelperPoint Point1
		{
			get { return point1; }
			set { point1 = value; }
		}

		public HelperPoint Point2
		{
			get { return point2; }
			set { point2 = value; }
		}

		public HelperPlane()
		{
		}

		public static HelperPlane BuildHelperPlane(Point basePoint, Plane basePlane, int angle)
		{
			//Build the base to rotate around.
			Point point1 = new Point();
			point1.X = basePoint.X;
			point1.Y = basePoint.Y;
			Point point2 = new Point();
			point2.X = 1;
			point2.Y = 1;
			Plane helper = new Plane();
			helper.Point1 = point1;
			helper.Point2 = point2;


			PlaneRotator.RotatePlane(helper, basePlane, angle, RotationBasePoint.Point1);

			HelperPlane hp = new HelperPlane();
			HelperPoint p1 = new HelperPoint(helper.Point1.X, helper.Point1.Y);
			HelperPoint p2 = new HelperPoint(helper.Point2.X, helper.Point2.Y);
			hp.Point1 = p1;
			hp.Point2 = p2;
			return hp;
		}
	}
}
