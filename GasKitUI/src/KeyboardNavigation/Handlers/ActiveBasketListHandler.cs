/*
 * Binds Enter to the view model's OpenBasket command while keyboard focus is inside the basket
 * list box. DoUpdate registers this one trigger: the adder is built, given its focus condition and
 * command, and disposed by the using block.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Sales.BasketList;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class ActiveBasketListHandler : GasKitNavigationHandler<ActiveBasketListControl, ActiveBasketListViewModel> 
    {
        public ActiveBasketListHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log) { }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterSelectBasketTrigger();
        }

        private void RegisterSelectBasketTrigger()
        {
            using (var Trigger = NewTriggerAdder("SelectBasket").ForHotKey(Keys.Enter).WithNoHint().Build())
            {
                // The trigger fires only while focus is somewhere within BasketListBox, so Enter
                // elsewhere in the control does not open a basket.
                Trigger.WhenFocusWithin(x => x.BasketListBox);
                Trigger.DoCommand(x => x.OpenBasket);
            }
        }

    }
}
