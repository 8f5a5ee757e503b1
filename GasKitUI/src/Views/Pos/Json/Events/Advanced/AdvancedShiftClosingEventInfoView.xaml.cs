/*
 * Code-behind for the advanced XAML view of a shift closing event, tagged with
 * ShiftClosingEventInfoViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedShiftClosingEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(ShiftClosingEventInfoViewModel))]
    public partial class AdvancedShiftClosingEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public AdvancedShiftClosingEventInfoView()
        {
            // Builds the controls described in the paired XAML file.
            InitializeComponent();
        }
    }
}
