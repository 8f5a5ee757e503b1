/*
 * Grid cell text box that writes its text to the source only on request. Inside a DynamicDataGrid
 * cell whose content is this control, the Text binding uses an explicit trigger. Commit pushes the
 * text and then commits through a fallback proxy. StartEditing hands the current value editor to
 * that proxy, and FallBack reverts through it. The control can also be held disabled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using LibCsBaseControls.Helpers;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class GridEditorTextBox : EditorTextBox, CoreCs.Values.common.ValueEditor.ICanFallback
    {
        private readonly GridControlHelper.ICanFallbackProxy m_FallbackProxy;

        public GridEditorTextBox()
        {
            // The proxy is created once per control and receives all editing, commit and fallback
            // calls.
            m_FallbackProxy = GridControlHelper.GetFallbackProxy(this);

            IsUpdateBindingOnEnter = false;
        }

        /// <summary>
        /// Read only in OnInitialized, so setting it after initialization has no effect.
        /// </summary>
        public bool IsAlwaysDisabled { get; set; }

        public void StartEditing()
        {
            TraceLog("GridEditorTextBox.StartEditing()");
            m_FallbackProxy.StartEditing(ValueEditor);
        }

        /// <summary>
        /// The text is pushed to the source first, so the proxy commits the edited value rather
        /// than the previous one.
        /// </summary>
        public void Commit()
        {
            TraceLog("GridEditorTextBox.Commit()");
            UpdateBinding();
            m_FallbackProxy.Commit();
        }

        public void FallBack()
        {
            TraceLog("GridEditorTextBox.FallBack()");
            m_FallbackProxy.FallBack();
        }

        /// <summary>
        /// For a non-null new editor, pending text is pushed to the source before the base handler
        /// runs; a null editor skips the push. Afterwards the caret moves to the end, for example
        /// index 5 for "hello".
        /// </summary>
        public override void OnValueEditorChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            TraceLog("GridEditorTextBox.OnValueEditorChanged() - Updating Text binding");

            if (PropertyChangedEventArgs.NewValue != null)
            {
                UpdateBinding();
            }

            base.OnValueEditorChanged(PropertyChangedEventArgs);

            CaretIndex = Text.Length;
        }

        /// <summary>
        /// The explicit trigger applies only when this control is a DataGridCell's content inside a
        /// DynamicDataGrid; otherwise the binding keeps its trigger. It is set before the base
        /// handler receives the binding.
        /// </summary>
        protected override void UpdateTextBinding(Binding TextBinding)
        {
            TraceLog("GridEditorTextBox.UpdateTextBinding()");

            var parent = UiHelper.FindVisualParent<DataGridCell>(this, (string)null);
            bool isContentFound;

            if (parent != null &&
                UiHelper.FindVisualParent<DynamicDataGrid>(parent, (string)null) != null &&
                ReferenceEquals(this, ContentControlHelper.GetDataGridCellContent(parent, null, out isContentFound)))
            {
                TraceLog("GridEditorTextBox.UpdateTextBinding() found DataGridCell parent, setting Text`s UpdateSourceTrigger to Explicit");
                TextBinding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            }

            base.UpdateTextBinding(TextBinding);
        }

        /// <summary>
        /// Does nothing when Text has no binding expression.
        /// </summary>
        private void UpdateBinding()
        {
            TraceLog("GridEditorTextBox.UpdateBinding()");
           
            var textBoxBinding = BindingOperations.GetBindingExpression(this, TextBox.TextProperty);

            if (textBoxBinding != null)
            {
                TraceLog("GridEditorTextBox.UpdateBinding() - updating Text souce");
                textBoxBinding.UpdateSource();
            }
        }

        /// <summary>
        /// The Text binding is set after base initialization, and the disabled state is applied
        /// last.
        /// </summary>
        protected override void OnInitialized(EventArgs E)
        {
            base.OnInitialized(E);

            SetTextBinding();

            if (IsAlwaysDisabled)
            {
                IsEnabled = false;
            }
        }
    }
}
