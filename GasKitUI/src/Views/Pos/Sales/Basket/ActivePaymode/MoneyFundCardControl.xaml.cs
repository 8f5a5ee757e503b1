using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode;

namespace GasKitUI.Views.Pos.Sales.Basket.ActivePaymode
{
    [ViewModelType(typeof(MoneyFundCardViewModel))]
    public partial class MoneyFundCardControl
    {
        [ExcludeFromCodeCoverage]
        public MoneyFundCardControl()
        {
            InitializeComponent();
        }
    }
}
