/*
 * Sets up keyboard navigation for the fuel test-filling screen. DoUpdate registers hot-key
 * triggers; each one fires on an arrow key or Enter while focus is within one control of the view,
 * and then moves focus to another control or runs the start command. The triggers form two chains
 * with no link between them. One covers the start, stop and close-basket buttons, the pump and
 * nozzle lists and the volume field. The other covers the print-cheque button, measured volume,
 * comment and close button. No two triggers for the same key share a focus control.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Pumps;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Pumps;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// The generic base ties this handler to TestFillingView and TestFillingViewModel, so each View
    /// lambda below reads that view's named controls and commands.
    /// </summary>
    internal class TestFillingPosNavigationHandler: GasKitNavigationHandler<TestFillingView, TestFillingViewModel>
    {
        public TestFillingPosNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// The manager parameter goes unused here, since every trigger is built through the
        /// inherited NewTriggerAdder. The calls are grouped by area rather than by key.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // Horizontal moves in the button row: Right goes Start to Stop, Left goes Stop to
            // Start, and Left from CloseBasket lands on Stop.
            RegisterOnRightOnStartFillingTestTrigger();
            RegisterOnLeftOnCloseBasketTrigger();
            RegisterOnLeftOnStopFillingTestTrigger();
            // Down from either Start or Stop enters the vertical chain at the pump list; from
            // there Down goes to nozzles, then to volume.
            RegisterOnDownOnStartFillingTestTrigger();
            RegisterOnDownOnStopFillingTestTrigger();
            RegisterOnDownOnPumpsTrigger();
            RegisterOnDownOnNozzlesTrigger();
            // Up reverses the chain as volume to nozzles to pumps, but Up from pumps goes to
            // CloseBasket.
            RegisterOnUpOnPumpsTrigger();
            RegisterOnUpOnNozzlesTrigger();
            RegisterOnUpOnVolumeTrigger();
            RegisterSubmitTrigger();
            // Second area: Down runs print-cheque to measured volume to comment, and Up runs
            // comment to measured volume to close.
            RegisterOnDownOnPrintFuelTestResultChequeTrigger();
            RegisterOnDownOnMeasuredVolumeTrigger();
            RegisterOnUpOnCommentTrigger();
            RegisterOnUpOnMeasuredVolumeTrigger();
            RegisterOnLeftOnCloseButtonTrigger();
            RegisterOnRightOnPrintFuelTestResultChequeTrigger();
        }

        private void RegisterOnDownOnStopFillingTestTrigger()
        {
            // NewTriggerAdder takes the trigger name, and the chain sets the key and suppresses
            // the hint. The focus condition and action are attached while the adder is alive, and
            // the using block disposes it at the end.
            using (var TriggerAdder = NewTriggerAdder("DownOnStopFillingTest")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.btnStopFillingTest);
                TriggerAdder.DoFocus(View => View.cmbPumps);
            }
        }

        private void RegisterOnDownOnPumpsTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("DownOnPumps")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.cmbPumps);
                TriggerAdder.DoFocus(View => View.cmbNozzles);
            }
        }

        private void RegisterOnDownOnNozzlesTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("DownOnNozzles")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.cmbNozzles);
                TriggerAdder.DoFocus(View => View.cntVolume);
            }
        }

        private void RegisterOnDownOnStartFillingTestTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("DownOnStartFillingTest")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.btnStartFillingTest);
                TriggerAdder.DoFocus(View => View.cmbPumps);
            }
        }

        private void RegisterOnRightOnStartFillingTestTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("RightOnStartFillingTest")
                .ForHotKey(Keys.Right)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.btnStartFillingTest);
                TriggerAdder.DoFocus(View => View.btnStopFillingTest);
            }
        }

        private void RegisterOnLeftOnCloseBasketTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("LeftOnCloseBasket")
                .ForHotKey(Keys.Left)
                .WithNoHint()
               .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.btnCloseBasket);
                TriggerAdder.DoFocus(View => View.btnStopFillingTest);
            }
        }

        private void RegisterOnLeftOnStopFillingTestTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("LeftOnStopFillingTest")
                .ForHotKey(Keys.Left)
                .WithNoHint()
               .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.btnStopFillingTest);
                TriggerAdder.DoFocus(View => View.btnStartFillingTest);
            }
        }

        private void RegisterOnUpOnVolumeTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("UpOnVolume")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.cntVolume);
                TriggerAdder.DoFocus(View => View.cmbNozzles);
            }
        }

        private void RegisterOnUpOnNozzlesTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("UpOnNozzles")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.cmbNozzles);
                TriggerAdder.DoFocus(View => View.cmbPumps);
            }
        }

        private void RegisterOnUpOnPumpsTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("UpOnPumps")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.cmbPumps);
                // Up from pumps does not return to Start or Stop, so pressing Down then Up from
                // Start leaves focus on CloseBasket.
                TriggerAdder.DoFocus(View => View.btnCloseBasket);
            }
        }

        private void RegisterSubmitTrigger()
        {
            // The registered name is EnterOnVolume, not the method name, because the trigger fires
            // on Enter inside the volume field.
            using (var TriggerAdder = NewTriggerAdder("EnterOnVolume")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.cntVolume);
                // Enter only starts a test while the Start button is enabled, so the keyboard
                // cannot start a test that the button itself would refuse. The second argument is
                // a text label for this condition.
                TriggerAdder.WhenTrue(View => View.btnStartFillingTest.IsEnabled, "Кнопка Пуск доступна?");
                // Unlike the other triggers, this one runs the view's StartFillingTest command
                // instead of moving focus.
                TriggerAdder.DoCommand(View => View.StartFillingTest);
            }
        }

        private void RegisterOnDownOnPrintFuelTestResultChequeTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("DownOnPrintFuelTestResultCheque")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.btnPrintFuelTestResultCheque);
                TriggerAdder.DoFocus(View => View.cntMeasuredVolume);
            }
        }

        private void RegisterOnDownOnMeasuredVolumeTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("DownOnMeasuredVolume")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.cntMeasuredVolume);
                // The comment field is the end of this Down chain; this handler registers no Down
                // trigger on it.
                TriggerAdder.DoFocus(View => View.Comment);
            }
        }

        private void RegisterOnUpOnCommentTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("UpOnComment")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.Comment);
                // Up from the comment field returns to measured volume.
                TriggerAdder.DoFocus(View => View.cntMeasuredVolume);
            }
        }

        private void RegisterOnUpOnMeasuredVolumeTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("UpOnMeasuredVolume")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.cntMeasuredVolume);
                // Up from measured volume lands on the close button rather than on print-cheque,
                // so pressing Down then Up from print-cheque ends on close.
                TriggerAdder.DoFocus(View => View.btnClose);
            }
        }

        private void RegisterOnRightOnPrintFuelTestResultChequeTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("RightOnPrintFuelTestResultCheque")
                .ForHotKey(Keys.Right)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.btnPrintFuelTestResultCheque);
                // Right and Left between print-cheque and close form a two-way pair; this handler
                // registers no Right trigger on close or Left trigger on print-cheque.
                TriggerAdder.DoFocus(View => View.btnClose);
            }
        }

        private void RegisterOnLeftOnCloseButtonTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("LeftOnCloseButton")
                .ForHotKey(Keys.Left)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.btnClose);
                // This is the reverse of the Right move: Left from the close button returns focus
                // to print-cheque.
                TriggerAdder.DoFocus(View => View.btnPrintFuelTestResultCheque);
            }
        }
    }
}
