/*
 * Code-behind for the WPF list item control TsTerminalFuelPumpBindingListItemControl, tied by
 * attribute to TsTerminalFuelPumpBindingItemViewModel.
 */
namespace GasKitUI.Views.Configuration.UnitController.Params
{
    using System.Diagnostics.CodeAnalysis;

    using LibCsBaseControls;

    using ObraLix.ViewModels.Configuration.UnitController.Params;

    [ExcludeFromCodeCoverage]
    [ViewModelType(typeof(TsTerminalFuelPumpBindingItemViewModel))]
    public partial class TsTerminalFuelPumpBindingListItemControl
    {
        public TsTerminalFuelPumpBindingListItemControl()
        {
            // Builds the item's elements from its paired XAML markup; the constructor does nothing
            // else.
            this.InitializeComponent();
        }
    }
}
