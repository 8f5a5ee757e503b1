/*
 * Binds keyboard shortcuts for the UzbekCardTypeView form to its view model: Enter runs
 * SubmitParams and Esc runs CancelParams. DoUpdate registers the submit trigger first and then the
 * cancel trigger, and neither trigger shows a hint.
 */
using CoreCli.Log;
using GasKitUI.Views.Pos.Sales.Basket;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class UzbekCardTypeNavigationHandler : GasKitNavigationHandler<UzbekCardTypeView, UzbekCardTypeViewModel>
  {
    public UzbekCardTypeNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
    {
    }


    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterSubmitTrigger();
      RegisterCancelTrigger();
    }

    /// <summary>
    /// Отработка отмены
    /// </summary>
    private void RegisterCancelTrigger()
    {
      // Esc has no WhenFocusWithin or WhenTrue condition attached, unlike the date-picker
      // triggers, so only the hot key itself decides when CancelParams runs.
      using (var triggerAdder = NewTriggerAdder("Cancel")
                     .ForHotKey(Keys.Esc, false)
                     .WithNoHint()
                     .Build())
      {
        triggerAdder.DoCommand(x => x.CancelParams, null);
      }
    }

    /// <summary>
    /// Отработка подтверждения
    /// </summary>
    private void RegisterSubmitTrigger()
    {
      using (var triggerAdder = NewTriggerAdder("Submit")
                     .ForHotKey(Keys.Enter, false)
                     .WithNoHint()
                     .Build())
      {
        // The command is invoked with a null parameter, matching the cancel trigger.
        triggerAdder.DoCommand(x => x.SubmitParams, null);
      }
    }
  }
}
