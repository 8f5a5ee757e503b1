/*
 * Holds the fuel selector popup triggers shared by the "AddFuel" and "ChangeFuel" handlers. They
 * are added as custom triggers on top of PopupListContentViewModelBaseHandler. There is one
 * pump-select trigger per entry in the hot-key manager's CommonPumps, and each one runs SelectPump
 * with that pump's device id. Left and Right run PrevNozzle and NextNozzle. The subclasses supply
 * only the tag and the close action.
 */
using GasKitUI.Views.Pos.Sales.Basket.FuelSelector;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket.FuelSelector;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Linq.Expressions;
using LibCsServices.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal abstract class FuelSelectorPopupNavigationHandlerBase
    : PopupListContentViewModelBaseHandler<FuelSelectorPopupControl, FuelSelectorPopupViewModel>
  {
    /// <summary>
    /// The tag is passed to the base handler unchanged.
    /// </summary>
    protected FuelSelectorPopupNavigationHandlerBase(IGasKitHotKeysManager HotKeysManager, string Tag, CoreCli.Log.ILog Log)
      : base(HotKeysManager, Tag, Log)
    {}

    protected override void DoUpdateCustomTriggers(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterPumpsSelectTrigger(HotKeysManager);
      RegisterNextNozzleTrigger();
      RegisterPrevNozzleTrigger();
    }

    private void RegisterPrevNozzleTrigger()
    {
      // The nozzle triggers pass IsRepeatAllowed true, while the pump triggers pass false.
      using (var builder = NewTriggerAdder("PrevNozzle").ForHotKey(Keys.Left, IsRepeatAllowed: true).WithNoHint().Build())
      {
        builder.DoCommand(x => x.PrevNozzle);
      }
    }

    private void RegisterNextNozzleTrigger()
    {
      using (var builder = NewTriggerAdder("NextNozzle").ForHotKey(Keys.Right, IsRepeatAllowed: true).WithNoHint().Build())
      {
        builder.DoCommand(x => x.NextNozzle);
      }
    }

    private void RegisterPumpsSelectTrigger(IGasKitHotKeysManager HotKeysManager)
    {
      // One trigger is added per pump entry. If CommonPumps is empty, no pump trigger is added,
      // but the nozzle triggers are still registered.
      foreach (var pumpKeyInfo in HotKeysManager.CommonPumps)
      {
        RegisterSelectFuelPumpTrigger(pumpKeyInfo);
      }
    }

    private void RegisterSelectFuelPumpTrigger(DeviceHotKeyInfo<CoreCs.BaseTypes.CPump> PumpKeyInfo)
    {
      var hotKeyInfo = PumpKeyInfo.HotKeyInfo;
      // If DeviceId.GetValue() returns 3, the control name is "Pump3". The trigger name appends
      // DeviceId itself rather than GetValue(), so it follows that type's string form.
      var controlName = "Pump" + PumpKeyInfo.DeviceId.GetValue();
      using (var builder = NewTriggerAdder("SelectPump" + PumpKeyInfo.DeviceId)
                                          .ForHotKey(hotKeyInfo, IsRepeatAllowed: false)
                                          .ForControl(controlName)
                                          .Build())
      {
        // The device id is passed as the command argument, which tells SelectPump which pump the
        // key belongs to.
        builder.DoCommand(x => x.SelectPump, PumpKeyInfo.DeviceId);
      }
    }
  }
}
