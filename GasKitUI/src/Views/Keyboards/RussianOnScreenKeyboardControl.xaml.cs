/*
 * Code-behind of a XAML keyboard control, declared with the same language keyboard view model type
 * as the English keyboard.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Views.Keyboards
{
    [ViewModelTypeAttribute(typeof(LanguageOnScreenKeyboardViewModel))]
    public partial class RussianOnScreenKeyboardControl
    {
        [ExcludeFromCodeCoverage]
        public RussianOnScreenKeyboardControl()
        {
            // Builds the control from its XAML markup.
            InitializeComponent();
        }
    }
}
