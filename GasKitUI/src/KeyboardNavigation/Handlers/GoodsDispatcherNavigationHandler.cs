/*
 * Registers three triggers for the goods purchase dispatcher. Each trigger is bound to a
 * configured user action rather than a fixed key, and to the view member given in ForControl. The
 * triggers run the view-model commands OpenGoodsSelector, IncrementAmount and DecrementAmount.
 * None of them has a focus condition, unlike the triggers in the basket list handlers.
 */
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket;
using LibCsServices.KeyboardNavigation;
using GasKitUI.Views.Pos.Sales.Basket;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class GoodsDispatcherNavigationHandler : GasKitNavigationHandler<GoodsPurchaseDispatcherControl, GoodsPurchaseDispatcherViewModel>
  {
    public GoodsDispatcherNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
      : base(HotKeysManager, Log)
    { }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      OpenGoodsSelector();
      IncrementAmount();
      DecrementAmount();
    }

    private void OpenGoodsSelector()
    {
      using (var builder = NewTriggerAdder("OpenGoodsSelector")
                              .ForAction(TUserActions.GdOpenGoodsSelector)
                              .ForControl(x => x.OpenGoodsSelector)
                              .Build())
      {
        builder.DoCommand(x => x.OpenGoodsSelector);
      }
    }

    private void IncrementAmount()
    {
      // The amount triggers use the basket screen actions UABasketScreenIncrementAmount and
      // UABasketScreenDecrementAmount, not Gd-prefixed ones.
      using (var builder = NewTriggerAdder("IncrementAmount")
                              .ForAction(TUserActions.UABasketScreenIncrementAmount)
                              .ForControl(x => x.IncrementAmount)
                              .Build())
      {
        builder.DoCommand(x => x.IncrementAmount);
      }
    }

    private void DecrementAmount()
    {
      using (var builder = NewTriggerAdder("DecrementAmount")
                              .ForAction(TUserActions.UABasketScreenDecrementAmount)
                              .ForControl(x => x.DecrementAmount)
                              .Build())
      {
        builder.DoCommand(x => x.DecrementAmount);
      }
    }
  }
}
