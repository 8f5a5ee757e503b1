/*
 * Code-behind for the advanced XAML view of a nozzle bindings changed event, tagged with
 * NozzleBindingsChangedEventInfoViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedNozzleBindingsChangedEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(NozzleBindingsChangedEventInfoViewModel))]
    public partial class AdvancedNozzleBindingsChangedEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public AdvancedNozzleBindingsChangedEventInfoView()
        {
            // Loads the controls declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
