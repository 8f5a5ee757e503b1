/*
 * View model for the list of all baskets. It passes its basket list, navigation and command
 * factory straight to BaseBasketListViewModel and adds no behaviour.
 */
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales.BasketList;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.BasketList
{
    public class AllBasketListViewModel: BaseBasketListViewModel
    {
        public AllBasketListViewModel(IBasketList BasketList, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory)
            : base(BasketList, GasKitNavigation, GkCommandFactory)
        {
        }
    }
}
