using CoreCs.Values.common.Value;
using LibCoreCli;

namespace CoreCs.Units.common.v2
{
	public interface IBaseMeasurable : IValue<double?>
	{
		#region PROPERTIES

		int? DefaultDecimalPrecision {
			get;
		}

		#endregion // PROPERTIES
	}

	public interface IMeasurable<T> : IMeasurable, IUpdatableValue<MeasureData<T>>
	{
	}
}
