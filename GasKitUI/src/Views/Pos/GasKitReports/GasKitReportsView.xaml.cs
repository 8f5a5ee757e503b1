/*
 * Shows a report page inside a CefSharp WinForms Chromium browser hosted in a WindowsFormsHost,
 * loading whatever URL the view model raises. Every navigation goes through about:blank first:
 * LoadUrl loads ClearUrl, the custom resource factory serves a loading page for it, and when that
 * frame ends LoadUrl runs again and loads the real report. The report's frame end or load error
 * tells the view model whether the report opened, and a 500 page's leading HTML comment is shown
 * as an error. Nested handlers take Chromium's callbacks for focus, keyboard, context menu,
 * console and resources, marshal onto the WPF dispatcher, and count themselves in
 * m_ChromiumOperations. On view model close the browser is disposed at once if that count is zero,
 * otherwise only after an executor waits for it to reach zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using CefSharp;
using CefSharp.WinForms.Internals;
using Catel;
using Catel.IoC;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.Containers;
using CoreCs.Diagnostics;
using CoreCs.Tasks.Executor;
using LibCommonCs.Events;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsServices.KeyboardNavigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Pos.GasKitReports;
using ObraLix.Localization;
using Xceed.Wpf.Toolkit;
using ChromiumWebBrowser = CefSharp.WinForms.ChromiumWebBrowser;

namespace GasKitUI.Views.Pos.GasKitReports
{
    /// <summary>
    /// Interaction logic for GasKitReportsView.xaml
    /// </summary>
    [ViewModelType(typeof (GasKitReportsViewModel))]
    public partial class GasKitReportsView : GkScreenControl
    {
        /// <summary>
        /// When true, the constructor stops right after InitializeComponent and getting the log,
        /// and OnViewModelClosed returns at once. No browser, handler or executor is created or
        /// torn down for any instance built while it is set.
        /// </summary>
        public static bool IsFakeBrowser { get; set; }
        /// <summary>
        /// Checks both worlds because focus can sit on the WPF host or inside the WinForms control.
        /// WfHost is assigned only in OnLoaded and cleared in DisposeBrowser, so this is usable
        /// only between those two calls.
        /// </summary>
        internal bool BrowserIsFocused
        {
            get { return WfHost.IsKeyboardFocusWithin || m_ReportBrowser.ContainsFocus; }
        }

        /// <summary>
        /// Created in OnLoaded around m_ReportBrowser, removed from browserGrid and set to null in
        /// DisposeBrowser.
        /// </summary>
        public WindowsFormsHost WfHost { get; private set; }
        GasKitReportsViewModel m_Vm;
        private ChromiumWebBrowser m_ReportBrowser;
        public const string BrowserControlName = "chromeBrowser";
        /// <summary>
        /// Latest report URL from the view model. It is kept so it can be loaded later, once the
        /// browser finishes initializing or once the intermediate blank page has ended.
        /// </summary>
        private string m_CurrentUrl;
        private readonly ILog m_Log;
        /// <summary>
        /// Created in the constructor around WaitForChromiumHandlersAsync; OnViewModelClosed runs
        /// it with DisposeBrowser as the callback when Chromium callbacks are still in flight.
        /// </summary>
        private readonly IExecutor<Result> m_WaitForChromiumHandlersExecutor;
        private ChromiumMenuHandler m_ChromiumMenuHandler;
        private ChromiumFocusHandler m_ChromiumFocusHandler;
        private ChromiumKeyboardHandler m_ChromiumKeyboardHandler;
        private ChromiumDisplayHadnler m_ChromiumDisplayHandler;
        private ChromiumResourceHandlerFactory m_ChromiumResourceHandlerFactory;
        /// <summary>
        /// Number of Chromium handler callbacks currently running. It changes only through
        /// Interlocked in ChromiumOperationsCounter and is read with Interlocked.Read, since the
        /// callbacks run on Chromium's threads.
        /// </summary>
        private long m_ChromiumOperations;
        private SolidColorBrush m_FocusBorderColor;
        /// <summary>
        /// Set by any closed drop-down or date picker change, and consumed and cleared by
        /// RestoreFocusToLastFocusedElement.
        /// </summary>
        private bool m_NeedFocusBrowser;
        /// <summary>
        /// Hidden host for the localized loading label; LoadUrl shows it while the real report is
        /// requested, and ReportBrowserOnNavigated hides it again.
        /// </summary>
        private WindowsFormsHost m_WfHostLoadingLabel;
        /// <summary>
        /// Watches the date picker's IsOpen property; any change to it, opening as well as closing,
        /// runs OnDropDownClosed.
        /// </summary>
        private PropertyChangeNotifier m_PickerIsOpen;

        /// <summary>
        /// Stops view model events first, then tears down the browser. If no handler callback is
        /// running, the teardown happens right here on the UI thread. Otherwise the executor takes
        /// over, so this thread can return and callbacks blocked in Dispatcher.Invoke can finish
        /// and release their counters. For example, with a count of 2 the executor spins until both
        /// counters are disposed, then DisposeBrowser runs. The base implementation is called after
        /// the browser teardown has been started.
        /// </summary>
        protected override void OnViewModelClosed(object sender, Catel.MVVM.ViewModelClosedEventArgs e)
        {
            if (IsFakeBrowser)
            {
                return;
            }
            using (m_Log.TraceRegionWithTid("OnViewModelClosed ()"))
            {
                // Done first so no report URL, print or search event reaches the browser while it
                // is being disposed.
                UnsubscribeFromCurrentVm();
                m_Log.TraceWithTid("OnViewModelClosed () - m_ChromiumOperations: {0}",
                    Interlocked.Read(ref m_ChromiumOperations));
                // The count is read again here, so a callback ending between the log line and this
                // check still gets the synchronous path.
                if (Interlocked.Read(ref m_ChromiumOperations) == 0)
                {
                    m_Log.TraceWithTid("OnViewModelClosed () - DisposeBrowser sync");
                    DisposeBrowser();
                }
                else
                {
                    m_Log.WarningWithTid("OnViewModelClosed () - DisposeBrowser async");
                    m_WaitForChromiumHandlersExecutor.Run((s, a) => DisposeBrowser(), true);
                }
                m_Log.TraceWithTid("ViewModel closed");
                base.OnViewModelClosed(sender, e);
            }
        }

        void VmOnScreenClosing(object Sender, EventArgs Args)
        {}        

        /// <summary>
        /// Detaches the browser's events and handlers, stops any load and then disposes each
        /// handler. Their Dispose sets a flag, so any callback already on its way returns early
        /// instead of touching the view. It also hides the grid, unhooks the WinForms child from
        /// WfHost, and moves keyboard focus to reportForms so it is not left on the hidden host.
        /// </summary>
        private void CleanUpBrowser()
        {
            using (m_Log.TraceRegionWithTid("CleanUpBrowser"))
            {
                m_ReportBrowser.IsBrowserInitializedChanged -= ChromiumBrowserOnIsBrowserInitializedChanged;
                m_ReportBrowser.FrameLoadEnd -= ReportBrowserOnNavigated;
                m_ReportBrowser.LoadError -= ReportBrowserOnNaviagationError;
                // Stops any navigation still in progress before the handlers that serve and watch
                // it are disposed.
                m_ReportBrowser.GetBrowser().StopLoad();
                m_ReportBrowser.MenuHandler = null;
                m_ReportBrowser.FocusHandler = null;
                m_ReportBrowser.KeyboardHandler = null;
                m_ReportBrowser.DisplayHandler = null;
                m_ChromiumMenuHandler.Dispose();
                m_ChromiumFocusHandler.Dispose();
                m_ChromiumKeyboardHandler.Dispose();
                m_ChromiumDisplayHandler.Dispose();
                // Besides setting its flag, this Dispose puts the browser's original resource
                // factory back, which is why ResourceHandlerFactory is not set to null above like
                // the other handlers.
                m_ChromiumResourceHandlerFactory.Dispose();
                browserGrid.Visibility = Visibility.Hidden;
                // The child can already be gone; that case is only logged as a warning and
                // teardown goes on.
                if (WfHost.Child != null)
                {
                    m_Log.TraceWithTid("Setting browser`s visibility to hidden");
                    WfHost.Child.Visible = false;
                    WfHost.Child = null;
                }
                else
                {
                    m_Log.WarningWithTid("WinFormsHost Child == null");
                }
                m_ChromiumMenuHandler = null;
                m_ChromiumFocusHandler = null;
                m_ChromiumKeyboardHandler = null;
                m_ChromiumDisplayHandler = null;
                m_ChromiumResourceHandlerFactory = null;
                reportForms.Focus();
            }
        }

        /// <summary>
        /// Full teardown after CleanUpBrowser. It force-closes the Chromium browser, disposes the
        /// WinForms control and both hosts, and nulls their fields. After this, m_ReportBrowser and
        /// WfHost are null, so it must follow UnsubscribeFromCurrentVm, because the view model
        /// handlers use them without a check.
        /// </summary>
        private void DisposeBrowser()
        {
            using (m_Log.TraceRegionWithTid("DisposeBrowser()"))
            {
                CleanUpBrowser();
                m_ReportBrowser.GetBrowser().CloseBrowser(true);
                m_ReportBrowser.Dispose();
                m_ReportBrowser = null;
                // The host is taken out of the grid before it is disposed, so the visual tree no
                // longer holds a disposed element.
                browserGrid.Children.Remove(WfHost);
                WfHost.Dispose();
                m_WfHostLoadingLabel.Dispose();
                WfHost = null;
                m_WfHostLoadingLabel = null;
            }
        }

        /// <summary>
        /// Runs on the executor's thread, not the UI thread. It busy-waits in SpinWait(1000) steps,
        /// logging on each pass, until no Chromium callback is counted as running, then returns Ok.
        /// There is no timeout: a counter that is never disposed keeps it spinning.
        /// </summary>
        private Result WaitForChromiumHandlersAsync()
        {
            using (m_Log.TraceRegionWithTid("WaitForChromiumHandlersAsync ()"))
            {
                while (Interlocked.Read(ref m_ChromiumOperations) != 0)
                {
                    m_Log.TraceWithTid("WaitForChromiumHandlersAsync () - waiting for Chromium handlers");
                    Thread.SpinWait(1000);
                }
                m_Log.TraceWithTid("WaitForChromiumHandlersAsync () - Chromium handlers done");
                return ResCode.Ok;
            }
        }

        /// <summary>
        /// Builds the Chromium control, its settings, event subscriptions and custom handlers, but
        /// does not put it in the visual tree; OnLoaded does that. The browser starts with an empty
        /// address, and the first real URL arrives through VmOnReportUrlUpdated.
        /// </summary>
        public GasKitReportsView()
        {
            InitializeComponent();
            m_Log = GetLog();
            if (IsFakeBrowser)
            {
                return;
            }
            // The executor factory is resolved by name from the Catel IoC container.
            var factory = IoC.Instance.ResolveType<IAsyncExecutorFactory>("CoreCs.Instances.MultithreadedExecutor");
            m_WaitForChromiumHandlersExecutor = factory.Create(WaitForChromiumHandlersAsync, "DisposeBrowser_Executor");
            // JavaScript runs, but it cannot reach the clipboard, open or close windows or paste
            // into the DOM. File URL access, plugins, Java and WebGL are off and web security
            // stays on. TabToLinks and CaretBrowsing let the keyboard move through the report.
            var settings = new BrowserSettings
        	{
				FileAccessFromFileUrls = CefState.Disabled,
				UniversalAccessFromFileUrls = CefState.Disabled,
				ImageShrinkStandaloneToFit = CefState.Disabled,
				ImageLoading = CefState.Enabled,
				Java = CefState.Disabled,
				Javascript = CefState.Enabled,
				JavascriptAccessClipboard = CefState.Disabled,
				JavascriptCloseWindows = CefState.Disabled,
				JavascriptOpenWindows = CefState.Disabled,
				JavascriptDomPaste = CefState.Disabled,
				WebSecurity = CefState.Enabled,
				Plugins = CefState.Disabled,
				TabToLinks = CefState.Enabled,
                CaretBrowsing = CefState.Enabled,
                OffScreenTransparentBackground = false,
                WebGl = CefState.Disabled,
            };
            // An empty URL makes ChromiumBrowserOnIsBrowserInitializedChanged skip loading until
            // the view model supplies one.
            m_CurrentUrl = string.Empty;
            m_ReportBrowser = new ChromiumWebBrowser(m_CurrentUrl)
                              {
                                  Name = BrowserControlName,
                                  BrowserSettings = settings
                              };
            m_ReportBrowser.IsBrowserInitializedChanged += ChromiumBrowserOnIsBrowserInitializedChanged;
            m_ReportBrowser.FrameLoadEnd += ReportBrowserOnNavigated;
            m_ReportBrowser.LoadError += ReportBrowserOnNaviagationError;
            m_ReportBrowser.LoadingStateChanged += ReportBrowserOnLoadingStateChanged;
            var kbNav = IoC.Instance.ResolveType<IKeyboardNavigation>();
            var showMsgBox = IoC.Instance.ResolveType<IShowMessageBox>();
            // Every handler gets this view and the browser, and reaches view members only through
            // the view's Dispatcher.
            m_ChromiumMenuHandler = new ChromiumMenuHandler(this, m_ReportBrowser, m_Log);
            m_ChromiumFocusHandler = new ChromiumFocusHandler(this, m_ReportBrowser, m_Log);
            m_ChromiumKeyboardHandler = new ChromiumKeyboardHandler(this, m_ReportBrowser, kbNav, m_Log);
            m_ChromiumDisplayHandler = new ChromiumDisplayHadnler(this, m_ReportBrowser, showMsgBox, m_Log);
            // The factory's constructor reads Browser.ResourceHandlerFactory, so it must be
            // created before the assignment below replaces it; otherwise it would store itself as
            // the original.
            m_ChromiumResourceHandlerFactory = new ChromiumResourceHandlerFactory(this, m_ReportBrowser, m_Log);
            m_ReportBrowser.MenuHandler = m_ChromiumMenuHandler;
            m_ReportBrowser.FocusHandler = m_ChromiumFocusHandler;
            m_ReportBrowser.KeyboardHandler = m_ChromiumKeyboardHandler;
            m_ReportBrowser.DisplayHandler = m_ChromiumDisplayHandler;
            m_ReportBrowser.ResourceHandlerFactory = m_ChromiumResourceHandlerFactory;
            // Both focus hooks below only clear the focus border; the border is set again only
            // from ChromiumFocusHandler.OnGotFocus.
            InitFocusOnDropDownClosed();
            PreviewMouseDown += OnPreviewMouseDown;
            SearchBox.IsKeyboardFocusWithinChanged += OnSearchBoxFocusWithinChanged;
        }

        private void ReportBrowserOnLoadingStateChanged(object Sender, LoadingStateChangedEventArgs StateChangedEventArgs)
        {
            TraceEx.WriteLine("[GasKitReportsView.xaml.cs]: IsLoading - {0}", StateChangedEventArgs.IsLoading);
        }

        /// <summary>
        /// Converts the WPF key to a Windows virtual key code and sends a single RawKeyDown
        /// straight to the browser host, with no matching key-up or char event. It needs a live
        /// browser, so it cannot be used after DisposeBrowser.
        /// </summary>
        internal void SendCefKeyDownEvent(Key KeyPressed)
        {
            KeyEvent keyEvent = new KeyEvent
                                {
                                    WindowsKeyCode = KeyInterop.VirtualKeyFromKey(KeyPressed),
                                    Type = KeyEventType.RawKeyDown,
                                };
            m_ReportBrowser.GetBrowser().GetHost().SendKeyEvent(keyEvent);
        }
        
        /// <summary>
        /// Puts the browser host and the hidden loading-label host into browserGrid, with the label
        /// added later in the child order. The label text is the localized loading message with
        /// "..." added.
        /// </summary>
        protected override void OnLoaded(EventArgs E)
        {
            var label = IoC.Instance.ResolveType<IUIEnumLocalizator>().Localize(UIMessages.Reports_Loading) + "...";
            WfHost = new WindowsFormsHost {Child = m_ReportBrowser};
            m_WfHostLoadingLabel = new WindowsFormsHost
                                   {
                                       Child = new System.Windows.Forms.Label
                                               {
                                                   Text = label, 
                                                   BackColor = System.Drawing.Color.White
                                               }, 
                                       HorizontalAlignment = HorizontalAlignment.Center,
                                       VerticalAlignment = VerticalAlignment.Center,
                                       Visibility = Visibility.Hidden
                                   };
            browserGrid.Children.Add(WfHost);
            browserGrid.Children.Add(m_WfHostLoadingLabel);
            Logs.Debug(m_Log, "OnLoaded()");
            base.OnLoaded(E);
        }

        /// <summary>
        /// Preview (tunnelling) event, so the focus border is cleared before any child control
        /// handles the click.
        /// </summary>
        private void OnPreviewMouseDown(object Sender, MouseButtonEventArgs E)
        {
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "GasKitReportsView_PreviewMouseDown: SetBrowserNotFocusedVisualState()");
            }
            SetBrowserNotFocusedVisualState();
        }

        private void OnSearchBoxFocusWithinChanged(object Sender, DependencyPropertyChangedEventArgs E)
        {
            // Only focus entering the search box clears the border; focus leaving it changes
            // nothing.
            if ((E.NewValue is bool) && (bool) E.NewValue)
            {
                SetBrowserNotFocusedVisualState();
            }
        }

        /// <summary>
        /// Sends focus back to the browser when the WPF host was the last focused element or a
        /// drop-down has just closed. It clears the drop-down flag and returns true to say the
        /// restore was handled; all other cases go to the base behaviour.
        /// </summary>
        protected override bool RestoreFocusToLastFocusedElement()
        {
            if (GetLastFocusedElement() == WfHost || m_NeedFocusBrowser)
            {
                Logs.Debug(m_Log, "RestoreFocusToLastFocusedElement(): FocusBrowser()");
                FocusBrowser();
                m_NeedFocusBrowser = false;
                return true;
            }
            return base.RestoreFocusToLastFocusedElement();
        }

        /// <summary>
        /// Detaches from the previous view model before attaching, so each one is subscribed at
        /// most once. A view model of any other type leaves m_Vm null and nothing subscribed.
        /// </summary>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
            UnsubscribeFromCurrentVm();
            m_Vm = ViewModel as GasKitReportsViewModel;
            if (m_Vm == null)
            {
                return;
            }
            m_Vm.ReportUrlUpdated += VmOnReportUrlUpdated;
            m_Vm.PrintingDialogRequested += VmOnPrintingDialogRequested;
            m_Vm.PrintRequested += VmOnPrintRequested;
            m_Vm.StopSearchRequested += VmOnStopSearchRequested;
            m_Vm.SearchRequested += VmOnSearchRequested;
            m_Vm.RefreshRequested += VmOnRefreshRequested;
            m_Vm.PropertyChanged += VmOnPropertyChanged;
            m_Vm.ScreenClosing += VmOnScreenClosing;                        
            Logs.Trace(m_Log, "ViewModel ready");
        }

        /// <summary>
        /// Does nothing until the view model reports the report as ready. If the control is visible
        /// but cannot take focus yet, it re-queues itself at SystemIdle priority. With TryCount 0
        /// through 4 it reschedules; a call with TryCount 5 goes ahead and tries anyway, so there
        /// are at most six calls. Success only logs here; the focused border is drawn by
        /// ChromiumFocusHandler.OnGotFocus, while failure clears it.
        /// </summary>
        private void FocusBrowser(int TryCount = 0)
        {
            using (m_Log.TraceRegion("FocusBrowser()"))
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "Trying to focus browser...");
                }
                if (m_Vm == null || !m_Vm.ReportReady)
                {
                    return;
                }
                Logs.Debug(m_Log, "WfHost.IsVisible: {0}, WfHost.IsEnabled: {1}", WfHost.IsVisible, WfHost.IsEnabled);
                Logs.Debug(m_Log,
                    "ReportBrowser.IsVisible: {0},\r\nReportBrowser.CanFocus: {2},\r\nReportBrowser.CanSelect: {3},\r\nReportBrowser.ContainsFocus: {4},\r\nReportBrowser.IsEnabled: {1}",
                    m_ReportBrowser.Visible, m_ReportBrowser.Enabled, m_ReportBrowser.CanFocus, m_ReportBrowser.CanSelect,
                    m_ReportBrowser.ContainsFocus);

                if (m_ReportBrowser.Visible && !m_ReportBrowser.CanFocus && TryCount < 5)
                {
                    int nextTryCount = TryCount + 1;
                    Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() =>
                                                            {
                                                                FocusBrowser(nextTryCount);
                                                            }));
                    return;
                }
                // The WPF host gets keyboard focus first, so the WinForms control inside it can
                // then take focus.
                FocusHelper.FocusOnce("Focus WfHost", WfHost);
                bool success = m_ReportBrowser.Focus();
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "ReportBrowser.Focus(): {0}", success);
                }
                if (!success)
                {
                    if (Logs.IsWarning(m_Log))
                    {
                        Logs.Warning(m_Log, "Cant focus browser");
                    }
                    SetBrowserNotFocusedVisualState();
                }
                else
                {
                    if (Logs.IsTrace(m_Log))
                    {
                        Logs.Trace(m_Log, "Browser focused");
                    }
                }
            }
        }

        /// <summary>
        /// Reads FocusBorderColor from the application resources on first use and caches it. If the
        /// resource is missing or is not a SolidColorBrush, the field stays null, so the lookup is
        /// tried again on each call and black is used meanwhile.
        /// </summary>
        private void SetBrowserFocusedVisualState()
        {
            if (m_FocusBorderColor == null)
            {
                m_FocusBorderColor = Application.Current.Resources["FocusBorderColor"] as SolidColorBrush;
            }
            browserfocusBorder.BorderBrush = m_FocusBorderColor ?? new SolidColorBrush(Colors.Black);
        }

        private void SetBrowserNotFocusedVisualState()
        {
            browserfocusBorder.BorderBrush = new SolidColorBrush(Colors.Transparent);
        }

        /// <summary>
        /// Must detach the same set of handlers that OnViewModelChanged attaches.
        /// </summary>
        private void UnsubscribeFromCurrentVm()
        {
            if (m_Vm == null)
            {
                return;
            }
            m_Vm.ReportUrlUpdated -= VmOnReportUrlUpdated;
            m_Vm.PrintingDialogRequested -= VmOnPrintingDialogRequested;
            m_Vm.PrintRequested -= VmOnPrintRequested;
            m_Vm.StopSearchRequested -= VmOnStopSearchRequested;
            m_Vm.SearchRequested -= VmOnSearchRequested;
            m_Vm.PropertyChanged -= VmOnPropertyChanged;
            m_Vm.RefreshRequested -= VmOnRefreshRequested;
            m_Vm.ScreenClosing -= VmOnScreenClosing;            
        }

        /// <summary>
        /// Both combo boxes, and any change to the date picker's IsOpen, mark the browser to be
        /// focused on the next RestoreFocusToLastFocusedElement.
        /// </summary>
        private void InitFocusOnDropDownClosed()
        {
            reportForms.DropDownClosed += OnDropDownClosed;
            availableDates.DropDownClosed += OnDropDownClosed;
            m_PickerIsOpen = new PropertyChangeNotifier(dateTimePicker, DateTimePicker.IsOpenProperty);
            m_PickerIsOpen.ValueChanged += OnDropDownClosed;
        }

        private void OnDropDownClosed(object Sender, EventArgs EventArgs)
        {
            m_NeedFocusBrowser = true;
        }

        /// <summary>
        /// Only IsBrowserFocused matters here. After DisposeBrowser the browser is null, and the
        /// change is ignored.
        /// </summary>
        private void VmOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            if (Args.PropertyName == "IsBrowserFocused")
            {
                if (m_ReportBrowser == null)
                {
                    return;
                }
                if (m_Vm.IsBrowserFocused)
                {
                    FocusBrowser();
                }
                else
                {
                    SetBrowserNotFocusedVisualState();
                }
            }
        }

        /// <summary>
        /// Ends any earlier find while keeping its selection, then starts a case-insensitive find
        /// with identifier 0. The direction and whether it continues the last search come from the
        /// request's parameters.
        /// </summary>
        private void VmOnSearchRequested(object Sender, SearchRequestEventArgs E)
        {
            m_Log.TraceWithTid("VmOnSearchRequested()");
            m_ReportBrowser.StopFinding(false);
            m_ReportBrowser.Find(0, E.SearchRequest, E.Params.SeachForward, false, E.Params.FindNext);
        }

        private void VmOnStopSearchRequested(object Sender, EventArgs Args)
        {
            m_Log.TraceWithTid("VmOnStopSearchRequested()");
            m_ReportBrowser.StopFinding(false);
        }

        /// <summary>
        /// Print request and print-dialog request both end in the same Print call on the browser.
        /// </summary>
        private void VmOnPrintRequested(object Sender, EventArgs E)
        {
            m_Log.TraceWithTid("VmOnPrintRequested()");
            m_ReportBrowser.Print();
        }

        private void VmOnPrintingDialogRequested(object Sender, EventArgs Args)
        {
            m_Log.TraceWithTid("VmOnPrintingDialogRequested()");
            m_ReportBrowser.Print();
        }

        /// <summary>
        /// Reloads the current page while bypassing the cache.
        /// </summary>
        private void VmOnRefreshRequested(object Sender, EventArgs EventArgs)
        {
            m_Log.TraceWithTid("VmOnRefreshRequested()");
            m_ReportBrowser.GetBrowser().Reload(true);
        }

        /// <summary>
        /// Tells the view model navigation started and stores the URL. If Chromium is not
        /// initialized yet it stops there, and ChromiumBrowserOnIsBrowserInitializedChanged loads
        /// m_CurrentUrl later.
        /// </summary>
        private void VmOnReportUrlUpdated(object Sender, ReportUrlUpdatedEventArgs Args)
        {
            if (m_Vm == null)
            {
                return;
            }
            m_Vm.NavigateStarted();
            m_Log.TraceWithTid("NavigateTo() - {0}, Browser initialized = {1}", Args.ReportUrl, m_ReportBrowser.IsBrowserInitialized);
            m_CurrentUrl = Args.ReportUrl;
            if (!m_ReportBrowser.IsBrowserInitialized)
            {
                return;
            }
            LoadUrl(m_CurrentUrl);
        }

        /// <summary>
        /// Two-step load. If the browser is not on ClearUrl it loads ClearUrl first; when that
        /// frame ends, ReportBrowserOnNavigated calls this again and, with Address now ClearUrl,
        /// the real URL is loaded. For example, showing report A and getting B: A → about:blank
        /// with the loading page → B. Because m_CurrentUrl is read only when the blank page ends, a
        /// newer URL that arrives meanwhile replaces B.
        /// </summary>
        private void LoadUrl(string Url)
        {
            string tmpUrl = m_ReportBrowser.Address == ChromiumResourceHandlerFactory.ClearUrl ? Url : ChromiumResourceHandlerFactory.ClearUrl;
            m_ReportBrowser.Load(tmpUrl);
            // Address is read again after Load. While it still reads ClearUrl, the call above has
            // just asked for the real report, so the loading label is shown.
            if (m_ReportBrowser.Address == ChromiumResourceHandlerFactory.ClearUrl)
            {
                m_WfHostLoadingLabel.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Acts only on the change to initialized. A URL that arrived before Chromium was ready is
        /// queued through the dispatcher, and LoadUrl does not run inside this event.
        /// </summary>
        private void ChromiumBrowserOnIsBrowserInitializedChanged(object Sender, IsBrowserInitializedChangedEventArgs ChangedEventArgs)
        {
            if (!m_ReportBrowser.IsBrowserInitialized)
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(m_CurrentUrl))
            {
                Dispatcher.BeginInvoke(new Action(() =>
                                                  {
                                                      LoadUrl(m_CurrentUrl);
                                                  }));
            }
        }

        /// <summary>
        /// Frame end for the blank step queues the real load and reports nothing. Any other frame
        /// end hides the loading label and reports success to the view model only for HTTP 200; a
        /// 404, for instance, reports false. Dispatcher.Invoke waits, so the view model is updated
        /// before this handler returns.
        /// </summary>
        private void ReportBrowserOnNavigated(object Sender, FrameLoadEndEventArgs Args)
        {
            if (Args.Url == ChromiumResourceHandlerFactory.ClearUrl)
            {
                Dispatcher.BeginInvoke(new Action(() => LoadUrl(m_CurrentUrl)));
                return;
            }
            Dispatcher.BeginInvoke(new Action(() =>
                                              {
                                                  m_WfHostLoadingLabel.Visibility = Visibility.Hidden;
                                              }));
            if (m_Vm == null)
            {
                return;                
            }
            m_Log.TraceWithTid("ReportBrowserOnNavigated() - ({1}){0}", Args.Url, Args.HttpStatusCode);
            bool success = Args.HttpStatusCode == 200;
            Dispatcher.Invoke(success ? new Action(() => m_Vm.ReportOpenFinished(true)) : new Action(() => m_Vm.ReportOpenFinished(false)));
            // For a 500 the page source is fetched asynchronously, and any error text found in it
            // is shown on the UI thread.
            if (Args.HttpStatusCode == 500)
            {
                Args.Frame.GetSourceAsync().ContinueWith(x => Dispatcher.BeginInvoke(new Action(() => ShowErrorMessage(x.Result))));
            }           
        }

        /// <summary>
        /// Shows an error only when the page text starts exactly with "&lt;!--" and has a "--&gt;"
        /// later on. The text between them is passed on, as long as it is not blank. Example:
        /// "&lt;!--Bad date--&gt;..." has its marker at index 12, so Substring(4, 8) gives "Bad
        /// date".
        /// </summary>
        private void ShowErrorMessage(string ErrorText)
        {
            if (m_Vm == null || string.IsNullOrWhiteSpace(ErrorText))
            {
                return;
            }
            const string openMarker = "<!--";
            if (!ErrorText.StartsWith(openMarker))
            {
                return;
            }
            const string closeMarker = "-->";
            int endMarkerIndex = ErrorText.IndexOf(closeMarker);
            if (endMarkerIndex == -1)
            {
                return;
            }
            string textBetweenMarkers = ErrorText.Substring(openMarker.Length, endMarkerIndex - openMarker.Length);
            if (string.IsNullOrWhiteSpace(textBetweenMarkers))
            {
                return;
            }
            m_Vm.ShowError(textBetweenMarkers);
        }

        /// <summary>
        /// Failures of the blank step are ignored, as are Aborted errors, which CEF raises when a
        /// navigation is cancelled, for example by a newer Load or StopLoad. Every other load error
        /// reports the report as not opened.
        /// </summary>
        private void ReportBrowserOnNaviagationError(object Sender, LoadErrorEventArgs Args)
        {
            if (Args.FailedUrl == ChromiumResourceHandlerFactory.ClearUrl)
            {
                return;
            }
            if (Args.ErrorCode == CefErrorCode.Aborted)
            {                
                return;
            }
            if (m_Vm == null)
            {
                return;
            }
            m_Log.TraceWithTid("ReportBrowserOnNaviagationError() - ({1}){0}", Args.FailedUrl, Args.ErrorCode);
            m_Log.TraceWithTid("ReportBrowserOnNaviagationError() - {0}", Args.ErrorText);
            Dispatcher.Invoke(new Action(() => m_Vm.ReportOpenFinished(false)));
        }

        /// <summary>
        /// Logs JavaScript console messages with source and line. Returning true from
        /// OnConsoleMessage stops Chromium's own console output, while OnTooltipChanged returns
        /// false and leaves tooltips to Chromium. After Dispose, both return true without touching
        /// the view. The remaining display callbacks do nothing.
        /// </summary>
        private sealed class ChromiumDisplayHadnler : IDisplayHandler, IDisposable
        {
            private bool m_Disposed;
            private readonly CefSharp.WinForms.ChromiumWebBrowser m_Browser;
            private readonly GasKitReportsView m_View;
            private readonly ILog m_Log;
            private readonly IShowMessageBox m_ShowMessageBox;

            public ChromiumDisplayHadnler(GasKitReportsView View, CefSharp.WinForms.ChromiumWebBrowser Browser, IShowMessageBox ShowMessageBox, ILog Log)
            {
                Argument.IsNotNull("View", View);
                Argument.IsNotNull("Browser", Browser);
                Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
                Argument.IsNotNull("Log", Log);
                m_View = View;
                m_Browser = Browser;
                m_Log = Log.DuplicateAdd("ChromiumDisplayHadnler");                
                m_ShowMessageBox = ShowMessageBox;
            }

            #region Implementation of IDisposable
            public void Dispose()
            {
                m_Disposed = true;
            }
            #endregion

            #region Implementation of IDisplayHandler
            public bool OnTooltipChanged(IWebBrowser BrowserControl, string Text)
            {
                if (m_Disposed)
                {
                    return true;
                }
                using (new ChromiumOperationsCounter(m_View, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    return false;
                }
            }

            public bool OnConsoleMessage(IWebBrowser BrowserControl, ConsoleMessageEventArgs ConsoleMessageArgs)
            {
                if (m_Disposed)
                {
                    return true;
                }
                using (new ChromiumOperationsCounter(m_View, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    m_Log.InfoWithTid("[{0}:{1}] : {2}", ConsoleMessageArgs.Source, ConsoleMessageArgs.Line, ConsoleMessageArgs.Message);
                    return true;
                }
            }

            public void OnAddressChanged(IWebBrowser BrowserControl, AddressChangedEventArgs AddressChangedArgs)
            {}

            public void OnTitleChanged(IWebBrowser BrowserControl, TitleChangedEventArgs TitleChangedArgs)
            {}

            public void OnFaviconUrlChange(IWebBrowser BrowserControl, IBrowser Browser, IList<string> Urls)
            {}

            public void OnFullscreenModeChange(IWebBrowser BrowserControl, IBrowser Browser, bool Fullscreen)
            {}

            public void OnStatusMessage(IWebBrowser BrowserControl, StatusMessageEventArgs StatusMessageArgs)
            {}
            #endregion
        }

        /// <summary>
        /// Bridges Chromium focus changes to WPF. On gaining focus it focuses the host when the
        /// view is active and draws the focus border. Tab past the last element moves focus to
        /// reportForms, and Shift+Tab past the first moves it to SearchBox; then the border is
        /// cleared. Each Dispatcher.Invoke waits for the UI thread, so m_Disposed is checked again
        /// afterwards in case teardown ran during the wait.
        /// </summary>
        private sealed class ChromiumFocusHandler : DefaultFocusHandler, IDisposable
        {
            private bool m_Disposed;
            private readonly GasKitReportsView m_View;
            private readonly CefSharp.WinForms.ChromiumWebBrowser m_Browser;
            private readonly ILog m_Log;
            public ChromiumFocusHandler(GasKitReportsView View, CefSharp.WinForms.ChromiumWebBrowser Browser, ILog Log)
                : base(Browser)
            {
                Argument.IsNotNull("View", View);
                Argument.IsNotNull("Browser", Browser);
                Argument.IsNotNull("Log", Log);
                m_View = View;
                m_Browser = Browser;
                m_Log = Log.DuplicateAdd("ChromiumFocusHandler");
            }

            #region Overrides of DefaultFocusHandler
            public override void OnGotFocus()
            {                
                if (m_Disposed)
                {
                    return;
                }
                using (new ChromiumOperationsCounter(m_View, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    using (m_Log.DebugRegionWithTid("Chromium OnGotFocus()"))
                    {
                        m_View.Dispatcher.Invoke(new Action(() =>
                                                 {
                                                     FocusHostIfActive();
                                                     m_View.SetBrowserFocusedVisualState();
                                                 }));
                        if (m_Disposed)
                        {
                            return;
                        }
                        base.OnGotFocus();
                    }
                }
            }

            /// <summary>
            /// Returning false lets Chromium take focus from any source; after Dispose it returns
            /// true.
            /// </summary>
            public override bool OnSetFocus(CefFocusSource Source)
            {
                if (m_Disposed)
                {
                    return true;
                }
                using (new ChromiumOperationsCounter(m_View, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    return false;
                }
            }

            public override void OnTakeFocus(bool Next)
            {
                if (m_Disposed)
                {
                    return;
                }
                using (new ChromiumOperationsCounter(m_View, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    if (Next)
                    {
                        m_View.Dispatcher.Invoke(new Action(() =>
                                                 {
                                                     FocusHelper.Focus("ReportsView.Browser.Tab", m_View.reportForms);
                                                 }));
                    }
                    else
                    {
                        m_View.Dispatcher.Invoke(new Action(() =>
                                                 {
                                                     FocusHelper.Focus("ReportsView.Browser.ShiftTab", m_View.SearchBox);
                                                 }));
                    }
                    if (m_Disposed)
                    {
                        return;
                    }
                    m_View.Dispatcher.Invoke(new Action(() =>
                                             {
                                                 m_View.SetBrowserNotFocusedVisualState();
                                             }));
                }
            }
            #endregion

            #region Implementation of IDisposable
            public void Dispose()
            {
                m_Disposed = true;
            }
            #endregion

            /// <summary>
            /// Focusing the host only while the view is active keeps a background screen from
            /// pulling keyboard focus.
            /// </summary>
            private void FocusHostIfActive()
            {
                if (m_View.IsActive.Value)
                {
                    FocusHelper.FocusOnce("Focus WfHost", m_View.WfHost);
                }
            }
        }

        /// <summary>
        /// Sends key-down and key-up events from Chromium through the app's keyboard navigation on
        /// the UI thread. A key the navigation reports as handled returns true and never reaches
        /// the page. Char events always go to the page. After Dispose every pre-key event returns
        /// true, so keys are swallowed. OnKeyEvent never handles anything.
        /// </summary>
        private sealed class ChromiumKeyboardHandler : IKeyboardHandler, IDisposable
        {
            private bool m_Disposed;
            private readonly IKeyboardNavigation m_KeyboardNavigation;
            private readonly GasKitReportsView m_View;
            private readonly ChromiumWebBrowser m_Browser;
            private readonly ILog m_Log;

            public ChromiumKeyboardHandler(GasKitReportsView View, CefSharp.WinForms.ChromiumWebBrowser Browser, IKeyboardNavigation KeyboardNavigation, ILog Log)
            {
                Argument.IsNotNull("View", View);
                Argument.IsNotNull("Browser", Browser);
                Argument.IsNotNull("KeyboardNavigation", KeyboardNavigation);
                Argument.IsNotNull("Log", Log);
                m_View = View;
                m_Browser = Browser;
                m_Log = Log.DuplicateAdd("ChromiumKeyboardHandler");
                m_KeyboardNavigation = KeyboardNavigation;
            }

            #region Implementation of IKeyboardHandler
            public bool OnPreKeyEvent(IWebBrowser BrowserControl, IBrowser Browser, KeyType Type, int WindowsKeyCode, int NativeKeyCode,
                                      CefEventFlags Modifiers, bool IsSystemKey, ref bool IsKeyboardShortcut)
            {
                if (m_Disposed)
                {
                    return true;
                }
                using (new ChromiumOperationsCounter(m_View, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    // Char events carry text, not navigation keys, so the page gets them
                    // untouched.
                    if ( Type == KeyType.Char)
                    {
                        return false;
                    }
                    var handleRes = new HandleResult(HandleResults.NotHandled, null);
                    handleRes = m_View.Dispatcher.Invoke(new Func<HandleResult>(() =>
                                             {
                                                 return HandleKeyboardEvent(Type, WindowsKeyCode, IsSystemKey, Modifiers);
                                             }));
                    if (m_Disposed)
                    {
                        return true;
                    }
                    return handleRes.Res == HandleResults.Handled;
                }
            }

            public bool OnKeyEvent(IWebBrowser BrowserControl, IBrowser Browser, KeyType Type, int WindowsKeyCode, int NativeKeyCode,
                                   CefEventFlags Modifiers, bool IsSystemKey)
            {
                if (m_Disposed)
                {
                    return false;
                }
                using (new ChromiumOperationsCounter(m_View, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    return false;
                }
            }
            #endregion

            #region Implementation of IDisposable
            public void Dispose()
            {
                m_Disposed = true;
            }
            #endregion

            /// <summary>
            /// Builds WPF-style key arguments from Chromium's virtual key code. A normal key fills
            /// key and leaves sysKey as None; a system key, such as an Alt combination, puts the
            /// real key in sysKey and Key.System in key. Modifiers come from WPF's current
            /// Keyboard.Modifiers, not from the CEF flags. KeyDown and RawKeyDown go to the down
            /// handler; any other type goes to the up handler.
            /// </summary>
            private HandleResult HandleKeyboardEvent(KeyType Type, int WindowsKeyCode, bool IsSystemKey, CefEventFlags Modifiers)
            {
                var el = Keyboard.FocusedElement as FrameworkElement;
                Key sysKey = IsSystemKey ? KeyInterop.KeyFromVirtualKey(WindowsKeyCode) : Key.None;
                Key key = !IsSystemKey ? KeyInterop.KeyFromVirtualKey(WindowsKeyCode) : Key.System;
                m_Log.TraceNullSafe("HandleKeyboardEvent() - keyCode = {0}, isSystemKey= {1}", WindowsKeyCode, IsSystemKey);
                m_Log.TraceNullSafe("HandleKeyboardEvent() - key = {0}, systemKey= {1}", key, sysKey);
                // Both are None only for a non-system virtual key that has no WPF Key mapping;
                // that case is logged and still passed on.
                if (key == Key.None && sysKey == Key.None )
                {
                    m_Log.WarningWithTid("HandleKeyboardEvent() - key is none. WindowsKeyCode: 0x{0:X2}", WindowsKeyCode);
                }
                var eventArgs = new LibCsServices.KeyboardNavigation.KeyboardEventArgs(key, sysKey, Keyboard.Modifiers, false, false);                

                switch (Type)
                {
                    case KeyType.KeyDown:
                    case KeyType.RawKeyDown:
                        return m_KeyboardNavigation.HandleKeyDownEvent(el, eventArgs);
                    default:
                        return m_KeyboardNavigation.HandleKeyUpEvent(el, eventArgs);
                }
            }
            
        }
        
        /// <summary>
        /// Clears the menu model, so right-clicking the report shows no context menu; commands are
        /// never handled.
        /// </summary>
        private sealed class ChromiumMenuHandler : IContextMenuHandler, IDisposable
        {
            private bool m_Disposed;
            private readonly CefSharp.WinForms.ChromiumWebBrowser m_Browser;
            private readonly GasKitReportsView m_View;
            private readonly ILog m_Log;

            public ChromiumMenuHandler(GasKitReportsView View, CefSharp.WinForms.ChromiumWebBrowser Browser, ILog Log)
            {
                Argument.IsNotNull("View", View);
                Argument.IsNotNull("Browser", Browser);
                Argument.IsNotNull("Log", Log);
                m_View = View;
                m_Browser = Browser;
                m_Log = Log.DuplicateAdd("ChromiumMenuHandler");
            }

            #region Implementation of IContextMenuHandler
            public void OnBeforeContextMenu(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IContextMenuParams Parameters,
                                            IMenuModel Model)
            {
                if (m_Disposed)
                {
                    return;
                }
                Model.Clear();
            }

            public bool OnContextMenuCommand(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IContextMenuParams Parameters,
                                             CefMenuCommand CommandId, CefEventFlags EventFlags)
            {                
                return false;
            }

            public void OnContextMenuDismissed(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame)
            {}
            #endregion

            #region Implementation of IDisposable
            public void Dispose()
            {
                m_Disposed = true;
            }
            #endregion
        }

        /// <summary>
        /// Serves the fixed loading page for GET requests to about:blank, which is the blank step
        /// of LoadUrl, and hands every other request to the factory the browser had before.
        /// HasHandlers turns false after Dispose, so Chromium stops asking it for handlers.
        /// </summary>
        private sealed class ChromiumResourceHandlerFactory : IResourceHandlerFactory, IDisposable
        {
            public const string ClearUrl = "about:blank";
            private const string LoadingHtml = @"<!DOCTYPE html><html><head><meta charset=""utf-8""><title></title></head><body><p>Report loading...</p></body></html>";
            private bool m_Disposed;
            private readonly IResourceHandlerFactory m_OriginalFactory;
            private readonly GasKitReportsView m_View;
            private readonly ChromiumWebBrowser m_Browser;
            private readonly ILog m_Log;

            public ChromiumResourceHandlerFactory(GasKitReportsView View, CefSharp.WinForms.ChromiumWebBrowser Browser, ILog Log)
            {
                Argument.IsNotNull("View", View);
                Argument.IsNotNull("Browser", Browser);
                Argument.IsNotNull("Log", Log);
                m_View = View;
                m_Browser = Browser;
                m_Log = Log.DuplicateAdd("ChromiumResourceHandlerFactory");
                // Captured before the view sets this instance as the browser's factory; Dispose
                // writes it back.
                m_OriginalFactory = Browser.ResourceHandlerFactory;
            }
            #region Implementation of IResourceHandlerFactory
            public bool HasHandlers
            {
                get { return !m_Disposed; }
            }

            public IResourceHandler GetResourceHandler(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IRequest Request)
            {
                if (m_Disposed)
                {
                    return null;
                }
                using (new ChromiumOperationsCounter(m_View, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    if (Request.Url == ClearUrl && Request.Method == "GET")
                    {
                        if (Logs.IsTrace(m_Log))
                        {
                            m_Log.TraceNullSafe("Returning loading template");
                        }
                        return ResourceHandler.FromString(LoadingHtml);
                    }
                    return m_OriginalFactory.GetResourceHandler(BrowserControl, Browser, Frame, Request);
                }
            }
            #endregion

            #region Implementation of IDisposable
            public void Dispose()
            {
                m_Browser.ResourceHandlerFactory = m_OriginalFactory;
                m_Disposed = true;
            }
            #endregion
        }
        /// <summary>
        /// Counts one running Chromium callback: it increments the view's counter when created and
        /// decrements it on Dispose. The handlers create one in a using block, so the count covers
        /// the whole callback, including waits in Dispatcher.Invoke. The value logged is read
        /// separately, so another thread may already have changed it.
        /// </summary>
        private sealed class ChromiumOperationsCounter : IDisposable
        {
            private readonly GasKitReportsView m_View;
            private readonly ILog m_Log;

            public ChromiumOperationsCounter(GasKitReportsView View, ILog Log)
            {
                Argument.IsNotNull("View", View);
                Argument.IsNotNull("Log", Log);
                m_View = View;
                m_Log = Log;
                Interlocked.Increment(ref m_View.m_ChromiumOperations);
                m_Log.TraceWithTid("m_ChromiumOperations++: {0}", Interlocked.Read(ref m_View.m_ChromiumOperations));
            }

            #region Implementation of IDisposable
            public void Dispose()
            {
                Interlocked.Decrement(ref m_View.m_ChromiumOperations);
                m_Log.TraceWithTid("m_ChromiumOperations--: {0}", Interlocked.Read(ref m_View.m_ChromiumOperations));
            }
            #endregion
        }        
    }
}
