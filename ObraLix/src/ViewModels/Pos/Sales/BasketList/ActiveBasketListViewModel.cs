/*
 * View model for the active basket list. It adds nothing to BaseBasketListViewModel and only
 * forwards the basket list, navigation and command factory to it.
 */
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales.BasketList;

namespace ObraLix.ViewModels.Pos.Sales.BasketList
{
    public class ActiveBasketListViewModel : BaseBasketListViewModel
    {
        public ActiveBasketListViewModel(IBasketList BasketList, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory)
            : base(BasketList, GasKitNavigation, GkCommandFactory)
        {
        }
    }
}
