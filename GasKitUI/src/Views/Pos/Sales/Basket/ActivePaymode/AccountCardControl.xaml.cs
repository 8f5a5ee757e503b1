using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode;

namespace GasKitUI.Views.Pos.Sales.Basket.ActivePaymode
{
    [ViewModelType(typeof(AccountCardViewModel))]
    public partial class AccountCardControl
    {
        [ExcludeFromCodeCoverage]
        public AccountCardControl()
        {
            InitializeComponent();
        }
    }
}
