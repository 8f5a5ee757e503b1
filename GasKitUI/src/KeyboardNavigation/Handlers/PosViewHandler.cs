/*
 * Registers the keyboard triggers for the point-of-sale view. There are three groups: a fixed set
 * of action triggers, each tied to a button on the view; one trigger for every report hot key the
 * hot-keys manager supplies; and four arrow-key triggers that hand focus movement to the view. The
 * action and report triggers finish with DoNotHandle, while the arrow triggers finish with
 * DoCustomAction. DoUpdate registers them in that order: fixed actions, then reports, then arrows.
 * Each trigger is built inside a using block, so its adder is disposed as soon as the finishing
 * call returns.
 */
using System.Windows;
using KeyboardControl = LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;
using static CoreCs.MethodExt.EnumearbleExt;
using VelveTo.Configurator;
using GasKitUI.Views.Pos;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos;
using LibCsServices.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// The base class takes PosView and PosViewModel as type arguments, so the ForControl selectors
    /// and the DoCustomAction lambdas below receive a PosView and a PosViewModel.
    /// </summary>
    internal class PosViewHandler : GasKitNavigationHandler<PosView, PosViewModel>
    {
        /// <summary>
        /// Has no state of its own and only passes the hot-keys manager and the log on to the base
        /// handler.
        /// </summary>
        public PosViewHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Each call registers the whole set of triggers below again. The parameter has the same
        /// name as the type's property, so uses inside this method refer to the passed-in manager.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // Every fixed trigger follows the same chain: a trigger name, ForAction with a user
            // action and false, ForControl choosing the view's control, IsPersistent, and then
            // Build. The result is disposed when the using block ends.
            using (var adder = NewTriggerAdder("OpenSales")
                .ForAction(TUserActions.UAGlobalShowSalesScreen, false).ForControl(x => x.SalesButton).IsPersistent().Build())
            {
                // DoNotHandle is the finishing call here, so this trigger gets no custom delegate,
                // unlike the arrow triggers registered later.
                adder.DoNotHandle();
            }


            using (var adder = NewTriggerAdder("OpenPumps")
                .ForAction(TUserActions.UAGlobalShowPumpsScreen, false).ForControl(x => x.PumpsButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenFillingTest")
                .ForAction(TUserActions.UAGlobalTestFillingScreen, false).ForControl(x => x.FillingTestButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenHelp")
                .ForAction(TUserActions.UAGlobalShowHelpScreen, false).ForControl(x => x.HelpButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenCounters")
                .ForAction(TUserActions.UAGlobalShowCountersScreen, false).ForControl(x => x.CountersButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenTanks")
                .ForAction(TUserActions.UAGlobalShowTanksScreen, false).ForControl(x => x.RemainingFuelButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenFuelMovement")
                .ForAction(TUserActions.UAGlobalShowFuelIncomesScreen, false).ForControl(x => x.FuelMovementButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenFuelPrice")
                .ForAction(TUserActions.UAGlobalShowFuelPricesScreen, false).ForControl(x => x.FuelPriceButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenShift")
                .ForAction(TUserActions.UAGlobalShowShiftScreen, false).ForControl(x => x.ShiftButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenCashResults")
                .ForAction(TUserActions.UAGlobalShowCashResults, false).ForControl(x => x.CashResultsButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenGasKitReport")
                .ForAction(TUserActions.GasKitReport, false).ForControl(x => x.GasKitReportButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenLegacySales")
                 .ForAction(TUserActions.UAGlobalShowLegacySalesScreen, false).ForControl(x => x.LegacySalesButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            // The trigger name is Logout, but the bound action is UAGlobalExit on LogoutButton, so
            // searching by name alone will not find the action.
            using (var adder = NewTriggerAdder("Logout")
                .ForAction(TUserActions.UAGlobalExit, false).ForControl(x => x.LogoutButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenLocalProcessing")
                .ForAction(TUserActions.UAGlobalShowLocalProcessingScreen, false).ForControl(x => x.LocalProcessingButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenProblems")
                .ForAction(TUserActions.UAGlobalShowProblemsScreen, false).ForControl(x => x.ProblemsButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenAbout")
                .ForAction(TUserActions.UAGlobalShowAboutScreen, false).ForControl(x => x.AboutProgramButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            // The trigger name says status, but the control chosen is GasKitLoadingButton.
            using (var adder = NewTriggerAdder("OpenGasKitStatus")
                .ForAction(TUserActions.UAGlobalShowGasKitStatusScreen, false).ForControl(x => x.GasKitLoadingButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenCardTerminals")
                .ForAction(TUserActions.UAGlobalCardTerminals, false).ForControl(x => x.BankCardTerminalsButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("OpenConfigurator")
                .ForAction(TUserActions.UAGlobalShowConfiguratorScreen, false).ForControl(x => x.ConfiguratorButton).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            // From here to the end of the fixed list, the chosen controls (XReport, ZReport,
            // Income, Outcome, FreeCheque, OpenBox, OpenGkdDataTransmit) lack the Button suffix
            // the earlier ones have. The selectors must match those member names on PosView.
            using (var adder = NewTriggerAdder("XReport")
                .ForAction(TUserActions.UAGlobalXReport, false).ForControl(x => x.XReport).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("ZReport")
                .ForAction(TUserActions.UAGlobalZReport, false).ForControl(x => x.ZReport).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("GlobalFrIncome")
                .ForAction(TUserActions.UAGlobalIncome, false).ForControl(x => x.Income).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("GlobalFrOutcome")
                .ForAction(TUserActions.UAGlobalOutcome, false).ForControl(x => x.Outcome).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("GlobalFrFreeCheque")
                .ForAction(TUserActions.UAGlobalFreeCheque, false).ForControl(x => x.FreeCheque).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            using (var adder = NewTriggerAdder("GlobalOpenBox")
                .ForAction(TUserActions.UAGlobalOpenBox, false).ForControl(x => x.OpenBox).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            // The trigger is named GlobalGkData, while its control is OpenGkdDataTransmit.
            using (var adder = NewTriggerAdder("GlobalGkData")
                .ForAction(TUserActions.UAGlobalGkData, false).ForControl(x => x.OpenGkdDataTransmit).IsPersistent().Build())
            {
                adder.DoNotHandle();
            }

            /*
             * Создание тригерров для отчетов
             */

            HotKeysManager.Reports.ForEach(RegisterReportTrigger);

            // These arrow triggers come after the fixed action triggers and after the per-report
            // triggers. They bind raw keys through ForHotKey rather than a user action.
            RegisterUpTrigger();
            RegisterDownTrigger();
            RegisterLeftTrigger();
            RegisterRightTrigger();
        }

        #region Trigger Registration

        /// <summary>
        /// Binds the Right key with ForHotKey and true, with no hint and no ForControl, so the
        /// trigger is not tied to any button. Its handling is a custom delegate instead of
        /// DoNotHandle.
        /// </summary>
        private void RegisterRightTrigger()
        {
            using (var adder = NewTriggerAdder("Right")
                .ForHotKey(KeyboardControl.Keys.Right, true)
                .WithNoHint()
                .Build())
            {
                // Only the view and the focused element are used; the model argument is ignored.
                // Moving focus is left entirely to PosView.DoRight.
                adder.DoCustomAction((View, Model, FocusedElement) => View.DoRight(FocusedElement));
            }
        }

        /// <summary>
        /// Same shape as the Right trigger, for the Left key, calling PosView.DoLeft with the
        /// focused element.
        /// </summary>
        private void RegisterLeftTrigger()
        {
            using (var adder = NewTriggerAdder("Left")
                .ForHotKey(KeyboardControl.Keys.Left, true)
                .WithNoHint()
                .Build())
            {
                adder.DoCustomAction((View, Model, FocusedElement) => View.DoLeft(FocusedElement));
            }
        }

        /// <summary>
        /// Same shape as the Right trigger, for the Down key, calling PosView.DoDown with the
        /// focused element.
        /// </summary>
        private void RegisterDownTrigger()
        {
            using (var adder = NewTriggerAdder("Down")
                .ForHotKey(KeyboardControl.Keys.Down, true)
                .WithNoHint()
                .Build())
            {
                adder.DoCustomAction((View, Model, FocusedElement) => View.DoDown(FocusedElement));
            }
        }

        /// <summary>
        /// Same shape as the Right trigger, for the Up key, calling PosView.DoUp with the focused
        /// element.
        /// </summary>
        private void RegisterUpTrigger()
        {
            using (var adder = NewTriggerAdder("Up")
                .ForHotKey(KeyboardControl.Keys.Up, true)
                .WithNoHint()
                .Build())
            {
                adder.DoCustomAction((View, Model, FocusedElement) => View.DoUp(FocusedElement));
            }
        }

        /// <summary>
        /// Called once for each entry in HotKeysManager.Reports through ForEach, so every report
        /// form with a hot key gets its own trigger.
        /// </summary>
        private void RegisterReportTrigger(DeviceHotKeyInfo<CoreCs.BaseTypes.CReportForm> ReportKeyInfo)
        {
            // The key comes from the report entry, not from a user action, so it is bound with
            // ForHotKey and false.
            var KeyInfo = ReportKeyInfo.HotKeyInfo;
            // The control name joins "ReportForm" with DeviceId.GetValue(); if GetValue returned
            // 3, the name would be ReportForm3. The trigger name on the next line concatenates
            // DeviceId itself, which uses its ToString rather than GetValue, so the two names
            // match only if both give the same text.
            var controlName = "ReportForm" + ReportKeyInfo.DeviceId.GetValue();
            // Unlike the fixed triggers, the control is given as a name string instead of a
            // PosView selector, and the trigger is marked IsDynamic as well as IsPersistent.
            using (var adder = NewTriggerAdder("OpenReportForm" + ReportKeyInfo.DeviceId)
                .ForHotKey(KeyInfo, false)
                .ForControl(controlName)
                .IsDynamic()
                .IsPersistent()
                .Build())
            {
                // Finishes with DoNotHandle like the fixed action triggers, so a report trigger
                // only records its hot key and its named control.
                adder.DoNotHandle();
            }
        }

        #endregion
    }
}
