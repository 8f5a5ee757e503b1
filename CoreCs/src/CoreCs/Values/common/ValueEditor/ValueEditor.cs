/*
 * Editors for plain values that mirror the validatable editors: a converter turns each new value
 * into the setter executor's parameter, and an optional caller check runs before the base class's
 * checks. These editors always report that they can be edited and viewed, and never report being
 * in an edited state.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using System;

namespace CoreCs.Values.common.ValueEditor
{
    internal class ValueEditor<T, TSetterParam> : ValueEditorBase<T, TSetterParam>
    {
        #region Member Variables
        private readonly Func<T, TSetterParam> m_ValueToParam;
        private readonly Func<T, Result> m_CanExecuteFunc;
        #endregion

        public ValueEditor(
            IValue<T> Value,
            IExecutor<TSetterParam, Result> SetterExecutor,
            Func<T, TSetterParam> ValueToParam,
            IDispatcherService DispatcherService,
            ILog Log,
            bool WithFallBackSupport,
            Func<T, Result> CanExecuteFunc = null,
            Action<T, T, Result> OnFinished = null)
            : base(Value, SetterExecutor, DispatcherService, Log, WithFallBackSupport, OnFinished)
        {
            m_ValueToParam = ValueToParam;
            m_CanExecuteFunc = CanExecuteFunc;
        }

        #region IValueEditor<T,TSetTarget> Members

        /// <summary>
        /// These answers are fixed and do not depend on the value or on any pending edit.
        /// </summary>
        public override bool CanEdit
        {
            get { return true; }
        }

        public override bool CanView
        {
            get { return true; }
        }

        public override bool IsEdited
        {
            get { return false; }
        }

        #endregion

        protected override TSetterParam ValueToSetterParam(T NewValue)
        {
            return m_ValueToParam.Invoke(NewValue);
        }

        protected override Result CanExecute(T NewValue)
        {
            // Checks run in order: a failing caller result stops here and is returned directly,
            // otherwise the base class makes the final decision.
            if (m_CanExecuteFunc != null)
            {
                Result res = m_CanExecuteFunc.Invoke(NewValue);
                if (!res) return res;
            }
            return base.CanExecute(NewValue);
        }
    }

    /// <summary>
    /// Single-type shortcut whose converter returns its input, so TSetterParam equals T and the
    /// conversion step leaves the value unchanged.
    /// </summary>
    internal sealed class ValueEditor<T> : ValueEditor<T, T>
    {
        public ValueEditor(IValue<T> Value,
            IExecutor<T, Result> SetterExecutor,
            IDispatcherService DispatcherService,
            ILog Log,
            bool WithFallBackSupport,
            Func<T, Result> CanExecuteFunc = null,
            Action<T, T, Result> OnFinished = null)
            : base(Value, SetterExecutor, ValueToParam, DispatcherService, Log, WithFallBackSupport, CanExecuteFunc, OnFinished) { }

        private static T ValueToParam(T Item)
        {
            return Item;
        }
    }
}
