using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode;

namespace GasKitUI.Views.Pos.Sales.Basket.ActivePaymode
{
    [ViewModelType(typeof(DiscountCardViewModel))]
    public partial class DiscountCardControl
    {
        [ExcludeFromCodeCoverage]
        public DiscountCardControl()
        {
            InitializeComponent();
        }
    }
}
