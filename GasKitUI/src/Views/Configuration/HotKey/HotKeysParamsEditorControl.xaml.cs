using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using ObraLix.ViewModels.Configuration.HotKey;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.HotKey
{
    [ViewModelType(typeof(HotKeyParamsEditorViewModel))]
    public partial class HotKeysParamsEditorControl
    { 
        [ExcludeFromCodeCoverage]
        public HotKeysParamsEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// While the key field has the focus the view model holds the keyboard navigation, so a pressed
        /// combination reaches the field instead of the screens' hot keys.
        /// </summary>
        private void HotKeyTextBox_KeyboardFocusChanged(object Sender, System.Windows.Input.KeyboardFocusChangedEventArgs E)
        {
            var viewModel = ViewModel as HotKeyParamsEditorViewModel;
            if (viewModel != null)
                viewModel.IsHotKeyControlFocused = hotKeyTextBox.IsKeyboardFocused;
        }

        /// <summary>
        /// The pressed key becomes the hot key, with the modifiers held down; a modifier alone sets nothing.
        /// </summary>
        private void HotKeyTextBox_PreviewKeyDown(object Sender, KeyEventArgs E)
        {
            var viewModel = ViewModel as HotKeyParamsEditorViewModel;
            var key = E.Key == Key.System ? E.SystemKey : E.Key;
            if (viewModel == null || key == Key.LeftCtrl || key == Key.RightCtrl || key == Key.LeftAlt || key == Key.RightAlt
                || key == Key.LeftShift || key == Key.RightShift || key == Key.LWin || key == Key.RWin)
                return;

            var modifiers = Keyboard.Modifiers;
            viewModel.IsCtrl = (modifiers & ModifierKeys.Control) != 0;
            viewModel.IsAlt = (modifiers & ModifierKeys.Alt) != 0;
            viewModel.IsShift = (modifiers & ModifierKeys.Shift) != 0;
            viewModel.IsWin = (modifiers & ModifierKeys.Windows) != 0;
            viewModel.VirtualKeyCode = key;
            E.Handled = true;
        }
    }
}
