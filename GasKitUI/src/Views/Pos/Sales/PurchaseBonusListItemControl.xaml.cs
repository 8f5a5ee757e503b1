using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales;

namespace GasKitUI.Views.Pos.Sales
{
    [ViewModelType(typeof(PurchaseBonusListItemViewModel))]
    public partial class PurchaseBonusListItemControl
    {
        [ExcludeFromCodeCoverage]
        public PurchaseBonusListItemControl()
        {
            InitializeComponent();
        }
    }
}
