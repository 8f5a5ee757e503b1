/*
 * User control for a special-symbols on-screen keyboard, tagged with
 * LanguageOnScreenKeyboardViewModel rather than OnScreenKeyboardViewModel.
 */
using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Views.Keyboards

{
    [ViewModelType(typeof(LanguageOnScreenKeyboardViewModel))]
    public partial class SpecSymbolsOnScreenKeyboardControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public SpecSymbolsOnScreenKeyboardControl()
        {
            // Loads the symbol layout declared in this class's XAML.
            this.InitializeComponent();
        }
    }
}
