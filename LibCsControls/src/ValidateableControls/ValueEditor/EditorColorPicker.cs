/*
 * Edits a color through a picker whose SelectedColor is bound two-way to ValueEditor.Value and
 * whose IsEnabled follows ValueEditor.CanEdit. Both bindings are created in OnInitialized, each
 * only when its property is not already bound. The color is written back on LostFocus rather than
 * on every change.
 */
using System.Windows;
using System.Windows.Data;
using CoreCs.Values.common.ValueEditor;
using LibCsBaseControls.Helpers;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class EditorColorPicker : ValidateableColorPicker, EditorControlHelper.IValueEditorChangedNotify
    {
        #region IEditorControl Members

        /// <summary>
        /// Shared with EditorControlHelper and passed to InitEditorControl in the constructor.
        /// </summary>
        public static readonly DependencyProperty ValueEditorProperty = EditorControlHelper.ValueEditorProperty.AddOwner(typeof(EditorColorPicker));

        public IValueEditor ValueEditor
        {
            get { return (IValueEditor)GetValue(ValueEditorProperty); }
            set { SetValue(ValueEditorProperty, value); }
        }

        #endregion

        #region LifeCycle
        
        public EditorColorPicker()
        {
            EditorControlHelper.InitEditorControl(this, ValueEditorProperty, ValidatorProperty);
        }

        #endregion

        #region Bindings

        protected override void OnInitialized(System.EventArgs E)
        {
            Binding l_Binding = null;

            if (!EditorControlHelper.AlreadyBound(this, SelectedColorProperty))
            {
                // With a LostFocus trigger the editor sees a new color only after focus leaves.
                // GridEditorColorPicker.Commit pushes it explicitly instead.
                l_Binding = BindingCreator.CreateBinding("ValueEditor.Value", this, BindingMode.TwoWay, UpdateSourceTrigger.LostFocus);
                SetBinding(SelectedColorProperty, l_Binding);
            }

            if (!EditorControlHelper.AlreadyBound(this, IsEnabledProperty))
            {
                l_Binding = BindingCreator.CreateOneWayBinding("ValueEditor.CanEdit", this);
                SetBinding(IsEnabledProperty, l_Binding);
            }

            base.OnInitialized(E);
        }

        #endregion

        #region IEditorControl Members

        /// <summary>
        ///   This method is called when the <see cref="ValueEditor" /> property is changed.
        /// </summary>
        /// <param name="PropertyChangedEventArgs"> The <see cref="System.Windows.DependencyPropertyChangedEventArgs" /> instance containing the event data. </param>
        public virtual void OnValueEditorChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        { }

        #endregion
    }
}
