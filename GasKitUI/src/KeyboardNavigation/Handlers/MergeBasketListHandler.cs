/*
 * Registers two triggers for the merge basket list. Space, shown with no hint, runs SelectBasket.
 * The UASalesScreenMergeBaskets action, bound to the MergeBaskets control, runs MergeBaskets. Both
 * triggers apply only while focus lies within BasketsListBox. The select trigger is registered
 * before the merge trigger.
 */
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using GasKitUI.Views.Pos.Sales.BasketList;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class MergeBasketListHandler : GasKitNavigationHandler<MergeBasketListControl, MergeBasketListViewModel>
  {
    public MergeBasketListHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
      : base(HotKeysManager, Log)
    { }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterSelectBasketTrigger();
      RegisterMergeTrigger();
    }

    private void RegisterMergeTrigger()
    {
      using (var builder = NewTriggerAdder("MergeSelected")
                              .ForAction(TUserActions.UASalesScreenMergeBaskets)
                              .ForControl(x => x.MergeBaskets)
                              .Build())
      {
        // This focus condition also limits the action-bound merge trigger, so it matches only
        // while focus is within the list.
        builder.WhenFocusWithin(x => x.BasketsListBox);
        builder.DoCommand(x => x.MergeBaskets);
      }
    }

    private void RegisterSelectBasketTrigger()
    {
      using (var builder = NewTriggerAdder("SelectBasket")
                              .ForHotKey(Keys.Space)
                              .WithNoHint()
                              .Build())
      {
        builder.WhenFocusWithin(x => x.BasketsListBox);
        builder.DoCommand(x => x.SelectBasket);
      }
    }
  }
}
