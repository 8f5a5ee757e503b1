/*
 * Handles keys for the popup that shows active pay mode details. Each update keeps the base popup
 * handler's registrations and adds two hint-less triggers that run the view model's ClosePopup
 * command. One trigger fires on the global show-home-screen user action. The other fires on the
 * basket screen's open-active-pay-mode-info action, so that action closes the popup it opened.
 */
using CoreCli;
using GasKitUI.Views.Pos.Sales.Basket;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class ActivePayModeDetailHandler :
    PopupContentViewModelBaseHandler<ActivePayModeDetailsView, ActivePayModeDetailsViewModel>
  {
    public ActivePayModeDetailHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
      : base(HotKeysManager, Log)
    {
    }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      // The base popup registrations run first, then the two close triggers are added.
      base.DoUpdate(HotKeysManager);
      RegisterClosePopupOnTogglePayModeInfoTrigger();
      RegisterClosePopupOnHomeTrigger();
    }

    /// <summary>
    ///   Закрытие подсказки информации о способе оплаты по Home
    /// </summary>
    private void RegisterClosePopupOnHomeTrigger()
    {
      using (var adder = NewTriggerAdder("ClosePopupOnHome")
           .ForAction(VelveTo.Configurator.TUserActions.UAGlobalShowHomeScreen)
           .WithNoHint()
           .Build())
      {
        adder.DoCommand(x => x.ClosePopup);
      }
    }

    /// <summary>
    ///   Закрытие подсказки информации о способе оплаты по действию её переключения
    /// </summary>
    private void RegisterClosePopupOnTogglePayModeInfoTrigger()
    {
      using (var adder = NewTriggerAdder("ClosePopupOnTogglePayModeInfo")
           .ForAction(VelveTo.Configurator.TUserActions.UABasketScreenOpenActivePayModeInfo)
           .WithNoHint()
           .Build())
      {
        adder.DoCommand(x => x.ClosePopup);
      }
    }
  }
}
