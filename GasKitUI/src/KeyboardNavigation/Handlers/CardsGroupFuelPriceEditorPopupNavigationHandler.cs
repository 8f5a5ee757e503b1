/*
 * Adds keyboard triggers to the fuel price editor popup so that the Down and Up arrow keys move
 * focus along a fixed chain of controls: BaseLine, OwnPrice, Discount, DiscountPercent, Surcharge,
 * SurchargePercent, Restricted. DoUpdate runs the base registrations first and then adds six Down
 * triggers and six Up triggers. All twelve are built the same way: a named trigger for one key
 * with no hint, a focus condition on one control, and a control to focus. Down walks the chain
 * forward and Up walks it back, so each Down step has a matching Up step. This class adds no Down
 * trigger from Restricted and no Up trigger from BaseLine.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument;
using CoreCli.Log;
using LibCsServices.KeyboardNavigation;
using KeyboardControl = LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  /// <summary>
  /// The generic arguments tie the handler to the popup control, whose members the lambdas below
  /// select, and to the popup's view model.
  /// </summary>
  internal class CardsGroupFuelPriceEditorPopupNavigationHandler :
    PopupContentViewModelBaseHandler<CardsGroupFuelPriceEditorPopupControl, CardsGroupFuelPriceEditorPopupViewModel>
  {
    public CardsGroupFuelPriceEditorPopupNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
      : base(HotKeysManager, Log)
    {
    }


    /// <summary>
    /// No two triggers for the same key start from the same control, so the order of the calls
    /// below does not decide which control gets focus.
    /// </summary>
    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      base.DoUpdate(HotKeysManager);
      RegisterOnDownOnBasePriceTrigger();
      RegisterOnDownOnOwnFuelPriceTrigger();
      RegisterOnDownOnFuelDiscountTrigger();
      RegisterOnDownOnFuelDiscountPercentTrigger();
      RegisterOnDownOnFuelSurchargeTrigger();
      RegisterOnDownOnFuelSurchargePercentTrigger();
      RegisterOnUpOnRestrictedTrigger();
      RegisterOnUpOnFuelSurchargePercentTrigger();
      RegisterOnUpOnFuelSurchargeTrigger();
      RegisterOnUpOnFuelDiscountPercentTrigger();
      RegisterOnUpOnFuelDiscountTrigger();
      RegisterOnUpOnOwnFuelPriceTrigger();
    }
    

    #region Down navigation

    private void RegisterOnDownOnBasePriceTrigger()
    {
      // The trigger name, the Down key and the no-hint setting are fixed before Build. The
      // condition and the focus target must be set inside the using block, before the builder is
      // disposed at its end.
      using (var MyBuilder = NewTriggerAdder("DownOnBasePrice").ForHotKey(KeyboardControl.Keys.Down, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.BaseLine);
        // With focus in BaseLine, Down moves it to OwnPrice. Five more Down presses pass Discount,
        // DiscountPercent, Surcharge and SurchargePercent and reach Restricted.
        MyBuilder.DoFocus((View) => View.OwnPrice);
      }
    }

    private void RegisterOnDownOnOwnFuelPriceTrigger()
    {
      // Each trigger gets its own name, made from the direction and the control it starts from.
      using (var MyBuilder = NewTriggerAdder("DownOnOwnFuelPrice").ForHotKey(KeyboardControl.Keys.Down, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.OwnPrice);
        MyBuilder.DoFocus((View) => View.Discount);
      }
    }

    private void RegisterOnDownOnFuelDiscountTrigger()
    {
      using (var MyBuilder = NewTriggerAdder("DownOnFuelDiscount").ForHotKey(KeyboardControl.Keys.Down, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.Discount);
        MyBuilder.DoFocus((View) => View.DiscountPercent);
      }
    }

    private void RegisterOnDownOnFuelDiscountPercentTrigger()
    {
      using (var MyBuilder = NewTriggerAdder("DownOnFuelDiscountPercent").ForHotKey(KeyboardControl.Keys.Down, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.DiscountPercent);
        MyBuilder.DoFocus((View) => View.Surcharge);
      }
    }

    private void RegisterOnDownOnFuelSurchargeTrigger()
    {
      using (var MyBuilder = NewTriggerAdder("DownOnFuelSurcharge").ForHotKey(KeyboardControl.Keys.Down, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.Surcharge);
        MyBuilder.DoFocus((View) => View.SurchargePercent);
      }
    }

    private void RegisterOnDownOnFuelSurchargePercentTrigger()
    {
      using (var MyBuilder = NewTriggerAdder("DownOnFuelSurchargePercent").ForHotKey(KeyboardControl.Keys.Down, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.SurchargePercent);
        // Restricted is the last stop going down, because no Down trigger starts from it.
        MyBuilder.DoFocus((View) => View.Restricted);
      }
    }

    #endregion

    #region Up navigation

    private void RegisterOnUpOnRestrictedTrigger()
    {
      // This trigger reverses the step made at the end of the Down chain, sending focus from
      // Restricted back to SurchargePercent.
      using (var MyBuilder = NewTriggerAdder("UpOnRestricted").ForHotKey(KeyboardControl.Keys.Up, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.Restricted);
        MyBuilder.DoFocus((View) => View.SurchargePercent);
      }
    }

    private void RegisterOnUpOnFuelSurchargePercentTrigger()
    {
      using (var MyBuilder = NewTriggerAdder("UpOnFuelSurchargePercent").ForHotKey(KeyboardControl.Keys.Up, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.SurchargePercent);
        MyBuilder.DoFocus((View) => View.Surcharge);
      }
    }

    private void RegisterOnUpOnFuelSurchargeTrigger()
    {
      using (var MyBuilder = NewTriggerAdder("UpOnFuelSurcharge").ForHotKey(KeyboardControl.Keys.Up, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.Surcharge);
        MyBuilder.DoFocus((View) => View.DiscountPercent);
      }
    }

    private void RegisterOnUpOnFuelDiscountPercentTrigger()
    {
      using (var MyBuilder = NewTriggerAdder("UpOnFuelDiscountPercent").ForHotKey(KeyboardControl.Keys.Up, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.DiscountPercent);
        MyBuilder.DoFocus((View) => View.Discount);
      }
    }

    private void RegisterOnUpOnFuelDiscountTrigger()
    {
      using (var MyBuilder = NewTriggerAdder("UpOnFuelDiscount").ForHotKey(KeyboardControl.Keys.Up, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.Discount);
        MyBuilder.DoFocus((View) => View.OwnPrice);
      }
    }

    private void RegisterOnUpOnOwnFuelPriceTrigger()
    {
      // This is the last Up step, because no Up trigger starts from BaseLine. Six Up presses from
      // Restricted therefore end at BaseLine.
      using (var MyBuilder = NewTriggerAdder("UpOnOwnFuelPrice").ForHotKey(KeyboardControl.Keys.Up, false)
        .WithNoHint().Build())
      {
        MyBuilder.WhenFocusWithin((View) => View.OwnPrice);
        MyBuilder.DoFocus((View) => View.BaseLine);
      }
    }

    #endregion
  }
}
