/*
 * Binds hot keys and configured user actions on the legacy basket screen to commands and flags of
 * LegacyBasketViewModel, and for some triggers to named parts of LegacyBasketControl. DoUpdate
 * registers a fixed set of screen triggers first, then one trigger per entry in the manager's
 * legacy pay mode and additional payment lists. Each registration follows one pattern:
 * NewTriggerAdder with a name, a source (user action or hot key), optional hint and control,
 * Build, then conditions and an action attached inside a using block. The IsSelectingPayMode flag
 * links the Enter, Esc and pay mode triggers: Enter and Esc are gated on it, while Esc and the pay
 * mode keys clear it.
 */
namespace GasKitUI.KeyboardNavigation.Handlers
{
    using System.Windows.Input;
    using Catel.Collections;
    using CoreCli.Log;
    using VelveTo.Configurator;
    using ObraLix.Services.KeyboardNavigation;
    using ObraLix.ViewModels.Pos.LegacySales;
    using GasKitUI.Views.Pos.LegacySales;
    using LibCsServices.KeyboardNavigation;
    using LibCsServices.KeyboardNavigation.KeyboardControl;

    /// <summary>
    /// The generic arguments give ForControl lambdas a LegacyBasketControl and give command,
    /// condition and custom action lambdas a LegacyBasketViewModel.
    /// </summary>
    internal class LegacyBasketNavigationHandler :
        GasKitNavigationHandler<LegacyBasketControl, LegacyBasketViewModel>
    {
        public LegacyBasketNavigationHandler(IGasKitHotKeysManager HotKeysManager,
            ILog Log) : base(HotKeysManager, Log)
        {
            
        }

        /// <summary>
        /// The fixed registrations read nothing from the manager; only the two ForEach calls below
        /// use it, so an empty pay mode or additional payment list simply adds no triggers of that
        /// kind.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterSwitchOrderMode();
            ResgisterStopResetTrigger();
            RegisterSetSelectedPayModeTrigger();
            RegisterCancelPayModeSelectionTrigger();
            RegisterAddGoodsTrigger();
            RegisterStartPumpTrigger();
            RegisterPrintChequeTrigger();
            RegisterPrintNonFiscalChequeTrigger();
            RegisterStornoChequeTrigger();
            ResgisterFullTankTrigger();
            ResgisterSwitchToBasketScreenTrigger();
            RegisterOnlineChequeParamsTrigger();
            RegisterCustomerOfdParamsTrigger();
            RegisterUzbekCardTypeTrigger();
            RegisterAdditionalPayModeInfoTrigger();
            // One SetPayMode trigger per configured pay mode hot key.
            HotKeysManager.LegacyPayModes.ForEach(RegisterPayModeTrigger);
            // One ToggleAdditionalPayMode trigger per configured additional payment hot key.
            HotKeysManager.LegacyAdditionalPayments.ForEach(RegisterToggleAdditionalPayModeTrigger);
        }

        /// <summary>
        /// Триггер для проверки онлайн кассы.
        /// </summary>
        private void RegisterOnlineChequeParamsTrigger()
        {
            // Bound only to the configured user action, with no hint and no control, and the
            // command gets a null parameter; most action triggers below use the same shape.
            using (var tBuilder = NewTriggerAdder("OnlineChequeParams").ForAction(TUserActions.UALegacySalesScreenOnlineChequeParams).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.OpenOnlineChequeParams, null);
            }
        }

        /// <summary>
        /// Триггер для открытия параметров ОФД покупателя.
        /// </summary> 
        private void RegisterCustomerOfdParamsTrigger()
        {
            using (var tBuilder = NewTriggerAdder("CustomerOfdParams").ForAction(TUserActions.UALegacySalesScreenCustomerOfdParams).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.OpenCustomerOfdParams, null);
            }
        }

        private void RegisterUzbekCardTypeTrigger()
        {
            using (var tBuilder = NewTriggerAdder("UzbekCardType").ForAction(TUserActions.UALegacySalesScreenUzbekCardType).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.OpenUzbekCardType, null);
            }
        }

        private void RegisterStornoChequeTrigger()
        {
            using (var tBuilder = NewTriggerAdder("StornoCheque").ForAction(TUserActions.UALegacySalesScreenPrintStornoCheque).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.PrintStronoCheque, null);
            }
        }

        private void RegisterPrintNonFiscalChequeTrigger()
        {
            using (var tBuilder = NewTriggerAdder("PrintNonFiscal").ForAction(TUserActions.UALegacySalesScreenPrintNonFiscalCheque).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.PrintNonFiscalCheque, null);
            }
        }

        private void ResgisterFullTankTrigger()
        {
            using (var tBuilder = NewTriggerAdder("FullTank").ForAction(TUserActions.UALegacySalesScreenFullTank).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.FullTank, null);
            }
        }

        private void RegisterStartPumpTrigger()
        {
            // Unlike most triggers here, this one is tied to the StartPump control and keeps its
            // hint, since WithNoHint is not called.
            using (var tBuilder = NewTriggerAdder("StartPump")
                .ForAction(TUserActions.UALegacySalesScreenStartPump)
                .ForControl(Control => Control.StartPump)
                .Build())
            {
                // Two focus conditions, naming LegacySalesMetersBorder and StopPump, are attached
                // before the command.
                tBuilder.WhenNotFocusWithin("LegacySalesMetersBorder");
                tBuilder.WhenNotFocusWithin("StopPump");
                tBuilder.DoCommand(Vm => Vm.StartPump, null);
            }
        }

        private void RegisterPrintChequeTrigger()
        {
            using (var tBuilder = NewTriggerAdder("PrintCheque").ForAction(TUserActions.UALegacySalesScreenPrintCheque).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.PrintCheque, null);
            }
        }

        private void RegisterAddGoodsTrigger()
        {
            using (var tBuilder = NewTriggerAdder("AddGoods")
                .ForAction(TUserActions.UALegacySalesScreenAddGoods).WithNoHint().Build())
            {
                tBuilder.DoCommand(vm => vm.AddGoods, null);
            }
        }

        private void RegisterSetSelectedPayModeTrigger()
        {
            // Plain Enter with no modifiers, built in code rather than taken from configuration.
            using (var tBuilder = NewTriggerAdder("SetSelectedPayMode")
                .ForHotKey(new HotKeyInfo(ModifierKeys.None, Key.Enter, "Enter"))
                .WithNoHint()
                .Build())
            {
                // Applies only while the view model reports pay mode selection, and its action is
                // DoIgnore rather than a command.
                tBuilder.WhenTrue(Vm => Vm.IsSelectingPayMode, "SelectingPayMode");

                tBuilder.DoIgnore();
            }
        }

        private void RegisterSwitchOrderMode()
        {
            using (var tBuilder = NewTriggerAdder("SwitchOrder")
                .ForAction(TUserActions.UALegacySalesScreenSwitchOrderMode).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.SwitchSumMode, null);
            }
        }

        private void RegisterCancelPayModeSelectionTrigger()
        {
            // Esc comes from the predefined Keys set, not from configuration.
            using (var tBuilder = NewTriggerAdder("CancelPayModeSelection")
                .ForHotKey(Keys.Esc)
                .WithNoHint()
                .Build())
            {
                tBuilder.WhenTrue(Vm => Vm.IsSelectingPayMode, "SelectingPayMode");
                // Leaves pay mode selection by clearing the flag directly on the view model; no
                // command runs.
                tBuilder.DoCustomAction((Control, Vm, Arg3) => Vm.IsSelectingPayMode = false);
            }
        }

        private void ResgisterStopResetTrigger()
        {
            // Like StartPump, this trigger is tied to a control (StopResetPump) and keeps its
            // hint.
            using (var tBuilder = NewTriggerAdder("StopReset")
                .ForAction(TUserActions.UALegacySalesScreenStopReset)
                .ForControl(Control => Control.StopResetPump)
                .Build())
            {
                tBuilder.DoCommand(Vm => Vm.StopReset, null);
            }
        }

        /// <summary>
        /// Регистрация срабатывания команды для заданного способа оплаты
        /// </summary>
        /// <param name="PayModeKeyInfo">информация о клавише и способе оплаты, соответствующем ей</param>
        private void RegisterPayModeTrigger(DeviceHotKeyInfo<CoreCs.BaseTypes.CPayMode> PayModeKeyInfo)
        {
            var tHotKeyInfo = PayModeKeyInfo.HotKeyInfo;

            // The DeviceId suffix gives each pay mode trigger its own name.
            using (var tBuilder = NewTriggerAdder("SetPayMode" + PayModeKeyInfo.DeviceId)
                .ForHotKey(tHotKeyInfo)
                .WithNoHint()
                .Build())
            {
                // The DeviceId is passed as the command parameter, so the one SetConcretePayMode
                // command receives the pay mode tied to the key that was pressed.
                tBuilder.DoCommand
                (
                    vm => vm.SetConcretePayMode,
                    PayModeKeyInfo.DeviceId
                );

                // Attached after the command: clears IsSelectingPayMode so the Enter and Esc
                // triggers gated on it no longer match, and returns true.
                tBuilder.DoCustomAction(
                    (Control, Vm, Arg3) => {
                        Vm.IsSelectingPayMode = false;
                        return true;
                    }
               );
            }
        }

        /// <summary>
        /// Регистрация срабатывания команды для дополнительной оплаты
        /// </summary>
        /// <param name="PayModeKeyInfo">информация о клавише и способе оплаты, соответствующем ей</param>
        private void RegisterToggleAdditionalPayModeTrigger(DeviceHotKeyInfo<CoreCs.BaseTypes.CPayMode> PayModeKeyInfo)
        {
            var tHotKeyInfo = PayModeKeyInfo.HotKeyInfo;

            // Named per DeviceId like the pay mode triggers; unlike them it only runs
            // ToggleAdditionalPayment and leaves IsSelectingPayMode untouched.
            using (var tBuilder = NewTriggerAdder("ToggleAdditionalPayMode" + PayModeKeyInfo.DeviceId)
                .ForHotKey(tHotKeyInfo)
                .WithNoHint()
                .Build())
            {
                tBuilder.DoCommand
                (
                    vm => vm.ToggleAdditionalPayment,
                    PayModeKeyInfo.DeviceId
                );
            }
        }

        /// <summary>
        /// Команды для переключения на команды основной basket 
        /// </summary>
        private void ResgisterSwitchToBasketScreenTrigger()
        {
            using (var tBuilder = NewTriggerAdder("SwitchToBasketScreen")
                .ForAction(TUserActions.UALegacySalesScreenSwitchToBasketScreen).WithNoHint().Build())
            {
                tBuilder.DoCommand(Vm => Vm.SwitchToBasketScreen, null);
            }
        }

        /// <summary>
        /// команды для комбобокс с доп. оплатами
        /// </summary>
        private void RegisterAdditionalPayModeInfoTrigger()
        {
            // Tied to the AdditionalPayModeInfo control and, like the other control-bound
            // triggers, keeps its hint.
            using (var tBuilder = NewTriggerAdder("AdditionalPayModeInfo")
                .ForAction(TUserActions.UALegacySalesScreenOpenActivePayModeInfo)
                .ForControl(Control => Control.AdditionalPayModeInfo)
                .Build())
            {
                tBuilder.DoCommand(Vm => Vm.OpenAdditionalPayModeInfo, null);
            }
        }
    }
}
