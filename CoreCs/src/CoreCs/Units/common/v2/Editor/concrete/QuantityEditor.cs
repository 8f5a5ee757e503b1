/*
 * Binds the generic MeasurableEditor to IQuantity values so the factory can return it as an
 * IQuantityEditor, without adding any behaviour.
 */
namespace CoreCs.Units.common.v2.Editor.concrete
{
    using System;
    using CoreCs.Tasks.Executor;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Services;
    using CoreCli.Log;
    using CoreCli;


    internal class QuantityEditor : MeasurableEditor<IQuantity>, IQuantityEditor
    {
        /// <summary>
        /// Forwards every argument to the base unchanged; the class is internal, so outside code
        /// gets it only through the factory.
        /// </summary>
        public QuantityEditor(
            IQuantity Value,
            IExecutor<MeasureData<IQuantity>, Result> SetterExecutor,
            IDispatcherService DispatcherService,
            ILog Log,
            bool WithFallbackSupport,            
            Action<double?, double?, Result> OnExecuted = null)
            : base(Value, SetterExecutor, DispatcherService, Log, WithFallbackSupport, OnExecuted)
        { }
    }        
}
