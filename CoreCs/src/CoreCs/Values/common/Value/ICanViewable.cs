/*
 * Declares a single read-only flag for whether viewing is allowed.
 */
namespace CoreCs.Values.common.Value
{
	public interface ICanViewable
	{
		#region PROPERTIES

		bool CanView {
			get;
		}

		#endregion // PROPERTIES
	}
}
