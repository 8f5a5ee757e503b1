/*
 * Grid version of EditorColorPicker that implements ICanFallback through a fallback proxy, with
 * the ValueEditor as the editing source.
 */
using System.Windows.Data;
using CoreCs.Values.common.ValueEditor;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class GridEditorColorPicker : EditorColorPicker, ICanFallback
    {
        #region LifeCycle
        
        public GridEditorColorPicker()
        {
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
            // The SelectedColor binding updates only on LostFocus, so Commit forces the write to
            // the editor before the proxy commits.
            var l_BindingExpession = BindingOperations.GetBindingExpression(this, SelectedColorProperty);
            if (l_BindingExpession != null)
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

        private readonly GridControlHelper.ICanFallbackProxy m_FallbackProxy;
    }
}
