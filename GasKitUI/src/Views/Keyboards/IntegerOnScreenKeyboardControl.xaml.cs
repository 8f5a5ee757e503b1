/*
 * Code-behind of a XAML keyboard control, declared with the general keyboard view model rather
 * than the language one.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Views.Keyboards
{
    [ViewModelTypeAttribute(typeof(OnScreenKeyboardViewModel))]
    public partial class IntegerOnScreenKeyboardControl
    {
        [ExcludeFromCodeCoverage]
        public IntegerOnScreenKeyboardControl()
        {
            // Builds the control from its XAML markup.
            InitializeComponent();
        }
    }
}
