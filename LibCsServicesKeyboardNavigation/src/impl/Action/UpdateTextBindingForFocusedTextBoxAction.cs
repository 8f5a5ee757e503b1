/*
 * Pushes the text of the focused TextBox, or of an editable ComboBox, to its binding source right
 * away. This matters for WPF TextBox.Text, whose binding by default updates its source only on
 * lost focus. The action always reports Handled.
 */
using Catel.MVVM;
using Catel.MVVM.Views;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.impl.Action
{
    internal class UpdateTextBindingForFocusedTextBoxAction<TViewType, TViewModelType> : INavigationAction<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        public ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement)
        {
            // Reads the keyboard's own focused element rather than the FocusedElement parameter,
            // which is not used.
            IInputElement focusedInputElement = Keyboard.FocusedElement;
            if (null == focusedInputElement)
            {
                return ActionResults.Handled;
            }
            // Despite the name, this is true for any editable ComboBox, whatever its text.
            bool focusedInputElementIsComboBoxWithEmptyEditableTextBox = focusedInputElement is ComboBox && (focusedInputElement as ComboBox).IsEditable;
            if (!(focusedInputElement is TextBox) && !focusedInputElementIsComboBoxWithEmptyEditableTextBox)
            {
                return ActionResults.Handled;
            }
            var focusedInputElementAsTextBox = focusedInputElement as TextBox;
            var focusedInputElementAsComboBox = focusedInputElement as ComboBox;
            System.Windows.Data.BindingExpression textBinding = null;
            if (null != focusedInputElementAsTextBox)
            {
                textBinding = focusedInputElementAsTextBox.GetBindingExpression(TextBox.TextProperty);
            }
            // ComboBox does not derive from TextBox, so at most one of the two branches finds a
            // binding.
            if (focusedInputElementIsComboBoxWithEmptyEditableTextBox)
            {
                textBinding = focusedInputElementAsComboBox.GetBindingExpression(ComboBox.TextProperty);
            }
            // A focused control with no binding on its text is left alone, and the key is still
            // consumed.
            if (null == textBinding)
            {
                return ActionResults.Handled;
            }
            textBinding.UpdateSource();
            return ActionResults.Handled;
        }
    }
}
