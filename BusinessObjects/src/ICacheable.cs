using Common;

namespace BusinessObjects
{
	/// <summary>
	/// Contract for objects that can be cached and loaded together through FindAll.
	/// </summary>
	public interface ICacheable
	{
        string IdentityField { get; }
        int Identity { get; set; }

        /// <summary>
        /// Gets the constraint used for the FindAll() retrieval method.
        /// </summary>
        Constraint FindAllConstraint { get; }

		/// <summary>
		/// Gets the order by string used for the FindAll() retrieval method.
		/// </summary>
		string OrderByString { get; }

		/// <summary>
		/// Does any repairs that would allow the object to be in a consistent
        /// state.
		/// </summary>
		void SaveCompleted(ISystemService service);
	}
}
