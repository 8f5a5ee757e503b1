/*
 * Static property-change callback that casts the sender to RetailSalesViewModel and forwards the
 * arguments to its instance OnSelectedPurchaseChanged.
 */
using Catel.Data;
using ObraLix.ViewModels.Pos.Sales.Basket;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales {
    public partial class RetailSalesViewModel : GkViewModelBase, IBasketViewModel {
        private static void OnSelectedPurchaseChanged(object Sender, AdvancedPropertyChangedEventArgs Args) {
            ((RetailSalesViewModel)Sender).OnSelectedPurchaseChanged(Args);
        }
    }
}
