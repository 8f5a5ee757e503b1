using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales;

namespace GasKitUI.Views.Pos.Sales
{
    [ViewModelType(typeof(SalesListItemFuelPurchaseViewModel))]
    public partial class SalesListItemFuelPurchaseControl
    {
        [ExcludeFromCodeCoverage]
        public SalesListItemFuelPurchaseControl()
        {
            InitializeComponent();
        }
    }
}
