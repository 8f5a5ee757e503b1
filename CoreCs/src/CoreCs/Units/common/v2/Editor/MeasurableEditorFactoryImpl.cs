/*
 * Builds typed editors for measurable values, with one overload per value interface, and pairs
 * each value with an executor that runs the caller's setter. Every Create and CreateSkippable goes
 * through GetExecutor, which asks the injected executor factory for an executor. The method then
 * hands that executor, the shared dispatcher service and log, the fallback flag and the OnExecuted
 * callback unchanged to the matching concrete editor's constructor. The two method families differ
 * only in the Skippable flag sent to the executor factory: false for Create, true for
 * CreateSkippable. Subclasses choose the executor flavour through the factory they inject, or by
 * overriding GetExecutor.
 */
namespace CoreCs.Units.common.v2.Editor
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Units.common.v2.Editor.concrete;
    using Catel;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using CoreCs.Values.common.ValueEditor;
    using CoreCli.Log;
    using CoreCli;
    using CoreCs.Services;
    using LibCommonCs.Units.common.v2.Editor.concrete;
    using CoreCs.Tasks.Executor;
    using System;


    /// <summary>
    /// The class is abstract, so only subclasses such as the async and blocking variants are
    /// created, and each of them fixes which executor factory type it accepts. The attribute keeps
    /// this wiring out of code coverage figures.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class MeasurableEditorFactoryImpl : IMeasurableEditorFactory
    {
        /// <summary>
        /// Source of every executor built by GetExecutor; its Create is called once for each editor
        /// this instance makes.
        /// </summary>
        private readonly IExecutorFactory m_ExecutorFactory;
        /// <summary>
        /// Handed as-is to each editor; the factory itself never calls it.
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Passed to each editor as its log; the factory writes nothing to it.
        /// </summary>
        private readonly ILog m_ValueEditorCommonLog;
        /// <summary>
        /// The constructor is public on an abstract class, so it is only reachable through a
        /// subclass's base call. All three dependencies are checked before any of them is stored.
        /// </summary>
        public MeasurableEditorFactoryImpl(IExecutorFactory ExecutorFactory, IDispatcherService DispatcherService, ILog ValueEditorCommonLog)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException on null, so construction
            // fails at once instead of editors later receiving a null dependency.
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("AsyncExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("ValueEditorCommonLog", ValueEditorCommonLog);
            
            m_ExecutorFactory = ExecutorFactory;
            m_DispatcherService = DispatcherService;
            m_ValueEditorCommonLog = ValueEditorCommonLog;
        }

        /// <summary>
        /// This is the single place where executors are made, so overriding it changes the executor
        /// for all 22 create methods at once. T is inferred from the setter: a setter taking
        /// MeasureData&lt;IMass&gt; yields IExecutor&lt;MeasureData&lt;IMass&gt;, Result&gt;, which
        /// is the type MassEditor's constructor expects.
        /// </summary>
        protected virtual IExecutor<MeasureData<T>, Result> GetExecutor<T>(Func<MeasureData<T>,Result> ValueSetter, bool Skippable, string Tag)
        {
            // Tag and Skippable go to the executor factory untouched; how they are used is up to
            // that factory.
            return m_ExecutorFactory.Create(ValueSetter, Skippable, Tag);
        }


        /// <summary>
        /// The overload is chosen at compile time from the static type of Value: passing an IVolume
        /// picks the volume overload and returns a VolumeEditor. If the static type implements two
        /// of these interfaces, the call is ambiguous and needs a cast. Every Create passes
        /// Skippable false.
        /// </summary>
        public IUnknownEditor Create (
            IUnknown Value,
            Func<MeasureData<IUnknown>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            // The executor is built before the editor. A null ValueSetter is not checked here and
            // goes straight to the executor factory.
            return new UnknownEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        /// <summary>
        /// WithFallbackSupport and OnExecuted default to false and null, and they are forwarded
        /// exactly as the caller gives them.
        /// </summary>
        public IVolumeEditor Create (
            IVolume Value,
            Func<MeasureData<IVolume>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new VolumeEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public ISumEditor Create (
            ISum Value,
            Func<MeasureData<ISum>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new SumEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IPriceEditor Create (
            IPrice Value,
            Func<MeasureData<IPrice>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            // PriceEditor derives from DoubleMeasurableEditor rather than MeasurableEditor like
            // the other editors, but it is built with the same arguments.
            return new PriceEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IQuantityEditor Create (
            IQuantity Value,
            Func<MeasureData<IQuantity>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new QuantityEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public ILevelEditor Create (
            ILevel Value,
            Func<MeasureData<ILevel>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new LevelEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public ITemperatureEditor Create (
            ITemperature Value,
            Func<MeasureData<ITemperature>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new TemperatureEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IMassEditor Create (
            IMass Value,
            Func<MeasureData<IMass>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new MassEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IDensityUnitEditor Create (
            IDensityUnit Value,
            Func<MeasureData<IDensityUnit>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new DensityUnitEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public ICounterEditor Create (
            ICounter Value,
            Func<MeasureData<ICounter>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new CounterEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IDiscountEditor Create (
            IDiscount Value,
            Func<MeasureData<IDiscount>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new DiscountEditor(Value, GetExecutor(ValueSetter, Skippable: false, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }



        /// <summary>
        /// Mirrors the Create family with Skippable true. Every value type that Create offers,
        /// IUnknown included, has a CreateSkippable counterpart, so callers can switch by method
        /// name without changing arguments.
        /// </summary>
        public IVolumeEditor CreateSkippable (
            IVolume Value,
            Func<MeasureData<IVolume>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            // Same constructor call as the matching Create; only the executor differs, because the
            // factory receives Skippable true.
            return new VolumeEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public ISumEditor CreateSkippable (
            ISum Value,
            Func<MeasureData<ISum>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new SumEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IPriceEditor CreateSkippable (
            IPrice Value,
            Func<MeasureData<IPrice>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new PriceEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IQuantityEditor CreateSkippable (
            IQuantity Value,
            Func<MeasureData<IQuantity>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new QuantityEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public ILevelEditor CreateSkippable (
            ILevel Value,
            Func<MeasureData<ILevel>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new LevelEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public ITemperatureEditor CreateSkippable (
            ITemperature Value,
            Func<MeasureData<ITemperature>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new TemperatureEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IMassEditor CreateSkippable (
            IMass Value,
            Func<MeasureData<IMass>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new MassEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IDensityUnitEditor CreateSkippable (
            IDensityUnit Value,
            Func<MeasureData<IDensityUnit>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new DensityUnitEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public ICounterEditor CreateSkippable (
            ICounter Value,
            Func<MeasureData<ICounter>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new CounterEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }        
        public IDiscountEditor CreateSkippable (
            IDiscount Value,
            Func<MeasureData<IDiscount>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            return new DiscountEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }
        /// <summary>
        /// Listed last here but first among the Create overloads; the order has no effect on
        /// overload resolution.
        /// </summary>
        public IUnknownEditor CreateSkippable (
            IUnknown Value,
            Func<MeasureData<IUnknown>, Result> ValueSetter,
            string Tag,                        
            bool WithFallbackSupport = false,
            Action<double?, double?, Result> OnExecuted = null)
        {
            // Like every method here, this returns a new editor on each call; no editor is cached
            // or shared.
            return new UnknownEditor(Value, GetExecutor(ValueSetter, Skippable: true, Tag: Tag), m_DispatcherService, m_ValueEditorCommonLog, WithFallbackSupport, OnExecuted);
        }
    }    
}
