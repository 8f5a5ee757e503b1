/*
 * Rolls a plain value back after a cancelled edit by handing the saved snapshot to the value
 * editor instead of to the watched value. FallBackProviderBase decides when this happens.
 */
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

namespace CoreCs.Values.common.ValueEditor
{
    internal class FallBackProvider<TItem> : FallBackProviderBase<TItem>
    {
        #region Member Variables
        private readonly IValueEditor<TItem> m_ValueEditor;
        #endregion

        #region Constructors
        public FallBackProvider(IValue<TItem> Value, IValueEditor<TItem> ValueEditor)
            :base(Value)
        {
            Catel.Argument.IsNotNull("Value", Value);
            Catel.Argument.IsNotNull("ValueEditor", ValueEditor);
            m_ValueEditor = ValueEditor;
        }
        #endregion
        #region Overloads
        protected override void FallbackValue(TItem FallbackValue)
        {
            // Called by the base class only when the snapshot differs from the current value.
            m_ValueEditor.Value = FallbackValue;
        }
        #endregion

    }
}
