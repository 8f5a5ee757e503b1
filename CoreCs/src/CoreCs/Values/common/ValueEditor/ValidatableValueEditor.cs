/*
 * Editors for values that carry validation: each new value is converted to the setter executor's
 * parameter type, and an optional caller check can reject a value before the base class's own
 * checks run. The one-type variant passes the value through unchanged.
 */
using CoreCli;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using System;

namespace CoreCs.Values.common.ValueEditor
{
    internal class ValidatableValueEditor<T, TSetterParam> : ValidatableValueEditorBase<T, TSetterParam>
    {
        /// <summary>
        /// Converts an edited value to the executor's parameter; it is invoked without a null
        /// check, so callers must supply it.
        /// </summary>
        private readonly Func<T, TSetterParam> m_ValueToParam;
        private readonly Func<T, Result> m_CanExecuteFunc;

        public ValidatableValueEditor(
            IValidatableValue<T> Value,
            IExecutor<TSetterParam, Result> SetterExecutor,
            Func<T, TSetterParam> ValueToParam, 
            IDispatcherService DispatcherService, 
            CoreCli.Log.ILog Log,
            bool WithFallBackSupport, 
            Func<T, Result> CanExecuteFunc = null, 
            Action<T, T, Result> OnFinished = null)
            : base(Value, SetterExecutor, DispatcherService, Log, WithFallBackSupport, OnFinished)
        {
            this.m_ValueToParam = ValueToParam;
            this.m_CanExecuteFunc = CanExecuteFunc;
        }

        protected override TSetterParam ValueToSetterParam(T NewValue)
        {
            return m_ValueToParam.Invoke(NewValue);
        }

        protected override Result CanExecute(T NewValue)
        {
            // A failing caller check is returned as is and the base check never runs; a passing
            // check, or no check at all, leaves the decision to the base class.
            if (m_CanExecuteFunc != null)
            {
                Result res = m_CanExecuteFunc.Invoke(NewValue);
                if (!res) return res;
            }
            return base.CanExecute(NewValue);
        }
    }

    internal sealed class ValidatableValueEditor<T> : ValidatableValueEditor<T, T>
    {
        public ValidatableValueEditor(
            IValidatableValue<T> Value,
            IExecutor<T, Result> SetterExecutor,
            IDispatcherService DispatcherService, 
            CoreCli.Log.ILog Log,
            bool WithFallBackSupport, 
            Func<T, Result> CanExecuteFunc = null, 
            Action<T, T, Result> OnFinished = null)
            : base(Value, SetterExecutor, ValueToParam, DispatcherService, Log, WithFallBackSupport, CanExecuteFunc, OnFinished) { }

        /// <summary>
        /// Identity conversion, so for ValidatableValueEditor&lt;int&gt; the value 5 reaches the
        /// executor as 5.
        /// </summary>
        private static T ValueToParam(T Item)
        {
            return Item;
        }
    }
}
