/*
 * Maps keyboard shortcuts and user actions on the basket screen to commands and focus moves of
 * BasketViewModel and BasketView. DoUpdate is the entry point: it calls each Register method, and
 * for pumps, pay modes and additional payments it registers one trigger per entry in the hot-keys
 * manager's lists. Each Register method builds a trigger with NewTriggerAdder, picks a user action
 * or a raw hot key, optionally ties it to a control, adds guard conditions, and attaches a command
 * or custom action inside a using block that disposes the adder. The traverse-inputs action runs
 * MoveFocusOnMultiply, which gathers the input controls and hands an ordered queue to MoveFocus to
 * cycle keyboard focus.
 */
namespace GasKitUI.KeyboardNavigation.Handlers
{
    using System.Collections.Generic;
    using System.Linq;
    using Catel.Collections;
    using Catel.IoC;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Containers;
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Services.KeyboardNavigation;
    using global::LibCsBaseControls.Helpers.FocusHelper;
    using global::LibCsControls;
    using global::LibCsServices.KeyboardNavigation.KeyboardControl;
    using ObraLix.ViewModels.Pos.Sales.Basket;
    using Views.Pos.Sales.Basket;

    internal class BasketNavigationHandler : GasKitNavigationHandler<BasketView, BasketViewModel>
    {
        #region Fields

        /// <summary>
        /// Logger resolved in the constructor and used by MoveFocusOnMultiply and MoveFocus for
        /// trace, warning and error messages.
        /// </summary>
        private readonly ILog m_Log;

        #endregion

        #region Constructors and Destructors

        public BasketNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
            // The logger comes from IoC.Instance, not from the Log argument, which only reaches
            // the base constructor; DuplicateAdd is given a name for this handler.
            m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("KeyboardNavigation.BasketNavigationHandler");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Registers every trigger of the screen. The per-device triggers follow the lists in the
        /// HotKeysManager argument, so an empty CommonPumps list yields no pump trigger, and a
        /// device listed twice yields two adders built with the same name.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterOpenSalesTrigger();
            RegisterMoveFocusOnMultiplyTrigger();
            RegisterTakeBasketTrigger();
            RegisterPromoteBasketTrigger();
            RegisterCloseEmergencyBasketTrigger();
            RegisterCloseBasketTrigger();
            RegisterAdditionalPayModeInfoTrigger();
            RegisterToggleMiscTrigger();
            RegisterIgnorePayTypeComboboxTrigger();
            RegisterAddFuelPurchaseTrigger();
            RegisterAddGoodsPurchaseTrigger();
            RegisterRemovePurchaseTrigger();
            RegisterNextPurchaseTrigger();
            RegisterPrevPurchaseTrigger();
            RegisterPrintSaleChequeTrigger();
            RegisterPrintStornoChequeTrigger();
            ResgisterSwitchToBasketScreenTrigger();
            RegisterNewBasketTrigger();
            // One create-order trigger per pump hot key and one pay-mode trigger per pay-mode hot
            // key.
            HotKeysManager.CommonPumps.ForEach(RegisterCreatePumpOrderTrigger);
            HotKeysManager.CommonPayModes.ForEach(RegisterPayModeTrigger);
            RegisterPrintNonFiscalChequeTrigger();
            RegisterPrintOverfillChequeTrigger();
            RegisterPrintReceiptChequeTrigger();
            RegisterOnlineChequeParamsTrigger();
            RegisterCustomerOfdParamsTrigger();
            RegisterUzbekCardTypeTrigger();
            RegisterPrintRepeatChequeTrigger();
            HotKeysManager.AdditionalPayments.ForEach(RegisterAdditionalPaymentTrigger);
        }

        private void RegisterOnlineChequeParamsTrigger()
        {
            // Action-only trigger with no control and no hint; when the action fires, the view
            // model's OpenOnlineChequeParams command runs. The next two methods follow the same
            // pattern.
            using (var Adder = NewTriggerAdder("OnlineChequeParams").ForAction(TUserActions.UABasketScreenOnlineChequeParams).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.OpenOnlineChequeParams);
            }
        }

        private void RegisterCustomerOfdParamsTrigger()
        {
            using (var Adder = NewTriggerAdder("CustomerOfdParams").ForAction(TUserActions.UABasketScreenCustomerOfdParams).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.OpenCustomerOfdParams);
            }
        }

        private void RegisterUzbekCardTypeTrigger()
        {
            using (var Adder = NewTriggerAdder("UzbekCardType").ForAction(TUserActions.UABasketScreenUzbekCardType).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.OpenUzbekCardType);
            }
        }

        private void RegisterOpenSalesTrigger()
        {
            // Ties the global show-sales action to SalesButton, but DoNotHandle attaches no
            // command, so this trigger adds no behaviour of its own.
            using (var Adder = NewTriggerAdder("OpenSales").ForAction(TUserActions.UAGlobalShowSalesScreen).ForControl(x => x.SalesButton).Build())
            {
                Adder.DoNotHandle();
            }
        }

        /// <summary>
        /// Called once per entry of CommonPayModes; the trigger name includes DeviceId so each pay
        /// mode gets its own trigger on its own hot key.
        /// </summary>
        private void RegisterPayModeTrigger(DeviceHotKeyInfo<CPayMode> PayModeKeyInfo)
        {
            var key = PayModeKeyInfo.HotKeyInfo;
            using (var Adder = NewTriggerAdder(string.Concat("SetPayMode", PayModeKeyInfo.DeviceId)).ForHotKey(key)
                                                                                                    .WithNoHint()
                                                                                                    .Build())
            {
                // SetConcretePayMode receives the DeviceId of this pay mode as its argument.
                Adder.DoCommand(x => x.SetConcretePayMode, PayModeKeyInfo.DeviceId);
                // A second action on the same trigger closes the pay-mode list by clearing
                // IsPayModesOpen and returns true.
                Adder.DoCustomAction((Control, Vm, Arg3) =>
                {
                    Vm.IsPayModesOpen = false;
                    return true;
                });
            }
        }

        private void RegisterAdditionalPayModeInfoTrigger()
        {
            using (
                var Adder = NewTriggerAdder("AdditionalPayModeInfo").ForAction(TUserActions.UABasketScreenOpenActivePayModeInfo)
                                                                    .ForControl(x => x.AdditionalPayModeInfo)
                                                                    .Build())
            {
                Adder.DoCommand(x => x.OpenAdditionalPayModeInfo);
            }
        }

        /// <summary>
        /// One user action drives three buttons. Each trigger is guarded by its own button's
        /// visibility flag, so the action runs PrintStornoCheque, CorrectPurchasesParams or
        /// ResetPayments depending on which flags are true at that moment.
        /// </summary>
        private void RegisterPrintStornoChequeTrigger()
        {
            using (var Adder = NewTriggerAdder("PrintStornoCheque").ForAction(TUserActions.UABasketScreenPrintStornoCheque).ForControl(x => x.PrintStornoCheque).Build())
            {
                Adder.WhenTrue(Vm => Vm.IsPrintStornoChequeButtonVisible.Value, "Vm.IsPrintStornoChequeButtonVisible.Value");
                Adder.DoCommand(x => x.PrintStornoCheque);
            }
            using (var Adder = NewTriggerAdder("CorrectBasket").ForAction(TUserActions.UABasketScreenPrintStornoCheque).ForControl(x => x.CorrectBasketButton).Build())
            {
                Adder.WhenTrue(Vm => Vm.IsCorrectBasketButtonVisible.Value, "Vm.IsCorrectBasketButtonVisible.Value");
                Adder.DoCommand(x => x.CorrectPurchasesParams);
            }
            using (var Adder = NewTriggerAdder("ResetPayments").ForAction(TUserActions.UABasketScreenPrintStornoCheque).ForControl(x => x.ResetPaymentsButton).Build())
            {
                Adder.WhenTrue(Vm => Vm.IsResetPaymentsButtonVisible.Value, "Vm.IsResetPaymentsButtonVisible.Value");
                Adder.DoCommand(x => x.ResetPayments);
            }
        }

        private void RegisterMoveFocusOnMultiplyTrigger()
        {
            // The traverse-inputs action has no control; its custom action is MoveFocusOnMultiply
            // below.
            using (var Adder = NewTriggerAdder("MoveFocusOnMultiply").ForAction(TUserActions.UABasketScreenTraverseInputs).WithNoHint().Build())
            {
                Adder.DoCustomAction(MoveFocusOnMultiply);
            }
        }

        private void RegisterTakeBasketTrigger()
        {
            using (
                var Adder = NewTriggerAdder("TakeBasket").ForAction(TUserActions.UABasketScreenCaptureBasket).ForControl(View => View.btnTakeBasket).Build())
            {
                // This guard is the negation of the PromoteBasket guard on the same action, so for
                // any value of CanPromoteLegacyBasket exactly one of TakeBasket and PromoteBasket
                // passes.
                Adder.WhenTrue(Vm => !(bool)Vm.CanPromoteLegacyBasket.Value, "CanNotPromoteLegacyBasket");
                Adder.DoCommand(x => x.TakeBasket);
            }
        }

        private void RegisterPromoteBasketTrigger()
        {
            using (
                var Adder = NewTriggerAdder("PromoteBasket").ForAction(TUserActions.UABasketScreenCaptureBasket).ForControl(View => View.btnPromoteBasket).Build())
            {
                // Runs only when CanPromoteLegacyBasket is true; the cast expects Value to hold a
                // bool.
                Adder.WhenTrue(Vm => (bool)Vm.CanPromoteLegacyBasket.Value, "CanPromoteLegacyBasket");
                Adder.DoCommand(x => x.PromoteBasket);
            }
        }

        private void RegisterCloseEmergencyBasketTrigger()
        {
            using (var Adder = NewTriggerAdder("CloseEmergencyBasket").ForAction(TUserActions.UABasketScreenCloseEmergencyBasket).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.ForceCloseBasket);
            }
        }

        private void RegisterCloseBasketTrigger()
        {
            using (var Adder = NewTriggerAdder("CloseBasket").ForAction(TUserActions.UABasketScreenCloseBasket).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.CloseBasket);
            }
        }

        private void RegisterIgnorePayTypeComboboxTrigger()
        {
            // While the element named BasketPayMode has focus, Up, Down and Enter are passed to
            // DoIgnore. Up and Down use the same keys and true flag as PrevPurchase and
            // NextPurchase, but only these three carry the focused-element condition.
            using (var Adder = NewTriggerAdder("IgnorePayTypeCombobox_SystemDownItem").ForHotKey(Keys.Down, true).WithNoHint().Build())
            {
                Adder.WhenFocusedElement("BasketPayMode");
                Adder.DoIgnore();
            }
            using (var Adder = NewTriggerAdder("IgnorePayTypeCombobox_SystemUpItem").ForHotKey(Keys.Up, true).WithNoHint().Build())
            {
                Adder.WhenFocusedElement("BasketPayMode");
                Adder.DoIgnore();
            }
            using (var Adder = NewTriggerAdder("IgnorePayTypeCombobox_SystemSelectItem").ForHotKey(Keys.Enter).WithNoHint().Build())
            {
                Adder.WhenFocusedElement("BasketPayMode");
                Adder.DoIgnore();
            }
        }

        private void RegisterToggleMiscTrigger()
        {
            using (var Adder = NewTriggerAdder("ToggleMisc").ForAction(TUserActions.UABasketScreenToggleMisc).ForControl(View => View.btnMisc).Build())
            {
                Adder.DoCommand(x => x.ToggleMisc);
            }
        }

        /// <summary>
        /// Called once per pump hot key. The trigger is dynamic and bound to a control found by
        /// name: "Pump" plus DeviceId.GetValue(), e.g. a value of 3 gives Pump3. The trigger name
        /// concatenates DeviceId itself, not GetValue().
        /// </summary>
        private void RegisterCreatePumpOrderTrigger(DeviceHotKeyInfo<CPump> PumpKeyInfo)
        {
            var Key = PumpKeyInfo.HotKeyInfo;
            var ControlName = "Pump" + PumpKeyInfo.DeviceId.GetValue();

            using (
                var Adder = NewTriggerAdder("CreateBasketPump" + PumpKeyInfo.DeviceId).ForHotKey(Key).ForControl(ControlName).IsDynamic().Build())
            {
                // CreateBasketWithFuelPurchase receives the pump's DeviceId.
                Adder.DoCommand(x => x.CreateBasketWithFuelPurchase, PumpKeyInfo.DeviceId);
            }
        }

        private void RegisterNewBasketTrigger()
        {
            // Uses a sales-screen action and a control looked up by the name NewOrderButton,
            // marked dynamic like the pump triggers.
            using (var Adder = NewTriggerAdder("NewBasket").ForAction(TUserActions.UASalesScreenNewOrder).ForControl("NewOrderButton").IsDynamic().Build())
            {
                Adder.DoCommand(x => x.CreateBasket);
            }
        }

        private void RegisterPrevPurchaseTrigger()
        {
            using (var Adder = NewTriggerAdder("PrevPurchase").ForHotKey(Keys.Up, true).WithNoHint().Build())
            {
                // Steps to the previous purchase, then sets FocusPurchase only when keyboard focus
                // is already inside PurchasesListBox, so focus held elsewhere is left in place.
                // Returns true in every case.
                Adder.DoCustomAction((View, Vm, Focused) =>
                {
                    Vm.PrevPurchase.Execute();
                    if (View.PurchasesListBox.IsKeyboardFocusWithin)
                    {
                        Vm.FocusPurchase = true;
                    }
                    return true;
                });
            }
        }

        private void RegisterNextPurchaseTrigger()
        {
            using (var Adder = NewTriggerAdder("NextPurchase").ForHotKey(Keys.Down, true).WithNoHint().Build())
            {
                // Same as PrevPurchase but steps forward with NextPurchase on the Down key.
                Adder.DoCustomAction((View, Vm, Focused) =>
                {
                    Vm.NextPurchase.Execute();
                    if (View.PurchasesListBox.IsKeyboardFocusWithin)
                    {
                        Vm.FocusPurchase = true;
                    }
                    return true;
                });
            }
        }

        private void RegisterRemovePurchaseTrigger()
        {
            using (var Adder = NewTriggerAdder("RemovePurchase").ForAction(TUserActions.UABasketScreenRemovePurchase).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.RemovePurchase);
            }
        }

        private void RegisterAddGoodsPurchaseTrigger()
        {
            using (var Adder = NewTriggerAdder("AddGoodsPurchase").ForAction(TUserActions.UABasketScreenAddGoodsPurchase).ForControl(x => x.AddGoodsButton).Build())
            {
                Adder.DoCommand(x => x.AddGoodsPurchase);
            }
        }

        private void RegisterAddFuelPurchaseTrigger()
        {
            using (var Adder = NewTriggerAdder("AddFuelPurchase").ForAction(TUserActions.UABasketScreenAddFuelPurchase).ForControl(x => x.AddFuelButton).Build())
            {
                Adder.DoCommand(x => x.AddFuelPurchase);
            }
        }

        /// <summary>
        /// Same three-button pattern as the storno action: PrintSaleCheque, CloseBasket or
        /// CalculatePurchasesParams run depending on which button's visibility flag is true.
        /// </summary>
        private void RegisterPrintSaleChequeTrigger()
        {
            using (var Adder = NewTriggerAdder("PrintSaleCheque").ForAction(TUserActions.UABasketScreenPrintSaleCheque).ForControl(x => x.SaleChequeButton).Build())
            {
                Adder.WhenTrue(Vm => Vm.IsPrintChequeButtonVisible.Value, "Vm.IsPrintChequeButtonVisible.Value");
                Adder.DoCommand(x => x.PrintSaleCheque);
            }
            using (var Adder = NewTriggerAdder("CloseBasketCheque").ForAction(TUserActions.UABasketScreenPrintSaleCheque).ForControl(x => x.CloseBasketButton).Build())
            {
                Adder.WhenTrue(Vm => Vm.IsCloseBasketButtonVisible.Value, "Vm.IsCloseBasketButtonVisible.Value");
                Adder.DoCommand(x => x.CloseBasket);
            }
            using (var Adder = NewTriggerAdder("CalculateBasket").ForAction(TUserActions.UABasketScreenPrintSaleCheque).ForControl(x => x.CalculateBasketButton).Build())
            {
                Adder.WhenTrue(Vm => Vm.IsCalculateBasketButtonVisible.Value, "Vm.IsCalculateBasketButtonVisible.Value");
                Adder.DoCommand(x => x.CalculatePurchasesParams);
            }
        }

        private void ResgisterSwitchToBasketScreenTrigger()
        {
            // The action and command both switch to the legacy screen.
            using (var Adder = NewTriggerAdder("SwitchToBasketScreen").ForAction(TUserActions.UABasketScreenSwitchToLegacyScreen).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.SwitchToLegacyScreen);
            }
        }

        private void RegisterPrintNonFiscalChequeTrigger()
        {
            using (var Adder = NewTriggerAdder("PrintNonFiscalCheque").ForAction(TUserActions.UABasketScreenNonFiscalCheque).WithNoHint().Build())
            {
                // The non-fiscal cheque action runs the PrintNonRequired command.
                Adder.DoCommand(x => x.PrintNonRequired);
            }
        }

        private void RegisterPrintOverfillChequeTrigger()
        {
            // The additional-payment cheque action runs the PrintOverfillCheque command.
            using (var Adder = NewTriggerAdder("PrintAdditionalPaymentCheque").ForAction(TUserActions.UABasketScreenAdditionalPaymentCheque).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.PrintOverfillCheque);
            }
        }

        private void RegisterPrintReceiptChequeTrigger()
        {
            using (var Adder = NewTriggerAdder("PrintReceiptCheque").ForAction(TUserActions.UABasketScreenReceiptCheque).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.PrintReceiptCheque);
            }
        }

        /// <summary>
        /// Called once per entry of AdditionalPayments. Like the pump trigger, it is dynamic and
        /// bound to the control named "AdditionalPayment" plus the DeviceId value, and passes
        /// DeviceId to the AdditionalPayment command.
        /// </summary>
        private void RegisterAdditionalPaymentTrigger(DeviceHotKeyInfo<CPayMode> PaymentKeyInfo)
        {
            var Key = PaymentKeyInfo.HotKeyInfo;
            var ControlName = "AdditionalPayment" + PaymentKeyInfo.DeviceId.GetValue();
            using (var Adder = NewTriggerAdder("AdditionalPayment" + PaymentKeyInfo.DeviceId).ForHotKey(Key).ForControl(ControlName).IsDynamic().Build())
            {
                Adder.DoCommand(Vm => Vm.AdditionalPayment, PaymentKeyInfo.DeviceId);
            }
        }

        private void RegisterPrintRepeatChequeTrigger()
        {
            using (var Adder = NewTriggerAdder("RepeatCheque").ForAction(TUserActions.UABasketScreenRepeatCheque).WithNoHint().Build())
            {
                Adder.DoCommand(x => x.RepeatCheque);
            }
        }

        /// <summary>
        /// Handler for the traverse-inputs action. Picks the fields that focus may cycle through
        /// and delegates the move to MoveFocus. Returns true on every path, including errors and
        /// cases where nothing is moved.
        /// </summary>
        private bool MoveFocusOnMultiply(BasketView View, BasketViewModel ViewModel, System.Windows.FrameworkElement FocusedElement)
        {
            if (View == null || ViewModel == null)
            {
                CoreCli.Log.Logs.Error(m_Log, "MoveFocusOnMultiply() - View or ViewModel is null");
                return true;
            }

            // NullBasket.Instance is treated the same as null: without a basket no focus move is
            // attempted.
            if (ViewModel.Basket == null || ReferenceEquals(NullBasket.Instance, ViewModel.Basket))
            {
                CoreCli.Log.Logs.Trace(m_Log, "MoveFocusOnMultiply() - Basket is null.");
                return true;
            }
            // Collects the payment editors of every PaymentControl child in the order
            // ChildrenElements yields them, plus the first fuel and the first goods dispatcher
            // control.
            var Incomes = View.ChildrenElements.OfType<PaymentControl>().Select(Control => Control.PaymentEditor).ToList();
            var FuelPurchaseVisualization = View.ChildrenElements.OfType<FuelPurchaseDispatcherControl>().FirstOrDefault();
            var GoodsPurchaseVisualization = View.ChildrenElements.OfType<GoodsPurchaseDispatcherControl>().FirstOrDefault();
            // With no dispatcher and no payment editor there is nothing to cycle through.
            if (FuelPurchaseVisualization == null && GoodsPurchaseVisualization == null && Incomes.Count == 0)
            {
                CoreCli.Log.Logs.Trace(m_Log, "No controls to move focus");
                return true;
            }
            // Both dispatchers present at once is logged as a warning and focus is not moved.
            if (FuelPurchaseVisualization != null && GoodsPurchaseVisualization != null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "Fuel dispatcher and goods dispatcher visible at same time.");
                return true;
            }

            MeasurableControl RequiredControl1 = null;
            MeasurableControl RequiredControl2 = null;
            if (FuelPurchaseVisualization != null)
            {
                var SumControl = FuelPurchaseVisualization?.OrderSum;
                var VolumeControl = FuelPurchaseVisualization?.OrderVolume;
                // MoveFocus enqueues RequiredControl2 before RequiredControl1, so when the default
                // order mode is by sum the queue starts with the sum field and then volume;
                // otherwise volume comes first, then sum.
                if (ViewModel.IsDefaultOrderModeBySum.GetVal())
                {
                    RequiredControl1 = VolumeControl;
                    RequiredControl2 = SumControl;
                }
                else
                {
                    RequiredControl1 = SumControl;
                    RequiredControl2 = VolumeControl;
                }
            }
            else if (GoodsPurchaseVisualization != null)
            {
                // A goods purchase has only the amount field; RequiredControl2 stays null and
                // MoveFocus skips it.
                RequiredControl1 = GoodsPurchaseVisualization.OrderAmount;
            }

            MoveFocus(RequiredControl1, RequiredControl2, Incomes);

            return true;
        }

        /// <summary>
        /// Builds the focus order: RequiredControl2, then RequiredControl1, then enabled income
        /// editors in collected order; null or disabled controls are left out. E.g. by-sum mode
        /// with both fuel fields and two incomes enabled gives sum, volume, income1, income2.
        /// </summary>
        private bool MoveFocus(MeasurableControl RequiredControl1, MeasurableControl RequiredControl2, IList<MeasurableControl> Incomes)
        {
            var FocusQueue = new List<MeasurableControl>();
            if (RequiredControl2 != null && RequiredControl2.IsEnabled)
            {
                FocusQueue.Add(RequiredControl2);
            }
            if (RequiredControl1 != null && RequiredControl1.IsEnabled)
            {
                FocusQueue.Add(RequiredControl1);
            }
            FocusQueue.AddRange(Incomes.Where(Income => Income.IsEnabled));

            // string.Join renders each queued control with its ToString.
            CoreCli.Log.Logs.Trace(m_Log, "FocusQueue: {0}", string.Join(", ", FocusQueue));
            // Null when no queued control has focus. The queue and this control go to NextLoop,
            // and a null result leaves focus unchanged.
            var CurrrentFocused = FocusQueue.FirstOrDefault(Control => Control.IsFocused);
            var NextFocus = FocusQueue.NextLoop(CurrrentFocused);
            if (NextFocus == null)
            {
                CoreCli.Log.Logs.Trace(m_Log, "Nothing to focus.");
                return true;
            }

            CoreCli.Log.Logs.Trace(m_Log, "Current focused - '{0}', next to focus - '{1}'", CurrrentFocused, NextFocus);
            // Focus moves through FocusHelper.FocusOnce, tagged with a caller name; the method
            // returns true whether or not focus was moved.
            FocusHelper.FocusOnce("BasketNaviationHandler.MoveFocus", NextFocus);
            return true;
        }

        #endregion
    }
}
