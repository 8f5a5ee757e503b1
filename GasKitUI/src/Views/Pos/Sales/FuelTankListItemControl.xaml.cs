using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales;

namespace GasKitUI.Views.Pos.Sales
{
    [ViewModelType(typeof(FuelTankListItemViewModel))]
    public partial class FuelTankListItemControl
    {
        [ExcludeFromCodeCoverage]
        public FuelTankListItemControl()
        {
            InitializeComponent();
        }
    }
}
