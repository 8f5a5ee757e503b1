using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales.Basket;

namespace GasKitUI.Views.Pos.Sales.Basket
{
    [ViewModelType(typeof(SalesListItemViewModel))]
    public partial class SalesListItemControl
    {
        [ExcludeFromCodeCoverage]
        public SalesListItemControl()
        {
            InitializeComponent();
        }
    }
}
