using System;
using System.ComponentModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

namespace CoreCs.Units.common.v2.Editor.concrete
{
    internal class CounterEditor : MeasurableEditor<ICounter>, ICounterEditor
    {
        public CounterEditor(ICounter Value, IExecutor<MeasureData<ICounter>, Result> SetterExecutor, IDispatcherService DispatcherService, ILog Log, bool WithFallbackSupport, Action<double?, double?, Result> OnExecuted = null) : base(Value, SetterExecutor, DispatcherService, Log, WithFallbackSupport, OnExecuted) { }
    }

}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with density values
    /// </summary>
    public class DensityUnit : Measurable<IDensityUnit>, IDensityUnit { }
}
namespace CoreCs.Units.common.v2.Editor.concrete
{
    internal class DensityUnitEditor : MeasurableEditor<IDensityUnit>, IDensityUnitEditor
    {
        public DensityUnitEditor(IDensityUnit Value, IExecutor<MeasureData<IDensityUnit>, Result> SetterExecutor, IDispatcherService DispatcherService, ILog Log, bool WithFallbackSupport, Action<double?, double?, Result> OnExecuted = null) : base(Value, SetterExecutor, DispatcherService, Log, WithFallbackSupport, OnExecuted) { }
    }
}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with discount values
    /// </summary>
    public class Discount : Measurable<IDiscount>, IDiscount { }
}
namespace CoreCs.Units.common.v2.Editor.concrete
{
    internal class DiscountEditor : MeasurableEditor<IDiscount>, IDiscountEditor
    {
        public DiscountEditor(IDiscount Value, IExecutor<MeasureData<IDiscount>, Result> SetterExecutor, IDispatcherService DispatcherService, ILog Log, bool WithFallbackSupport, Action<double?, double?, Result> OnExecuted = null) : base(Value, SetterExecutor, DispatcherService, Log, WithFallbackSupport, OnExecuted) { }
    }
}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with level values
    /// </summary>
    public class Level : Measurable<ILevel>, ILevel { }
}
namespace CoreCs.Units.common.v2.Editor.concrete
{
    internal class LevelEditor : MeasurableEditor<ILevel>, ILevelEditor
    {
        public LevelEditor(ILevel Value, IExecutor<MeasureData<ILevel>, Result> SetterExecutor, IDispatcherService DispatcherService, ILog Log, bool WithFallbackSupport, Action<double?, double?, Result> OnExecuted = null) : base(Value, SetterExecutor, DispatcherService, Log, WithFallbackSupport, OnExecuted) { }
    }

}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with mass values
    /// </summary>
    public class Mass : Measurable<IMass>, IMass { }
}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with price values
    /// </summary>
    public class Price : DoubleMeasurable<IPrice>, IPrice { }
}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with pressure values
    /// </summary>
    public class Pressure : Measurable<IPressure>, IPressure { }
}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with quantity values
    /// </summary>
    public class Quantity : Measurable<IQuantity>, IQuantity { }
}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with sum values
    /// </summary>
    public class Sum : Measurable<ISum>, ISum { }
}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with temperature values
    /// </summary>
    public class Temperature : Measurable<ITemperature>, ITemperature { }
}
namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with volume values
    /// </summary>
    public class Volume : Measurable<IVolume>, IVolume { }
}
