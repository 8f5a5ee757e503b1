/*
 * Grid cell text block that never suspends validation. After the base value handling, it forwards
 * each value change to a dynamic grid helper obtained for this control.
 */
using System.Windows;
using LibCsBaseControls.Helpers;
using LibCsControls.Attached.Adorners;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class GridEditorTextBlock : EditorTextBlock
    {
        private readonly GridControlHelper.IDynamicGridHelper m_DynamicGridHelper;

        /// <summary>
        /// The base constructor runs InitEditorTextBlock and UpdateValidator before this field is
        /// assigned, so those paths must not use it.
        /// </summary>
        public GridEditorTextBlock()
        {
            m_DynamicGridHelper = GridControlHelper.GetDynamicGridHelper(this);
        }

        protected override void UpdateValidator()
        {
            SetValue(ValidateableControlAdorner.SuspendValidationProperty, false);
        }

        public override void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            base.OnValueChanged(PropertyChangedEventArgs);
            m_DynamicGridHelper.SetPropertyListener(PropertyChangedEventArgs);
        }
    }
}
