/*
 * User control for a double-value on-screen keyboard, sharing OnScreenKeyboardViewModel with the
 * date keyboard.
 */
using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Views.Keyboards
{

    [ViewModelType(typeof(OnScreenKeyboardViewModel))]
    public partial class DoubleOnScreenKeyboardControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DoubleOnScreenKeyboardControl()
        {
            // Loads the keyboard layout declared in this class's XAML.
            this.InitializeComponent();
        }
    }
}
