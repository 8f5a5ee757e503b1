/*
 * Takes a snapshot of a value when editing starts and restores it on FallBack, while subclasses
 * decide where the restore is written. The expected order is StartEditing, then either Commit or
 * FallBack, and both of these end by clearing the snapshot.
 */
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using System;

namespace CoreCs.Values.common.ValueEditor
{
    internal abstract class FallBackProviderBase<T>: ICanFallback
    {
        #region Member Variables
        private readonly IValue<T> m_Value;
        #endregion

        #region Variables
        private T m_FallBackValue = default(T);
        private bool m_IsFallBackInitialzied = false;
        #endregion

        public FallBackProviderBase(IValue<T> Value)
        {
            Catel.Argument.IsNotNull("Value", Value);
            this.m_Value = Value;
        }

        public void StartEditing()
        {
            // Captures the value as it is now; calling this again replaces the earlier snapshot.
            m_FallBackValue = m_Value.Value;
            m_IsFallBackInitialzied = true;
        }

        public void Commit()
        {
            Reset();
        }

        public void FallBack()
        {
            // If StartEditing was never called, or a Commit or FallBack has already cleared the
            // snapshot, nothing is restored.
            if (m_IsFallBackInitialzied)
            {
                if (!object.Equals(m_Value.Value, m_FallBackValue))
                {
                    FallbackValue(m_FallBackValue);
                }
                Reset();
            }
        }

        private void Reset()
        {
            m_FallBackValue = default(T);
            m_IsFallBackInitialzied = false;
        }

        protected abstract void FallbackValue(T FallbackValue);
    }
}
