/*
 * Declares a read-only integer plus a flag saying whether it is set.
 */
namespace CoreCs.BaseTypes
{
	public interface INum
	{
		#region PROPERTIES

		int Value {
			get;
		}

		bool HasValue {
			get;
		}
		#endregion // PROPERTIES
	}
}
