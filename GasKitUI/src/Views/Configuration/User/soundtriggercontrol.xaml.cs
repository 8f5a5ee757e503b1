/*
 * Code-behind for the sound trigger control, tied by attribute to SoundTriggerViewModel. The
 * constructor only loads XAML and adds no view model handling.
 */
namespace GasKitUI.Views.Configuration.User {
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using LibCsBaseControls;
    using ObraLix.ViewModels.Configuration.User;

    [ViewModelType(typeof(SoundTriggerViewModel))]
    public partial class SoundTriggerControl {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [ExcludeFromCodeCoverage]
        public SoundTriggerControl() {
            this.InitializeComponent();
        }
    }
}
