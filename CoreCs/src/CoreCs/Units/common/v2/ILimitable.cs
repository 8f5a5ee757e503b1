/*
 * Declares optional lower and upper bounds as nullable doubles.
 */
namespace CoreCs.Units.common.v2
{
	public interface ILimitable
	{
		#region PROPERTIES

		double? Min {
			get;
		}

		double? Max {
			get;
		}

		#endregion // PROPERTIES
	}
}
