/*
 * Binds keyboard input on the shift screen to ShiftViewModel commands. Opening the shift, closing
 * it and stopping service on terminals are tied to configured user actions and to controls picked
 * by a lambda, with no focus condition. Enter, Space, Up and Down are bound only while focus is
 * within the problems list or the operators list. Because of this, one key can do different
 * things: Enter navigates to the problem resolver on the problems list but runs
 * SetIsOperatorInShift on the operators list. The Up and Down triggers have no command and are
 * registered with DoIgnore.
 */
using System;
using System.Windows.Input;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Shift;
using GasKitUI.Views.Pos.Shift;
using CoreCli.Log;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class ShiftNavigationHandler : GasKitNavigationHandler<ShiftView, ShiftViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShiftNavigationHandler"/> class
        /// </summary>
        /// <param name="HotKeysManager">HotKeys manager</param>
        /// <param name="Log">Log</param>
        public ShiftNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Performs handler update
        /// </summary>
        /// <param name="HotKeysManager">HotKeys manager</param>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterNavigateToProblemResolverScreenTrigger();
            RegisterPrevProblemTrigger();
            RegisterNextProblemTrigger();
            RegisterSwitchSetIsOperatorInShift();
            RegisterPrevOperatorTrigger();
            RegisterNextOperatorTrigger();
            RegisterOpenShiftTrigger();
            RegisterCloseShiftTrigger();
            // The three action-bound triggers come last; each one pairs a user action with a
            // control and a command.
            RegisterCloseTerminalsShiftTrigger();
        }

        /// <summary>
        /// Registers close terminals shift trigger
        /// </summary>
        private void RegisterCloseTerminalsShiftTrigger()
        {
            // The control is chosen by a lambda rather than by a string id, and the same member
            // name, StopServiceOnGkTerminals, serves both as the control and as the command.
            using (var Trigger = NewTriggerAdder("CloseTerminalsShift")
                .ForAction(TUserActions.UAShiftScreenCloseTerminalsShift)
                .ForControl(x => x.StopServiceOnGkTerminals)
                .Build())
            {
                Trigger.DoCommand(x => x.StopServiceOnGkTerminals);
            }
        }

        /// <summary>
        /// Registers close shift trigger
        /// </summary>
        private void RegisterCloseShiftTrigger()
        {
            // Binds the close-shift user action to the Close control and runs the CloseShift
            // command.
            using (var Trigger = NewTriggerAdder("CloseShift")
                .ForAction(TUserActions.UAShiftScreenCloseShift)
                .ForControl(x => x.Close)
                .Build())
            {
                Trigger.DoCommand(x => x.CloseShift);
            }
        }

        /// <summary>
        /// Registers open shift trigger
        /// </summary>
        private void RegisterOpenShiftTrigger()
        {
            // Binds the open-shift user action to the Open control and runs the OpenShift command.
            using (var Trigger = NewTriggerAdder("OpenShift")
                .ForAction(TUserActions.UAShiftScreenOpenShift)
                .ForControl(x => x.Open)
                .Build())
            {
                Trigger.DoCommand(x => x.OpenShift);
            }
        }

        /// <summary>
        /// Registers navigate to problem resolver screen trigger
        /// </summary>
        private void RegisterNavigateToProblemResolverScreenTrigger()
        {
            // This Enter trigger and the Enter trigger for operators do not both apply, because
            // each waits for focus in a different list.
            using (var Trigger = NewTriggerAdder("NavigateToProblemResolverScreen")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.problemslist);
                Trigger.DoCommand(x => x.NavigateToProblemResolverScreen);
            }
        }

        /// <summary>
        /// Registers prev problem trigger
        /// </summary>
        private void RegisterPrevProblemTrigger()
        {
            // Every Up and Down trigger in this handler passes true as the second ForHotKey
            // argument, and no other key does.
            using (var Trigger = NewTriggerAdder("PrevProblem")
                .ForHotKey(Keys.Up, true)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.problemslist);
                // DoIgnore takes the place of a command, so no view model command runs for Up
                // inside the problems list.
                Trigger.DoIgnore();
            }
        }

        /// <summary>
        /// Registers next problem trigger
        /// </summary>
        private void RegisterNextProblemTrigger()
        {
            // Mirrors the previous-problem trigger with Down.
            using (var Trigger = NewTriggerAdder("NextProblem")
                .ForHotKey(Keys.Down, true)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.problemslist);
                Trigger.DoIgnore();
            }
        }

        /// <summary>
        /// Registers set is operator in shift triggers for both Enter and Space keys.
        /// </summary>
        private void RegisterSwitchSetIsOperatorInShift()
        {
            // CommonPart holds the focus condition and the command shared by the Enter and Space
            // triggers, so both keys behave the same inside operatorsList, and a change here
            // affects both.
            Action<TriggerAdder<ShiftView, ShiftViewModel, TUserActions>> CommonPart = trigger =>
                                                                                        {
                                                                                            trigger.WhenFocusWithin(View => View.operatorsList);
                                                                                            trigger.DoCommand(x => x.SetIsOperatorInShift);
                                                                                        };

            // The two triggers share the SwitchSetIsOperatorInShift prefix but get distinct names
            // through their suffixes.
            using (var Trigger = NewTriggerAdder("SwitchSetIsOperatorInShift_SystemSelectItem")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                CommonPart(Trigger);
            }

            // Space is the second key that runs SetIsOperatorInShift, through the same CommonPart.
            using (var Trigger = NewTriggerAdder("SwitchSetIsOperatorInShift_SystemToggleItemSelection")
                .ForHotKey(Keys.Space)
                .WithNoHint()
                .Build())
            {
                CommonPart(Trigger);
            }
        }

        /// <summary>
        /// Registers prev oper trigger
        /// </summary>
        private void RegisterPrevOperatorTrigger()
        {
            // Up inside operatorsList is handled like Up in the problems list, with DoIgnore and
            // no command.
            using (var Trigger = NewTriggerAdder("PrevOperator")
                .ForHotKey(Keys.Up, true)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.operatorsList);
                Trigger.DoIgnore();
            }
        }

        /// <summary>
        /// Registers next oper trigger
        /// </summary>
        private void RegisterNextOperatorTrigger()
        {
            // Mirrors the previous-operator trigger with Down.
            using (var Trigger = NewTriggerAdder("NextOperator")
                .ForHotKey(Keys.Down, true)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.operatorsList);
                Trigger.DoIgnore();
            }
        }
    }
}
