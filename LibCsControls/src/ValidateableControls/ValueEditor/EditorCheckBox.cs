/*
 * Edits a boolean value as a check box. IsChecked is bound two-way to ValueEditor.Value, or
 * one-way to Value.Value when IsReadOnly is set. Changes to IsReadOnly and DataGridMode rebuild
 * the bindings and recompute whether the validation adorner is suspended; AllowReadOnlyValidation
 * only affects that suspension. In DataGridMode the mouse handlers ignore clicks outside the
 * PART_GridCellInnerCheckBox template part. A press on that part while the cell is not editing
 * becomes focus, BeginEdit, a synthetic click on the cell content and then CommitEdit.
 * InnerCheckBox is found in OnApplyTemplate and is later used for focus and to claim validation
 * results.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using CoreCs.Values.common.ValueEditor;
using LibCsControls.Attached.Adorners;
using LibCsControls.Common;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.ValidationNavigationService;
using FocusHelper = LibCsBaseControls.Helpers.FocusHelper.FocusHelper;
using CoreCs.Values.common.Value;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class EditorCheckBox : ValidateableCheckBox, IIsValidatedByThis, EditorControlHelper.IValueChangedNotify, EditorControlHelper.IValueEditorChangedNotify
    {
        #region IEditorControl Members

        /// <summary>
        /// Reuses the property registered on EditorControlHelper through AddOwner, so the helper
        /// and this control share one DependencyProperty identifier. It is the two-way binding
        /// source while the control is editable.
        /// </summary>
        public static readonly DependencyProperty ValueEditorProperty = EditorControlHelper.ValueEditorProperty.AddOwner(typeof(EditorCheckBox));

        public IValueEditor ValueEditor
        {
            get { return (IValueEditor)GetValue(ValueEditorProperty); }
            set { SetValue(ValueEditorProperty, value); }
        }

        /// <summary>
        /// Shared with EditorControlHelper like ValueEditorProperty. Its Value member is the
        /// one-way IsChecked source while IsReadOnly is true.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = EditorControlHelper.ValueProperty.AddOwner(typeof(EditorCheckBox));

        public IValue Value
        {
            get { return (IValue)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Defaults to false. OnIsReadOnlyChanged switches which property is handed to
        /// EditorControlHelper.InitEditorControl, rebuilds the bindings and then calls the virtual
        /// OnIsReadonlyChanged hook.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly",
            typeof(bool),
            typeof(EditorCheckBox),
            new PropertyMetadata(false, OnIsReadOnlyChanged));

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Defaults to false. When true, IsEnabled is forced to true, validation is never suspended
        /// and the mouse and focus overrides take their grid-cell paths.
        /// </summary>
        public static readonly DependencyProperty DataGridModeProperty =
            DependencyProperty.Register("DataGridMode",
            typeof(bool),
            typeof(EditorCheckBox),
            new PropertyMetadata(false, OnDataGridModeChanged));

        public bool DataGridMode
        {
            get { return (bool)GetValue(DataGridModeProperty); }
            set { SetValue(DataGridModeProperty, value); }
        }

        /// <summary>
        /// Only matters while IsReadOnly is true and DataGridMode is false; in that state
        /// validation is suspended exactly when this is false.
        /// </summary>
        public static readonly DependencyProperty AllowReadOnlyValidationProperty =
            DependencyProperty.Register("AllowReadOnlyValidation",
            typeof(bool),
            typeof(EditorCheckBox),
            new PropertyMetadata(false, AllowValidationChanged));

        public bool AllowReadOnlyValidation
        {
            get { return (bool)GetValue(AllowReadOnlyValidationProperty); }
            set { SetValue(AllowReadOnlyValidationProperty, value); }
        }

        #endregion

        #region CheckBox

        /// <summary>
        /// The template part named PART_GridCellInnerCheckBox, looked up in OnApplyTemplate. It
        /// stays null until a template is applied, or when the template has no such part, and
        /// SetFocus then uses the base behavior.
        /// </summary>
        protected CheckBox InnerCheckBox { get; private set; }

        #endregion

        #region LifeCycle

        public EditorCheckBox()
        {
            // IsReadOnly defaults to false, so the control starts in editable mode and
            // ValueEditorProperty is the property given to the helper. UpdateValidator then clears
            // the suspension flag for that default state.
            EditorControlHelper.InitEditorControl(this, ValueEditorProperty, ValidatorProperty);
            UpdateValidator();
        }

        #endregion

        #region Bindings

        protected override void OnInitialized(System.EventArgs E)
        {
            // Read before InintBindings runs, because InintBindings clears any IsEnabled binding.
            var l_IsEnabledBound = BindingOperations.IsDataBound(this, IsEnabledProperty);
            // Bindings are only created when IsChecked is not already bound, so a binding set from
            // markup is kept.
            if (!EditorControlHelper.AlreadyBound(this, IsCheckedProperty))
            {
                InintBindings();
            }

            // Stored for later InintBindings calls from the IsReadOnly and DataGridMode callbacks.
            // When it is set, those calls leave IsEnabled unbound instead of binding it to
            // ValueEditor.CanEdit.
            m_IsEnabledBound = l_IsEnabledBound;

            base.OnInitialized(E);
        }

        private void InintBindings()
        {
            // Example: IsReadOnly true gives the path Value.Value with OneWay mode. IsReadOnly
            // false gives ValueEditor.Value with TwoWay mode, so checking the box writes back
            // through the editor.
            var l_SourceProperty = string.Format("{0}.Value", IsReadOnly ? "Value" : "ValueEditor");
            var l_BindingMode    = IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay;
            var l_Binding        = BindingCreator.CreateBinding(l_SourceProperty, this, l_BindingMode);
            // Clearing first replaces the binding from the previous mode whenever this runs again
            // after a mode change.
            BindingOperations.ClearBinding(this, IsCheckedProperty);
            SetBinding(IsCheckedProperty, l_Binding);

            // IsEnabled has three cases: always enabled in grid mode, bound to ValueEditor.CanEdit
            // when editable and not bound from outside, and disabled when read-only.
            BindingOperations.ClearBinding(this, IsEnabledProperty);
            if (DataGridMode)
            {
                IsEnabled = true;

            }
            else if (!IsReadOnly)
            {
                if (!m_IsEnabledBound)
                {
                    l_Binding = BindingCreator.CreateOneWayBinding("ValueEditor.CanEdit", this);
                    SetBinding(IsEnabledProperty, l_Binding);
                }
            }
            else
            {
                IsEnabled = false;
            }
        }

        #endregion

        #region IEditorControl Members

        /// <summary>
        ///   This method is called when the <see cref="Value" /> property is changed.
        /// </summary>
        /// <param name="PropertyChangedEventArgs"> The <see cref="System.Windows.DependencyPropertyChangedEventArgs" /> instance containing the event data. </param>
        public virtual void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        { }

        /// <summary>
        ///   This method is called when the <see cref="ValueEditor" /> property is changed.
        /// </summary>
        /// <param name="PropertyChangedEventArgs"> The <see cref="System.Windows.DependencyPropertyChangedEventArgs" /> instance containing the event data. </param>
        public virtual void OnValueEditorChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        { }

        #endregion

        #region Button Parts

        protected override void OnMouseDown(MouseButtonEventArgs E)
        {
            if (DataGridMode)
            {
                // While the cell is not editing, the press is marked handled so it goes no
                // further. Entering edit mode is driven from OnPreviewMouseDown instead.
                var l_Cell = UiHelper.FindVisualParent<DataGridCell>(this);
                if (l_Cell != null && !l_Cell.IsEditing)
                {
                    E.Handled = true;
                }
            }
            else
            {
                base.OnMouseDown(E);
            }
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs E)
        {
            if (DataGridMode)
            {
                // Only presses whose hit visual lies inside the PART_GridCellInnerCheckBox part
                // start the edit sequence. Presses on the rest of the cell return without action.
                var l_HitTestResult = VisualTreeHelper.HitTest(this, E.GetPosition(this));
                if (l_HitTestResult == null
                    || l_HitTestResult.VisualHit == null
                    || UiHelper.FindVisualParent(l_HitTestResult.VisualHit, "PART_GridCellInnerCheckBox") == null)
                {
                    return;
                }

                var l_GridCell = UiHelper.FindVisualParent<DataGridCell>(this);
                // A cell that is already editing is left to the normal left-button handlers.
                if (l_GridCell == null || l_GridCell.IsEditing)
                {
                    return;
                }

                var l_Grid = UiHelper.FindVisualParent<DataGrid>(l_GridCell);
                if (l_Grid == null)
                {
                    return;
                }

                // Focus moves to the cell first so that BeginEdit, which acts on the grid's
                // current cell, targets the clicked cell.
                FocusHelper.FocusOnce("CheckBox.GridMode.FocusOnClick", l_GridCell);

                // Deferred through the dispatcher so the sequence runs after the current mouse
                // event has been processed. The synthetic left down and up are raised on the
                // content returned by ContentControlHelper.GetDataGridCellContent, so the editing
                // element receives a full click. CommitEdit then writes the toggled value.
                Dispatcher.BeginInvoke(new System.Action(() =>
                {
#pragma warning disable ML9997
                    l_Grid.BeginEdit();

                    bool l_ContentControl;
                    var l_Cell = ContentControlHelper.GetDataGridCellContent(l_GridCell, null, out l_ContentControl);
#pragma warning restore ML9997

                    var l_LeftMouseDownEvent = new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left);
                    l_LeftMouseDownEvent.RoutedEvent = MouseLeftButtonDownEvent;
                    l_Cell.RaiseEvent(l_LeftMouseDownEvent);

                    var l_LeftMouseUpEvent = new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left);
                    l_LeftMouseUpEvent.RoutedEvent = MouseLeftButtonUpEvent;
                    l_Cell.RaiseEvent(l_LeftMouseUpEvent);

                    l_Grid.CommitEdit();
                }));
            }
            else
            {
                base.OnPreviewMouseDown(E);
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs E)
        {
            if (DataGridMode)
            {
                // Releases outside the inner part return without calling the base handler, so a
                // click there does not toggle the box. The press handler below applies the same
                // test.
                var l_HitTestResult = VisualTreeHelper.HitTest(this, E.GetPosition(this));
                if (l_HitTestResult == null
                    || l_HitTestResult.VisualHit == null
                    || UiHelper.FindVisualParent(l_HitTestResult.VisualHit, "PART_GridCellInnerCheckBox") == null)
                {
                    return;
                }
            }

            base.OnMouseLeftButtonUp(E);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs E)
        {
            if (DataGridMode)
            {
                var l_HitTestResult = VisualTreeHelper.HitTest(this, E.GetPosition(this));
                if (l_HitTestResult == null
                    || l_HitTestResult.VisualHit == null
                    || UiHelper.FindVisualParent(l_HitTestResult.VisualHit, "PART_GridCellInnerCheckBox") == null)
                {
                    return;
                }
            }

            base.OnMouseLeftButtonDown(E);
        }

        #endregion

        #region IFocusable

        public override bool SetFocus()
        {
            // Outside grid mode, or before the template part is found, focus goes through the base
            // implementation.
            if (!DataGridMode || InnerCheckBox == null)
            {
                return base.SetFocus();
            }
            else
            {
                return FocusHelper.FocusOnce("CheckBox.IFocusable.Focus", InnerCheckBox);
            }
        }

        #endregion

        #region IIsValidatedByThis

        public bool IsValidatedByThis(FrameworkElement Element)
        {
            // Validation results on the inner template check box are attributed to this control.
            // Before the template is applied InnerCheckBox is null, so only a null element
            // matches.
            return Element == InnerCheckBox;
        }

        #endregion

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            InnerCheckBox = UiHelper.FindVisualChild<CheckBox>(this, "PART_GridCellInnerCheckBox");
        }

        protected virtual void OnIsReadonlyChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        { }

        private void UpdateValidator()
        {
            // Example: DataGridMode false, IsReadOnly true and AllowReadOnlyValidation false give
            // suspension true. Any editable or grid-mode state gives false.
            if (DataGridMode || !IsReadOnly)
            {
                SetValue(ValidateableControlAdorner.SuspendValidationProperty, false);
            }
            else
            {
                SetValue(ValidateableControlAdorner.SuspendValidationProperty, !AllowReadOnlyValidation);
            }
        }

        private static void OnDataGridModeChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var l_Control = O as EditorCheckBox;
            if (l_Control == null) { return; }

            l_Control.UpdateValidator();
            l_Control.InintBindings();
        }

        private static void OnIsReadOnlyChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var l_Control = O as EditorCheckBox;
            if (l_Control == null) { return; }

            if (l_Control.IsReadOnly)
            {
                // Read-only mode hands ValueProperty to the helper, matching the Value.Value
                // binding that InintBindings builds.
                EditorControlHelper.InitEditorControl(l_Control, ValueProperty, ValidatorProperty);

                l_Control.UpdateValidator();
            }
            else
            {
                EditorControlHelper.InitEditorControl(l_Control, ValueEditorProperty, ValidatorProperty);

                // Gives the same result UpdateValidator would give here, since an editable control
                // never suspends validation.
                l_Control.SetValue(ValidateableControlAdorner.SuspendValidationProperty, false);
            }

            // Runs before the virtual hook, so overrides see the rebuilt bindings.
            l_Control.InintBindings();
            l_Control.OnIsReadonlyChanged(PropertyChangedEventArgs);
        }

        private static void AllowValidationChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var l_Box = O as EditorCheckBox;
            if (l_Box == null) { return; }
            l_Box.UpdateValidator();
        }

        /// <summary>
        /// Set once in OnInitialized and false until then.
        /// </summary>
        private bool m_IsEnabledBound;
    }
}
