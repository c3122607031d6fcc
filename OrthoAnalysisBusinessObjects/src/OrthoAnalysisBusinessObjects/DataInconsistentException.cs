using System;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	/// A stored record refers to another that does not exist.
	/// </summary>
	public class DataInconsistentException : ApplicationException
	{
		public DataInconsistentException(string message)
			: base(message)
		{
		}
	}
}
