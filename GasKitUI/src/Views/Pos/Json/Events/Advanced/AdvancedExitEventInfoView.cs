/*
 * Declares the advanced Catel user control for an exit event, paired with ExitEventInfoViewModel
 * through ViewModelType.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    [ViewModelType(typeof(ExitEventInfoViewModel))]
    public partial class AdvancedExitEventInfoView : UserControl
    {
        [ExcludeFromCodeCoverage]
        public AdvancedExitEventInfoView()
        {
            // Loads the layout defined in the matching XAML.
            InitializeComponent();
        }
    }
}
