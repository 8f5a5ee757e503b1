/*
 * Grid version of EditorComboBox that implements ICanFallback through a fallback proxy, with
 * ItemsCollectionView as the editing source. A coerce callback keeps the drop-down closed while
 * that view reports CanEdit false. Commit lets an open drop-down accept its selection through a
 * synthetic Enter key; otherwise it pushes the Text and SelectedItem bindings before the proxy
 * commits. Closing the drop-down inside a DataGrid cancels or commits the grid edit.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using LibCsBaseControls.Helpers;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class GridEditorComboBox : EditorComboBox, ICanFallback
    {
        #region LifeCycle

        public GridEditorComboBox()
        {
            m_FallbackProxy = GridControlHelper.GetFallbackProxy(this);
        }

        static GridEditorComboBox()
        {
            // The ComboBox default value and change callback are copied, so the only addition is
            // the coerce step.
            var l_MetaData = IsDropDownOpenProperty.GetMetadata(typeof(ComboBox));
            IsDropDownOpenProperty.OverrideMetadata(typeof(GridEditorComboBox), new FrameworkPropertyMetadata(l_MetaData.DefaultValue, l_MetaData.PropertyChangedCallback, IsDropDownOpenCoerceCallback));
        }

        private static object IsDropDownOpenCoerceCallback(DependencyObject D, object Basevalue)
        {
            var l_Control = D as GridEditorComboBox;
            if (l_Control == null)
            {
                return Basevalue;
            }

            return l_Control.OnIsDropDownOpenCoerce(Basevalue);
        }

        private object OnIsDropDownOpenCoerce(object Basevalue)
        {
            if (ItemsCollectionView == null)
            {
                return Basevalue;
            }

            // A view that cannot be edited forces false, so the drop-down cannot open. With no
            // view, the requested value stands.
            if (!ItemsCollectionView.CanEdit)
            {
                return false;
            }

            return Basevalue;
        }

        #endregion

        #region IControlFallback Members

        public void StartEditing()
        {
            m_FallbackProxy.StartEditing(ItemsCollectionView);
        }

        public void Commit()
        {
            if (IsDropDownOpen)
            {
                // KeyEventArgs takes the active presentation source, so the Enter key is raised
                // only when one exists.
                if (Keyboard.PrimaryDevice.ActiveSource != null)
                {
                    // Enter with the drop-down open lets the combo box take the highlighted item
                    // and close. OnDropDownClosed then commits the grid edit; the proxy commit is
                    // not called on this path.
                    var l_KeyArgs = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.Enter);
                    l_KeyArgs.RoutedEvent = KeyDownEvent;
                    RaiseEvent(l_KeyArgs);
                }
            }
            else
            {
                // With the drop-down closed, both the typed text and the selected item are pushed
                // to their sources before the proxy commits.
                var l_BindingExpession = BindingOperations.GetBindingExpression(this, TextProperty);
                if (l_BindingExpession != null)
                {
                    l_BindingExpession.UpdateSource();
                }

                l_BindingExpession = BindingOperations.GetBindingExpression(this, Selector.SelectedItemProperty);
                if (l_BindingExpession != null)
                {
                    l_BindingExpession.UpdateSource();
                }

                m_FallbackProxy.Commit();
            }
        }

        public void FallBack()
        {
            m_FallbackProxy.FallBack();
        }

        #endregion

        #region EditorComboBox

        protected override void OnDropDownClosed(System.EventArgs e)
        {
            var l_Grid = UiHelper.FindVisualParent<DataGrid>(this);
            if (l_Grid == null) 
            {
                return;
            }

            // IsClosedByEscape selects between cancelling and committing the surrounding grid
            // edit. Outside a DataGrid the method returns before the base handler.
            if (IsClosedByEscape)
            {
                l_Grid.CancelEdit();
            }
            else
            {
                l_Grid.CommitEdit();
            }
            base.OnDropDownClosed(e);
        }

        #endregion

        private readonly GridControlHelper.ICanFallbackProxy m_FallbackProxy;
    }
}
