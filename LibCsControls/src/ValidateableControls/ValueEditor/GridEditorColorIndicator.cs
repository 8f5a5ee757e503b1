/*
 * Grid version of EditorColorIndicator that hands every Value change to a dynamic grid helper, so
 * a property listener follows the current value.
 */
using System.Windows;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class GridEditorColorIndicator : EditorColorIndicator
    {
        #region LifeCycle

        public GridEditorColorIndicator()
        {            
            m_DynamicGridHelper = GridControlHelper.GetDynamicGridHelper(this);
        }

        #endregion

        public override void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            base.OnValueChanged(PropertyChangedEventArgs);

            m_DynamicGridHelper.SetPropertyListener(PropertyChangedEventArgs);
        }

        private readonly GridControlHelper.IDynamicGridHelper m_DynamicGridHelper;
    }
}
