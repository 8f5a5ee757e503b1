/*
 * Code-behind for a WPF control tied by attribute to PumpMonitorParamsViewModel and excluded from
 * code coverage.
 */
namespace GasKitUI.Views.Configuration.UnitController.Params
{
    using System.Diagnostics.CodeAnalysis;

    using LibCsBaseControls;

    using ObraLix.ViewModels.Configuration.UnitController.Params;

    [ExcludeFromCodeCoverage]
    [ViewModelType(typeof(PumpMonitorParamsViewModel))]
    public partial class PumpMonitorParamsControl
    {
        public PumpMonitorParamsControl()
        {
            // Builds the control's elements from its paired XAML markup.
            this.InitializeComponent();
        }
    }
}
