using AnalysisProcessor;

namespace OrthoAnalysisBusinessObjects.HelperPlane
{
	/// <summary>
	/// A point of a helper plane or a remembered position; it is placed when it is made.
	/// </summary>
	public class HelperPoint : IPoint
	{
		public HelperPoint(int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }

		public int Y { get; set; }

		public bool IsStructurePoint
		{
			get { return false; }
		}

		public string Notes { get; set; }

		public bool IsSet
		{
			get { return true; }
		}
	}
}
