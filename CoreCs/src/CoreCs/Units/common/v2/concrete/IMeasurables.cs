namespace CoreCs.Units.common.v2.concrete
{
	// One interface a kind of quantity; Measurable<T> / DoubleMeasurable<T> hold the value.
	public interface ISum : IMeasurable { }
	public interface IVolume : IMeasurable { }
	public interface ICubicMeter : IMeasurable { }
	public interface ICounter : IMeasurable { }
	public interface ILevel : IMeasurable { }
	public interface IMass : IMeasurable { }
	public interface IQuantity : IMeasurable { }
	public interface ITemperature : IMeasurable { }
	public interface IDensityUnit : IMeasurable { }
	public interface IDiscount : IMeasurable { }
	public interface IBonus : IMeasurable { }
	public interface IPressure : IMeasurable { }
	public interface IPrice : IDoubleMeasurable { }
	public interface IUnknown : IDoubleMeasurable { }
}

namespace CoreCs.Units.common.v2.concrete.adapter
{
	public interface IDensity : IMeasurable { }
}
