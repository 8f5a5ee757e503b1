/*
 * Handles keys for the list of all baskets. Its one trigger runs the view model's OpenBasket
 * command when Enter is pressed, and shows no hint.
 */
using CoreCli;
using GasKitUI.Views.Pos.Sales.BasketList;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class AllBasketListHandler :
    GasKitNavigationHandler<AllBasketListControl, AllBasketListViewModel>
  {
    public AllBasketListHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
      : base(HotKeysManager, Log)
    {
    }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterSelectBasketTrigger();
    }

    /// <summary>
    ///   Открытие выбранной корзины из списка по нажатию Enter
    /// </summary>
    private void RegisterSelectBasketTrigger()
    {
      using (var adder = NewTriggerAdder("SelectBasket")
               .ForHotKey(Keys.Enter)
               .WithNoHint()
               .Build())
      {
        // Enter counts only while focus is inside the basket list box, so Enter pressed elsewhere
        // in the control is not taken by this trigger.
        adder.WhenFocusWithin(x => x.BasketListBox);
        adder.DoCommand(x => x.OpenBasket);
      }
    }
  }
}
