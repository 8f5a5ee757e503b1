/*
 * Grid version of EditorCheckBox. It implements ICanFallback by delegating StartEditing, Commit
 * and FallBack to a fallback proxy from GridControlHelper, with the ValueEditor as the editing
 * source. While read-only, it keeps a property listener from the dynamic grid helper on the
 * current Value. The listener is set when the value or the read-only state changes and removed
 * when the box becomes editable.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using CoreCs.Values.common.ValueEditor;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class GridEditorCheckBox : EditorCheckBox, ICanFallback
    {
        #region LifeCycle

        public GridEditorCheckBox()
        {
            m_DynamicGridHelper = GridControlHelper.GetDynamicGridHelper(this);
            m_FallbackProxy = GridControlHelper.GetFallbackProxy(this);
        }

        #endregion

        #region IControlFallback Members

        public void StartEditing()
        {
            m_FallbackProxy.StartEditing(ValueEditor);
        }

        public void Commit()
        {
            // The pending IsChecked value is written to the editor before the proxy commits.
            // Read-only boxes are skipped because their binding is one-way.
            var l_BindingExpession = BindingOperations.GetBindingExpression(this, IsCheckedProperty);
            if (l_BindingExpession != null && !IsReadOnly)
            {
                l_BindingExpession.UpdateSource();
            }

            m_FallbackProxy.Commit();
        }

        public void FallBack()
        {
            m_FallbackProxy.FallBack();
        }

        #endregion

        public override void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            base.OnValueChanged(PropertyChangedEventArgs);

            if (IsReadOnly)
            {
                m_DynamicGridHelper.SetPropertyListener(PropertyChangedEventArgs);
            }
        }

        protected override void OnIsReadonlyChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            if (IsReadOnly)
            {
                // The base OnIsReadOnlyChanged callback has already rebuilt the bindings by the
                // time this hook runs.
                m_DynamicGridHelper.SetPropertyListener(Value);
            }
            else
            {
                m_DynamicGridHelper.CleanPropertyListener();
            }
            base.OnIsReadonlyChanged(PropertyChangedEventArgs);
        }

        private readonly GridControlHelper.ICanFallbackProxy m_FallbackProxy;
        private readonly GridControlHelper.IDynamicGridHelper m_DynamicGridHelper;
    }
}
