/*
 * Item control whose declared view model type is a placeholder that reports invalid and holds an
 * empty-string item; a null view model or that placeholder is not treated as valid. On every view
 * model change, only the display text's binding is cleared before the display binding is set
 * again.
 */
using System.Windows;
using System.Windows.Controls;
using Catel.Windows.Data;
using LibCsBaseControls;
using LibCsMvvm.ViewModels;

namespace LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates
{
    [ViewModelType(typeof(OperatorSimpleIdBoundItemControl.DummyViewModel))]
    public class OperatorSimpleIdBoundItemControl : SimpleIdBoundItemControl
    {

        protected override bool IsValidViewModel => ViewModel != null && !(ViewModel is DummyViewModel);

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
            BindingHelper.ClearBinding(contentText, TextBlock.TextProperty);
            SetDisplayContentBinding();
        }

        public class DummyViewModel : ViewModelBase
        {
            public bool IsValid => false;
            public object Item => string.Empty;
        }
    }
}
