using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales.Basket;

namespace GasKitUI.Views.Pos.Sales.Basket
{
    [ViewModelType(typeof(PayModeInfoViewModel))]
    public partial class PayModeInfoControl
    {
        [ExcludeFromCodeCoverage]
        public PayModeInfoControl()
        {
            InitializeComponent();
        }
    }
}
