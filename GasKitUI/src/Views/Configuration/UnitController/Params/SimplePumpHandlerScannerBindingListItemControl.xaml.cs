/*
 * Code-behind for a WPF list item control tied by attribute to
 * SimplePumpHandlerScannerBindingItemViewModel and excluded from coverage.
 */
namespace GasKitUI.Views.Configuration.UnitController.Params
{
    using System.Diagnostics.CodeAnalysis;

    using LibCsBaseControls;

    using ObraLix.ViewModels.Configuration.UnitController.Params;

    [ExcludeFromCodeCoverage]
    [ViewModelType(typeof(SimplePumpHandlerScannerBindingItemViewModel))]
    public partial class SimplePumpHandlerScannerBindingListItemControl
    {
        public SimplePumpHandlerScannerBindingListItemControl()
        {
            // Builds the item's elements from its paired XAML markup; the constructor does nothing
            // else.
            this.InitializeComponent();
        }
    }
}
