/*
 * Code-behind for one item control in the basket's goods purchase list, linked by attribute to
 * GoodsPurchaseListItemViewModel; the constructor only builds the XAML-declared content.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.Views.Pos.Sales.Basket;
using ObraLix.ViewModels.Pos.Sales;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.Basket
{
    /// <summary> Interaction logic for GoodsPurchaseListItemControl.xaml. </summary>
    [ViewModelType(typeof(GoodsPurchaseListItemViewModel))]
    public partial class GoodsPurchaseListItemControl
    {
        [ExcludeFromCodeCoverage]
        public GoodsPurchaseListItemControl()
        {
            InitializeComponent();
        }
    }
}
