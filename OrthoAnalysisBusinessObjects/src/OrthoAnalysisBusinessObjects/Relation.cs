/*
 * Pairs two planes under a relation definition and reports the ratio of their lengths.
 */
namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	/// Summary description for Relation.
	/// </summary>
	public class Relation
	{
		private Plane plane1;
		private Plane plane2;
		private RelationDefinition definition;

		public Relation(RelationDefinition definition, Plane plane1, Plane plane2)
		{
			this.definition = definition;
			this.plane1 = plane1;
			this.plane2 = plane2;
		}

		public Plane Plane1 { get { return plane1; } set { plane1 = value; } }
		public Plane Plane2 { get { return plane2; } set { plane2 = value; } }
		public RelationDefinition Definition { get { return definition; } set { definition = value; } }

		/// <summary>
		/// Divides Plane1's length by Plane2's, so 60 over 40 gives 1.5. If either plane has an
		/// unset point, StandardPlaneLength throws.
		/// </summary>
		public double Value
		{
			get
			{
				// Value of relation plane lengths
				double value = Plane1.StandardPlaneLength / Plane2.StandardPlaneLength;

				return value;
			}
		}

		#region IOrthoAnalysisVisitor Members

		public void Accept(IOrthoAnalysisVisitor visitor)
		{
		}

		#endregion
	}

}
