/*
 * Code-behind for the advanced XAML view of a nozzle state correction event, tagged with
 * NozzleStateCorrectionEventInfoViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedNozzleStateCorrectionEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(NozzleStateCorrectionEventInfoViewModel))]
    public partial class AdvancedNozzleStateCorrectionEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public AdvancedNozzleStateCorrectionEventInfoView()
        {
            // Without this call, the controls declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
