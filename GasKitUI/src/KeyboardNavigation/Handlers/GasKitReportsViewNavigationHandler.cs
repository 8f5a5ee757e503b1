/*
 * Binds keyboard shortcuts and hot keys for the reports screen, which shows a report in an
 * embedded Chromium browser next to a search pane. DoUpdate registers every trigger through the
 * base class's fluent trigger builder; each builder sits in a using block and its conditions and
 * action are attached before it is disposed. Search, stop-search and print fire only while focus
 * is in the browser area or the search pane, and the first two also need a non-empty search box.
 * Arrow and page keys are forwarded to the browser, using four flags that live as long as the
 * handler. Per-report hot keys from the hot keys manager open a report screen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.GasKitReports;
using ObraLix.Models.Pos.Report;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using ObraLix.ViewModels.Pos.GasKitReports;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsServices.KeyboardNavigation;
using LibCsServices.ScreenNavigation;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Values.common.Value;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class GasKitReportsViewNavigationHandler :
        GasKitNavigationHandler<GasKitReportsView, GasKitReportsViewModel>
    {
        /// <summary>
        /// One flag per forwarded key (Up, Down, PageUp, PageDown); each one flips on every call of
        /// its scroll action, so the action forwards the key on alternate calls only.
        /// </summary>
        private bool ignoreUp;
        private bool ignoreDown;
        private bool ignorePgUp;
        private bool ignorePgDown;

        #region Public Methods

        public GasKitReportsViewNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
        {
        }
              #endregion Public Methods

        /// <summary>
        /// Runs every registration step; the manager passed in supplies the list of per-report hot
        /// keys used by the final step.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterSearchTriggers();
            RegisterStopSearchTrigger();
            RegisterPrintTrigger();
            RegisterRefreshReportTrigger();

            RegisterToggleMiscTrigger();

            RegisterScrollWithPassthrouthTriggers();

            RegisterReportsHotkeysOverrides(HotKeysManager);
        }

        /// <summary>
        /// Each of the four triggers follows the same pattern: it can also fire while focus is
        /// within the search pane, and its action alternates on its own flag.
        /// </summary>
        private void RegisterScrollWithPassthrouthTriggers()
        {
            using (var TriggerAdder = this
                .NewTriggerAdder("ScrollDown")
                .ForHotKey(new HotKeyInfo(ModifierKeys.None, Key.Down, "Down"), true)
                .WithNoHint()
                .Build())
            {
                // Without this extra focus condition, arrow keys pressed while the search pane has
                // focus would not reach this trigger.
                TriggerAdder.OrWhenFocusWithin(x => x.SearchPane);

                // Worked case: the flag starts false, so the first Down sets it and sends a Down
                // key-down to the browser; the next call only clears it and sends nothing; the
                // third call sends again. Both branches return false.
                TriggerAdder
                    .DoCustomAction((View, Vm, Focus) =>
                        {
                            if (ignoreDown)
                            {
                                ignoreDown = false;
                                return false;
                            }
                            else
                            {
                                ignoreDown = true;
                                View.SendCefKeyDownEvent(Key.Down);
                                return false;
                            }
                        });
            }

            using (var TriggerAdder = this
                .NewTriggerAdder("ScrollUp")
                .ForHotKey(new HotKeyInfo(ModifierKeys.None, Key.Up, "Up"), true)
                .WithNoHint()
                .Build())
            {
                // Same alternating scheme as ScrollDown, using ignoreUp and forwarding Key.Up.
                TriggerAdder.OrWhenFocusWithin(x => x.SearchPane);

                TriggerAdder
                    .DoCustomAction((View, Vm, Focus) =>
                    {
                        if (ignoreUp)
                        {
                            ignoreUp = false;
                            return false;
                        }
                        else
                        {
                            ignoreUp = true;
                            View.SendCefKeyDownEvent(Key.Up);
                            return false;
                        }
                    });
            }
            // Same alternating scheme for PageUp, using ignorePgUp.
            using (var TriggerAdder = this
                .NewTriggerAdder("ScrollUpFast")
                .ForHotKey(new HotKeyInfo(ModifierKeys.None, Key.PageUp, "PgUp"), true)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.OrWhenFocusWithin(x => x.SearchPane);

                TriggerAdder
                    .DoCustomAction((View, Vm, Focus) =>
                    {
                        if (ignorePgUp)
                        {
                            ignorePgUp = false;
                            return false;
                        }
                        else
                        {
                            ignorePgUp = true;
                            View.SendCefKeyDownEvent(Key.PageUp);
                            return false;
                        }
                    });
            }
            // Same alternating scheme for PageDown, using ignorePgDown.
            using (var TriggerAdder = this
                .NewTriggerAdder("ScrollDownFast")
                .ForHotKey(new HotKeyInfo(ModifierKeys.None, Key.PageDown, "PgDown"), true)
                .WithNoHint()
                .Build())
            {
                TriggerAdder.OrWhenFocusWithin(x => x.SearchPane);

                TriggerAdder
                    .DoCustomAction((View, Vm, Focus) =>
                    {
                        if (ignorePgDown)
                        {
                            ignorePgDown = false;
                            return false;
                        }
                        else
                        {
                            ignorePgDown = true;
                            View.SendCefKeyDownEvent(Key.PageDown);
                            return false;
                        }
                    });

            }
        }
        /// <summary>
        /// Bound to the toggle popup button control, with repeat disabled so holding the key does
        /// not toggle over and over.
        /// </summary>
        private void RegisterToggleMiscTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("ToggleMisc")
                .ForAction(TUserActions.UAReportsScreenToggleMisc, IsRepeatAllowed: false)
                .ForControl(View => View.TogglePopupButton)
                .Build()
                )
            {
                TriggerAdder.DoCustomAction(
                    (View, Vm, Focus) =>
                    {
                        // Focus moves to the toggle button before the command runs, so keyboard
                        // focus stays on the control the popup belongs to; the action then returns
                        // true.
                        FocusHelper.FocusOnce("FocusToggleButton", View.TogglePopupButton);
                        Vm.ToggleMisc.Execute();
                        return true;
                    });
            }
        }
        /// <summary>
        /// Registers three triggers: step forward through results, step back through results, and
        /// start a search from the search pane.
        /// </summary>
        private void RegisterSearchTriggers()
        {
            #region SearchForward

            using (var TriggerAdder = NewTriggerAdder("Search Forward")
                .ForAction(
                    TUserActions.UAReportsScreenSearchForward,
                    IsRepeatAllowed: false
                )
                .WithNoHint()
                .Build()
            )
            {
                // Fires when the browser reports focus or focus is within the browser grid, the
                // element named chromeBrowser or the search pane, and only while the search box
                // text is non-empty; an empty or null value skips the trigger.
                TriggerAdder
                    .OrWhenTrue(View => View.BrowserIsFocused, "BrowserIsFocused")

                    .OrWhenFocusWithin(x => x.browserGrid)
                    .OrWhenFocusWithin("chromeBrowser")
                    .OrWhenFocusWithin(x => x.SearchPane)

                    .WhenTrue(vm => !string.IsNullOrEmpty(vm.SearchBoxText.GetVal()),
                        "Currently searching")

                    .DoCommand(x => x.SearchForward);
            }

            #endregion

            #region SearchBackward

            using (var TriggerAdder = NewTriggerAdder("Search Back")
                .ForAction(
                    TUserActions.UAReportsScreenSearchBackward,
                    IsRepeatAllowed: false
                )
                .WithNoHint()
                .Build()
            )
            {
                // Same conditions as Search Forward, but runs the SearchBackward command.
                TriggerAdder
                    .OrWhenTrue(View => View.BrowserIsFocused, "BrowserIsFocused")

                    .OrWhenFocusWithin(x => x.browserGrid)
                    .OrWhenFocusWithin("chromeBrowser")
                    .OrWhenFocusWithin(x => x.SearchPane)

                    .WhenTrue(vm => !string.IsNullOrEmpty(vm.SearchBoxText.GetVal()),
                        "Currently searching")

                    .DoCommand(x => x.SearchBackward);
            }

            #endregion

            #region Search

            // Tied to the search pane control and has no extra conditions, unlike the forward and
            // back triggers.
            using (var TriggerAdder = NewTriggerAdder("Search")
                .ForAction(
                    TUserActions.UAReportsScreenStartSearch,
                    IsRepeatAllowed: false)
                .ForControl(x => x.SearchPane)
                .Build()
            )
            {
                TriggerAdder.DoCommand(x => x.Search);
            }

            #endregion
        }

        /// <summary>
        /// Stopping a search uses the same focus conditions and needs the same non-empty search
        /// text as stepping through results.
        /// </summary>
        private void RegisterStopSearchTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("Stop search")
                .ForAction(TUserActions.UAReportsScreenStopSearch, IsRepeatAllowed: false)
                .WithNoHint()
                .Build()
            )
            {
                // When the search box is empty this trigger does not fire.
                TriggerAdder
                    .OrWhenTrue(View => View.BrowserIsFocused, "BrowserIsFocused")

                    .OrWhenFocusWithin(x => x.browserGrid)
                    .OrWhenFocusWithin("chromeBrowser")
                    .OrWhenFocusWithin(x => x.SearchPane)

                    .WhenTrue(vm => !string.IsNullOrEmpty(vm.SearchBoxText.GetVal()),
                        "Currently searching")

                    .DoCommand(x => x.StopSearch);
            }
        }

        /// <summary>
        /// The refresh trigger has no focus or search conditions attached and always runs
        /// RefreshPage.
        /// </summary>
        private void RegisterRefreshReportTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("Refresh")
                .ForAction(
                    TUserActions.UAReportsScreenRefresh,
                    IsRepeatAllowed: false
                )
                .WithNoHint()
                .Build()
            )
            {
                TriggerAdder.DoCommand(x => x.RefreshPage);
            }
        }

        private void RegisterPrintTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("Print")
                .ForAction(
                    TUserActions.UAReportsScreenPrint,
                    IsRepeatAllowed: false
                )
                .WithNoHint()
                .Build()
            )
            {
                // Printing needs focus within the browser or search area but, unlike searching,
                // not a search term.
                TriggerAdder
                    .OrWhenTrue(View => View.BrowserIsFocused, "BrowserIsFocused")

                    .OrWhenFocusWithin(x => x.browserGrid)
                    .OrWhenFocusWithin("chromeBrowser")
                    .OrWhenFocusWithin(x => x.SearchPane)

                    .DoCommand(x => x.PrintDialogRequest);
            }
        }

        /// <summary>
        /// First suppresses the general open-report action on this screen, then adds one trigger
        /// for each report hot key the manager provides.
        /// </summary>
        private void RegisterReportsHotkeysOverrides(IGasKitHotKeysManager HotKeysManager)
        {
            using (var TriggerAdder = NewTriggerAdder("IgnoreOpenReport")
                .ForAction(TUserActions.Reports_Open_Report, IsRepeatAllowed: false)
                .WithNoHint()
                .Build()
            )
            {
                TriggerAdder.DoIgnore();
            }

            // An empty Reports list adds no per-report triggers.
            HotKeysManager.Reports.ForEach(RegisterReportTrigger);
        }

        /// <summary>
        /// The trigger name includes DeviceId, so each report hot key gets its own named trigger.
        /// </summary>
        private void RegisterReportTrigger(DeviceHotKeyInfo<CReportForm> ReportFormInfo)
        {
            using (var TriggerAdder = NewTriggerAdder("ShowScreen_Report" + ReportFormInfo.DeviceId)
                .ForHotKey(ReportFormInfo.HotKeyInfo, false)
                .WithNoHint()
                .Build())
            {
                // Returns false, doing nothing, when no loaded report template has an Id equal to
                // DeviceId; when one matches, it opens a screen at the normal position with
                // DeviceId passed under the ReportTemplate key and returns true.
                TriggerAdder.DoCustomAction((View, Vm, Focus) =>
                {
                    if (!Vm.ReportTemplates.Any(t => t.Id.GetVal() == ReportFormInfo.DeviceId))
                        return false;

                    Vm.Screen.Open(new Dictionary<string, object>{
                                { "ReportTemplate", ReportFormInfo.DeviceId }
                            },
                            ScreenPositions.Normal);
                    return true;
                });
            }
        }
    }
}
