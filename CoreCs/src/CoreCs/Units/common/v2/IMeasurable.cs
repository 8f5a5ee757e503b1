/*
 * Declares a measurable nullable double with one measure, optional limits and optional default
 * decimal precision.
 */
using CoreCs.Values.common.Value;

namespace CoreCs.Units.common.v2
{
	public interface IMeasurable : IBaseMeasurable, IValidatableValue<double?>, ILimitable
	{
		#region PROPERTIES

		Measures Measure {
			get;
		}

		int? DefaultDecimalPrecision {
			get;
		}

		#endregion // PROPERTIES		
	}
}
