/*
 * Code-behind for a WPF control tied by attribute to TsTerminalParamsViewModel and excluded from
 * code coverage.
 */
namespace GasKitUI.Views.Configuration.UnitController.Params
{
    using System.Diagnostics.CodeAnalysis;

    using LibCsBaseControls;

    using ObraLix.ViewModels.Configuration.UnitController.Params;

    [ExcludeFromCodeCoverage]
    [ViewModelType(typeof(TsTerminalParamsViewModel))]
    public partial class TsTerminalParamsControl
    {
        public TsTerminalParamsControl()
        {
            // Builds the control's elements from its paired XAML markup.
            this.InitializeComponent();
        }
    }
}
