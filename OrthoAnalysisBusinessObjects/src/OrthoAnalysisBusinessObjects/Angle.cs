/*
 * Holds the angle between two planes of an analysis, recomputed on each read of Value from the
 * planes' AngleFromVertical, and lets an IOrthoAnalysisVisitor visit it.
 */
namespace OrthoAnalysisBusinessObjects
{
	public class Angle
	{
		private Plane plane1;
		private Plane plane2;
		private AngleDefinition definition;

		public Angle(AngleDefinition definition, Plane plane1, Plane plane2)
		{
			this.definition = definition;
			this.plane1 = plane1;
			this.plane2 = plane2;
		}

		public Plane Plane1
		{
			get { return plane1; }
			set { plane1 = value; }
		}

		public Plane Plane2
		{
			get { return plane2; }
			set { plane2 = value; }
		}

		public AngleDefinition Definition
		{
			get { return definition; }
			set { definition = value; }
		}

		public double Value
		{
			get 
			{ 
				double plane1Angle = Plane1.AngleFromVertical;
				double plane2Angle = Plane2.AngleFromVertical;
				// Takes the absolute difference and, at 180 or more, subtracts 180. Example: 350
				// and 100 give 250, reported as 70; 100 and 40 give 60, unchanged.
				double angle = System.Math.Abs(plane1Angle - plane2Angle);

				//Convert to interior angle
				if (angle >= 180.0)
				{
					angle = angle - 180.0;
				}
				return angle; 
			}
		}

		public void Accept(IOrthoAnalysisVisitor visitor)
		{
			visitor.VisitAngle(this);
		}
	}
}
