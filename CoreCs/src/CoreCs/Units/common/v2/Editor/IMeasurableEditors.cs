using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.ValueEditor;

namespace CoreCs.Units.common.v2.Editor
{
	// What editor controls bind to, whether the value has one measure or two.
	public interface IBaseMeasurableEditor : IValueEditor<double?>, IBaseMeasurable { }

	public interface IMeasurableEditor : IBaseMeasurableEditor, IMeasurable { }

	public interface IDoubleMeasurableEditor : IBaseMeasurableEditor, IDoubleMeasurable { }

	public interface IAsyncMeasurableEditorFactory : IMeasurableEditorFactory { }

	public interface IBlockingMeasurableEditorFactory : IMeasurableEditorFactory { }
}

namespace CoreCs.Units.common.v2.Editor.concrete
{
	public interface ISumEditor : IMeasurableEditor, ISum { }
	public interface IVolumeEditor : IMeasurableEditor, IVolume { }
	public interface ICubicMeterEditor : IMeasurableEditor, ICubicMeter { }
	public interface ICounterEditor : IMeasurableEditor, ICounter { }
	public interface ILevelEditor : IMeasurableEditor, ILevel { }
	public interface IMassEditor : IMeasurableEditor, IMass { }
	public interface IQuantityEditor : IMeasurableEditor, IQuantity { }
	public interface ITemperatureEditor : IMeasurableEditor, ITemperature { }
	public interface IDensityUnitEditor : IMeasurableEditor, IDensityUnit { }
	public interface IDiscountEditor : IMeasurableEditor, IDiscount { }
	public interface IPriceEditor : IDoubleMeasurableEditor, IPrice { }
}

namespace CoreCs.Units.common.v2.Editor.concrete.adapter
{
	public interface IDensityEditor : IMeasurableEditor, CoreCs.Units.common.v2.concrete.adapter.IDensity { }
}

namespace LibCommonCs.Units.common.v2.Editor.concrete
{
	public interface IUnknownEditor : CoreCs.Units.common.v2.Editor.IDoubleMeasurableEditor, CoreCs.Units.common.v2.concrete.IUnknown { }
}
