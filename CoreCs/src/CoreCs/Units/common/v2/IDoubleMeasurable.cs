/*
 * Declares a measurable nullable double with a primary and a second measure, optional limits and
 * decimal precision.
 */
using CoreCs.Values.common.Value;

namespace CoreCs.Units.common.v2
{
	public interface IDoubleMeasurable : IBaseMeasurable, IValidatableValue<double?>, ILimitable
	{
		#region PROPERTIES

		Measures Measure {
			get;
		}

		Measures SecondMeasure {
			get;
		}

		int? DefaultDecimalPrecision {
			get;
		}

		#endregion // PROPERTIES
	}
}
