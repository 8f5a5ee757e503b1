/*
 * Code-behind for a WPF control tied by attribute to MobilePayParamsViewModel and excluded from
 * code coverage.
 */
namespace GasKitUI.Views.Configuration.UnitController.Params
{
    using System.Diagnostics.CodeAnalysis;

    using LibCsBaseControls;

    using ObraLix.ViewModels.Configuration.UnitController.Params;

    [ExcludeFromCodeCoverage]
    [ViewModelType(typeof(MobilePayParamsViewModel))]
    public partial class MobilePayParamsControl
    {
        public MobilePayParamsControl()
        {
            // Builds the control's elements from its paired XAML markup.
            this.InitializeComponent();
        }
    }
}
