/*
 * Code-behind for the advanced XAML view of a pump start event, tagged with
 * PumpStartEventInfoViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedPumpStartEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(PumpStartEventInfoViewModel))]
    public partial class AdvancedPumpStartEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public AdvancedPumpStartEventInfoView()
        {
            // Builds the controls described in the paired XAML file.
            InitializeComponent();
        }
    }
}
