/*
 * Code-behind for the advanced XAML view of a pump stop event, tagged with
 * PumpStopEventInfoViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedPumpStopEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(PumpStopEventInfoViewModel))]
    public partial class AdvancedPumpStopEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public AdvancedPumpStopEventInfoView()
        {
            // Creates the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
