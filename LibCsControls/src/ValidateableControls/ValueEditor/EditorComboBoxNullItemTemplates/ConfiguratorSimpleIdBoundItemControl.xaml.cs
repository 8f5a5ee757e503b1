/*
 * Item control whose declared view model type is a placeholder that reports invalid and holds an
 * empty-string item. A null view model or that placeholder does not count as a real view model. On
 * every view model change, both the display text's binding and its local value are cleared before
 * the base sets the display binding again.
 */
using System.Windows;
using System.Windows.Controls;
using Catel.Windows.Data;
using LibCsBaseControls;
using LibCsMvvm.ViewModels;

namespace LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates
{
    [ViewModelType(typeof(ConfiguratorSimpleIdBoundItemControl.DummyViewModel))]
    public class ConfiguratorSimpleIdBoundItemControl : SimpleIdBoundItemControl
    {
        protected override bool IsValidViewModel => ViewModel != null && !(ViewModel is DummyViewModel);

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
            BindingHelper.ClearBinding(contentText, TextBlock.TextProperty);
            contentText.ClearValue(TextBlock.TextProperty);
            SetDisplayContentBinding();
        }

        public class DummyViewModel : ViewModelBase
        {
            public bool IsValid => false;
            public object Item => string.Empty;
        }
    }
}
