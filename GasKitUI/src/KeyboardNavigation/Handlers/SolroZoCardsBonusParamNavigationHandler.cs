/*
 * Moves focus and confirms input in the bonus card parameters view, which has a PIN box, a bonus
 * field and OK and Cancel buttons. Each update registers hint-less Enter, Up and Down triggers,
 * filtered by which control holds focus and, for some, by whether the PIN box is enabled. With the
 * PIN box enabled, pressing Down again and again cycles OK, PIN box, bonus field, OK. With it
 * disabled, Down cycles OK, bonus field, OK.
 */
using CoreCli;
using GasKitUI.Views.Pos.Sales.Basket.Notifications.Params;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class SolroZoCardsBonusParamNavigationHandler :
    GasKitNavigationHandler<SolroZoCardsBonusParamView, SolroZoCardsBonusParamViewModel>
  {
    public SolroZoCardsBonusParamNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
      : base(HotKeysManager, Log)
    {
    }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterConfirmBonusCountTrigger();
      RegisterMoveFocusToBonusTrigger();
      RegisterMoveFocusToConfirmTrigger();
      RegisterMoveFocusToPinBoxTrigger();
    }

    /// <summary>
    ///   Перемещение фокуса ввода с кнопок подтверждения или отмены и с поля ввода бонусов на поле ввода
    /// пина
    /// </summary>
    private void RegisterMoveFocusToPinBoxTrigger()
    {
      using (var adder = NewTriggerAdder("MoveFocusToPinBox")
           .ForHotKey(Keys.Down)
           .WithNoHint()
           .Build())
      {
        adder.WhenFocusWithin(x => x.OkBtn);
        // This condition pairs with the !IsEnabled conditions in RegisterMoveFocusToBonusTrigger,
        // so for any PIN box state only one Down trigger on OK or Cancel matches. For example,
        // with the PIN box disabled, Down from OK goes to the bonus field.
        adder.WhenTrue(View => View.PinBox.IsEnabled, "PinBox IsEnabled");
        adder.DoFocus(View => View.PinBox);
      }

      using (var adder = NewTriggerAdder("MoveFocusToPinBox")
           .ForHotKey(Keys.Down)
           .WithNoHint()
           .Build())
      {
        adder.WhenFocusWithin(x => x.CancelBtn);
        adder.WhenTrue(View => View.PinBox.IsEnabled, "PinBox IsEnabled");
        adder.DoFocus(View => View.PinBox);
      }

      using (var adder = NewTriggerAdder("MoveFocusToPinBox")
           .ForHotKey(Keys.Up)
           .WithNoHint()
           .Build())
      {
        // Up from the bonus field goes back to the PIN box only while the box is enabled.
        // Otherwise no trigger here handles Up.
        adder.WhenFocusWithin(x => x.BonusControl);
        adder.WhenTrue(View => View.PinBox.IsEnabled, "PinBox IsEnabled");
        adder.DoFocus(View => View.PinBox);
      }
    }

    /// <summary>
    ///   Подтверждение ввода бонусов по Enter
    /// </summary>
    private void RegisterConfirmBonusCountTrigger()
    {
      using (var adder = NewTriggerAdder("ConfirmBonusCount")
           .ForHotKey(Keys.Enter)
           .WithNoHint()
           .Build())
      {
        adder.WhenFocusWithin(x => x.BonusControl);
        // Enter in the bonus field moves focus to OK and runs the confirm command with the
        // confirm-button value, so the entry is confirmed without moving to the button first.
        adder.DoFocus(View => View.OkBtn);
        adder.DoCommand(x => x.ConfirmNotificationButtons,
          VelveTo.SalesManager.BasketManager.TSalesBasketNotifyConfirmButtons.ButtonConfirmationConfirm);
      }
    }

    /// <summary>
    ///   Перемещение фокуса ввода на кнопку подтверждения с поля ввода бонусной карты по нажатию Down
    /// </summary>
    private void RegisterMoveFocusToConfirmTrigger()
    {
      using (var adder = NewTriggerAdder("MoveFocusToConfirm")
           .ForHotKey(Keys.Down)
           .WithNoHint()
           .Build())
      {
        // The focus check here uses the control name as a string rather than a view expression.
        // Down from the bonus field goes to OK with no PIN box condition.
        adder.WhenFocusWithin("BonusControl");
        adder.DoFocus(View => View.OkBtn);
      }
    }

    /// <summary>
    ///   Перемещение фокуса ввода на поле ввода бонусов с поля пина и с кнопок
    /// </summary>
    private void RegisterMoveFocusToBonusTrigger()
    {
      using (var adder = NewTriggerAdder("MoveFocusToBonus")
           .ForHotKey(Keys.Enter)
           .WithNoHint()
           .Build())
      {
        // From the PIN box, both Enter and Down lead to the bonus field, so Enter ends PIN entry
        // by moving on rather than confirming.
        adder.WhenFocusWithin(x => x.PinBox);
        adder.DoFocus(View => View.BonusControl);
      }

      using (var adder = NewTriggerAdder("MoveFocusToBonus")
           .ForHotKey(Keys.Down)
           .WithNoHint()
           .Build())
      {
        adder.WhenFocusWithin(x => x.PinBox);
        adder.DoFocus(View => View.BonusControl);
      }

      // These two triggers share the MoveFocusToPinBox name but handle Down from OK or Cancel
      // while the PIN box is disabled, sending focus to the bonus field instead.
      using (var adder = NewTriggerAdder("MoveFocusToPinBox")
           .ForHotKey(Keys.Down)
           .WithNoHint()
           .Build())
      {
        adder.WhenFocusWithin(x => x.OkBtn);
        adder.WhenTrue(View => !View.PinBox.IsEnabled, "PinBox !IsEnabled");
        adder.DoFocus(View => View.BonusControl);
      }

      using (var adder = NewTriggerAdder("MoveFocusToPinBox")
           .ForHotKey(Keys.Down)
           .WithNoHint()
           .Build())
      {
        adder.WhenFocusWithin(x => x.CancelBtn);
        adder.WhenTrue(View => !View.PinBox.IsEnabled, "PinBox !IsEnabled");
        adder.DoFocus(View => View.BonusControl);
      }
    }
  }
}
