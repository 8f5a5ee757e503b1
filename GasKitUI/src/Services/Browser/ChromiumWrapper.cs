/*
 * Wraps a WinForms Chromium browser behind the application's IBrowser interface and embeds it in a
 * WPF panel. The constructor builds a restricted browser and installs menu, focus, keyboard,
 * display and resource handlers that all share one WrapperContext, which carries the dispatcher,
 * the focus host and the operations counter. AttachToWpf places the browser inside a
 * WindowsFormsHostEx. Script evaluation is accepted only once the control is attached, CEF has
 * reported initialization and no load is running; it then runs on an executor that waits for the
 * CEF result. CEF load events are re-raised as the application's own event types, and focus
 * requests are retried through the dispatcher until Chromium can take focus.
 */
namespace GasKitUI.Services.Browser
{
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;

    using CefSharp;
    using CefSharp.WinForms;
    using CefSharp.WinForms.Internals;

    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Diagnostics;
    using CoreCs.Tasks.Executor;

    using ObraLix.Services.Browser;
    using ObraLix.Services.Message;

    using LibCsServices.KeyboardNavigation;

    using LibCsBaseControls.Helpers.FocusHelper;

    using Catel;

    using IBrowser = ObraLix.Services.Browser.IBrowser;
    using LoadErrorEventArgs = ObraLix.Services.Browser.LoadErrorEventArgs;
    using LoadingStateChangedEventArgs = ObraLix.Services.Browser.LoadingStateChangedEventArgs;

    internal class ChromiumWrapper : IBrowser, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Backing delegates for the custom LoadError and LoadingStateChanged accessors; the Raise
        /// methods invoke them.
        /// </summary>
        private EventHandler<LoadErrorEventArgs> m_LoadErrorCustom;
        private EventHandler<LoadingStateChangedEventArgs> m_LoadingStateChangedCustom;
        private ChromiumWebBrowser m_Browser;

        private readonly WrapperContext m_WrapperContext;

        /// <summary>
        /// Set by a successful AttachToWpf; together with m_IsBrowserInitialized it forms
        /// IsInitialized.
        /// </summary>
        private bool m_IsAttached = false;
        /// <summary>
        /// Updated from CEF's IsBrowserInitializedChanged event.
        /// </summary>
        private bool m_IsBrowserInitialized = false;

        private UIElement m_FocusHostElement;
        private readonly IFocusStateVisualization m_FocusStateVisualization;
        private readonly Dispatcher m_Dispatcher;
        private readonly ILog m_Log;

        /// <summary>
        /// Runs RunJsExecutorProc for each EvaluateScriptAsync call and delivers the JsResponse to
        /// the caller's handler.
        /// </summary>
        private readonly IExecutor<string, JsResponse> m_RunJsExecutor;
        /// <summary>
        /// Handed from EvaluateScriptAsync to RunJsExecutorProc through this field; null means wait
        /// without limit.
        /// </summary>
        private TimeSpan? m_RunJsTimeout;
        private Panel m_Parent;
        private WindowsFormsHostEx m_WfHost;

        #endregion

        public ChromiumWrapper(
            string Name,
            UIElement FocusHostElement,
            IFocusStateVisualization FocusStateVisualization,
            Dispatcher Dispatcher,
            IKeyboardNavigation KeyboardNavigation, 
            IShowMessageBox ShowMessageBox,
            IExecutorFactory ExecutorFactory,
            ILog Log)
        {
            m_FocusHostElement = FocusHostElement;
            m_FocusStateVisualization = FocusStateVisualization;
            m_Dispatcher = Dispatcher;
            m_Log = Log;

            m_RunJsExecutor = ExecutorFactory.Create<string, JsResponse>(RunJsExecutorProc, "RunJs");
            // File-URL access, clipboard, window opening and closing, DOM paste, Java, plugins and
            // WebGL are disabled, while JavaScript and web security stay on; TabToLinks and
            // CaretBrowsing allow keyboard movement inside the page.
            var browserSettings = new BrowserSettings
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

            // Created with an empty address; content arrives later through Load.
            m_Browser = new ChromiumWebBrowser("")
            {
                Name = Name,
                BrowserSettings = browserSettings,
                Enabled = true,
            };

            // FrameLoadStart and FrameLoadEnd are subscribed to handlers with empty bodies.
            m_Browser.FrameLoadEnd += BrowserOnFrameLoadEnd;
            m_Browser.FrameLoadStart += BrowserOnFrameLoadStart;
            m_Browser.IsBrowserInitializedChanged += BrowserOnIsBrowserInitializedChanged;
            m_Browser.LoadError += BrowserOnLoadError;
            m_Browser.LoadingStateChanged += BrowserOnLoadingStateChanged;

            // One context instance is passed to every handler below, so they share the same
            // dispatcher, focus host and operations counter.
            m_WrapperContext = new WrapperContext(FocusStateVisualization, Dispatcher, FocusHostElement);

            m_Browser.MenuHandler = new ChromiumMenuHandler(m_WrapperContext, m_Browser, m_Log);
            m_Browser.FocusHandler = new ChromiumFocusHandler(m_WrapperContext, m_Browser, m_Log);
            m_Browser.KeyboardHandler = new ChromiumKeyboardHandler(m_WrapperContext, m_Browser, KeyboardNavigation, m_Log);
            m_Browser.DisplayHandler = new ChromiumDisplayHadnler(m_WrapperContext, m_Browser, ShowMessageBox, m_Log);
            // The factory's constructor runs before this assignment, so it captures the browser's
            // previous ResourceHandlerFactory to delegate to and later restore.
            m_Browser.ResourceHandlerFactory = new ChromiumResourceHandlerFactory(m_WrapperContext, m_Browser, m_Log);        
        }

        #region IBrowserControl

        public event EventHandler<LoadErrorEventArgs> LoadError
        {
            add { m_LoadErrorCustom += value; }
            remove { m_LoadErrorCustom -= value; }
        }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged
        {
            add { m_LoadingStateChangedCustom += value; }
            remove { m_LoadingStateChangedCustom -= value; }
        }

        /// <summary>
        /// Mirrors CEF's loading state; EvaluateScriptAsync refuses to run while it is true.
        /// </summary>
        public bool IsLoading { get; private set; }

        public void AttachToWpf(Panel Parent)
        {
            // A null parent only logs, so the wrapper stays unattached and script evaluation keeps
            // returning Invalid.
            if (Parent == null)
            {
                if (m_Log.IsWarning()) m_Log.Warning("AttachToWpf() - parent is null");
                return;
            }

            if (m_Log.IsInfo()) m_Log.Info("AttachToWpf()");

            // ParentToListen makes the host subscribe to the panel's Unloaded event and dispose
            // its internal WinForms host container when the panel unloads.
            m_WfHost = new WindowsFormsHostEx
            {
                Child = m_Browser, 
                ParentToListen =  Parent,        
            };

			Parent.Children.Add(m_WfHost);
           

            m_Parent = Parent;
            // Attachment is recorded only after the host is in the visual tree.
            m_IsAttached = true;            
        }

        public void Load(string Url)
        {
            if (m_Log.IsInfo()) m_Log.Info("Load() - Url:{0}", Url);

            m_Browser.Load(Url);            
        }

        public void Print()
        {
            if (m_Log.IsInfo()) m_Log.Info("Print()");

            m_Browser.Print();
        }

        /// <summary>
        /// Returns Id&lt;CTask&gt;.Invalid without queuing when the browser is not attached and
        /// initialized, or while a page is loading; otherwise it returns the executor's task id.
        /// </summary>
        public Id<CTask> EvaluateScriptAsync(string JavaScriptCode, TaskExecutedHandler<string, JsResponse> OnExecuted, TimeSpan? Timeout = null)
        {
            if (!IsInitialized())
            {
                if (m_Log.IsWarning()) m_Log.Warning("EvaluateScriptAsync() - not initized");
                return Id<CTask>.Invalid;
            }

            if (IsLoading)
            {
                if (m_Log.IsWarning()) m_Log.Warning("EvaluateScriptAsync() - browser is loading");
                return Id<CTask>.Invalid;
            }

            if (m_Log.IsInfo()) m_Log.Info("EvaluateScriptAsync() - run");
            // Stored before Run so the executor procedure reads this call's timeout; each call
            // overwrites the previous value.
            m_RunJsTimeout = Timeout;
            return m_RunJsExecutor.Run(JavaScriptCode, OnExecuted);
        }

        /// <summary>
        /// Runs on the executor and blocks until CEF finishes the script or the timeout expires.
        /// For example, with a 2-second timeout and a script needing 5 seconds, it returns after 2
        /// seconds with message "Script evaluation timed out", a null result and success false.
        /// </summary>
        private JsResponse RunJsExecutorProc(string JsCode)
        {
            var timeout = m_RunJsTimeout ?? System.Threading.Timeout.InfiniteTimeSpan;
            var retval = m_Browser.EvaluateScriptAsync(JsCode);
            // With the infinite default, Wait only returns once the task has completed.
            if (!retval.Wait(timeout)) return new JsResponse("Script evaluation timed out", null, false);
            return new JsResponse(retval.Result.Message, retval.Result.Result, retval.Result.Success);
        }

        #endregion

        #region Private 

        private bool IsInitialized()
        {
            return m_IsAttached && m_IsBrowserInitialized;
        }

        /// <summary>
        /// Subscribers receive the event on whatever thread CefSharp raises it on; nothing here
        /// marshals it to the dispatcher.
        /// </summary>
        private void BrowserOnLoadingStateChanged(object Sender, CefSharp.LoadingStateChangedEventArgs StateChangedEventArgs)
        {
            IsLoading = StateChangedEventArgs.IsLoading;
            RaiseLoadingStateChanged(new LoadingStateChangedEventArgs(IsLoading));
        }

        private void BrowserOnIsBrowserInitializedChanged(object Sender, IsBrowserInitializedChangedEventArgs BrowserInitializedChangedEventArgs)
        {
            var isInitialized = BrowserInitializedChangedEventArgs.IsBrowserInitialized;
            m_Log.Debug("BrowserOnIsBrowserInitializedChanged() - {0}",
                        CoreCli.Log.LogExtension.Arg(isInitialized, "isInitialized"));

            // Initialization can also be reported as false, which makes IsInitialized false again.
            m_IsBrowserInitialized = BrowserInitializedChangedEventArgs.IsBrowserInitialized;
        }

        private void BrowserOnFrameLoadStart(object Sender, FrameLoadStartEventArgs LoadStartEventArgs)
        {            
        }

        private void BrowserOnLoadError(Object Sender, CefSharp.LoadErrorEventArgs E)
        {
            // Only the error text and failed URL are carried over into the application's event
            // args.
            RaiseLoadError(new LoadErrorEventArgs(E.ErrorText, E.FailedUrl));            
        }

        private void BrowserOnFrameLoadEnd(object Sender, FrameLoadEndEventArgs E)
        {            
        }

        #endregion

        #region Notifications 

        protected virtual void RaiseLoadError(LoadErrorEventArgs E)
        {
            // Copying the delegate into a local means an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            var handler = m_LoadErrorCustom;
            if (handler != null) handler(this, E);
        }

        protected virtual void RaiseLoadingStateChanged(LoadingStateChangedEventArgs E)
        {
            var handler = m_LoadingStateChangedCustom;
            if (handler != null) handler(this, E);
        }

        #endregion

        #region Focus

        public void Focus()
        {
            FocusBrowser();
        }

        /// <summary>
        /// If the WinForms control is visible but cannot take focus yet, the attempt is requeued at
        /// SystemIdle priority. TryCount goes 0 to 5, so there are at most five retries; on the
        /// sixth pass focusing is attempted anyway. A hidden control skips retrying.
        /// </summary>
        private void FocusBrowser(int TryCount = 0)
        {
            using (m_Log.TraceRegion("FocusBrowser()"))
            {
                if (m_Log.IsTrace()) m_Log.Trace("Trying to focus browser...");
                m_Log.Debug("WfHost.IsVisible: {0}, WfHost.IsEnabled: {1}", m_FocusHostElement.IsVisible, m_FocusHostElement.IsEnabled);
                m_Log.Debug("ReportBrowser.IsVisible: {0},\r\nReportBrowser.CanFocus: {2},\r\nReportBrowser.CanSelect: {3},\r\nReportBrowser.ContainsFocus: {4},\r\nReportBrowser.IsEnabled: {1}",
                                m_Browser.Visible, m_Browser.Enabled, m_Browser.CanFocus, m_Browser.CanSelect, m_Browser.ContainsFocus);

                if (m_Browser.Visible && !m_Browser.CanFocus && TryCount < 5)
                {
                    var nextTryCount = TryCount + 1;
                    m_Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(
					                                                                   () => FocusBrowser(nextTryCount) // try again later
					                                                  ));
                    return;
                }


                // The WPF host element is focused first, and only then the WinForms browser
                // control inside it.
                FocusHelper.FocusOnce("Focus WfHost", m_FocusHostElement);
                var result = m_Browser.Focus();
                if (m_Log.IsTrace()) m_Log.Trace("ReportBrowser.Focus(): {0}", result);

                if (!result)
                {
                    if (m_Log.IsWarning()) m_Log.Warning("Cant focus browser");
                    // A failed focus is shown to the user through the not-focused visual state.
                    m_FocusStateVisualization.SetBrowserNotFocusedVisualState();
                }
                else if (m_Log.IsTrace()) m_Log.Trace("Browser focused");
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Parent and host are hidden before the browser is disposed; the host is then removed from
        /// the panel and disposed. Fields are nulled, and the other members dereference m_Browser,
        /// so the wrapper cannot be used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (m_Parent != null) m_Parent.Visibility = Visibility.Hidden;
            if (m_WfHost != null) m_WfHost.Visibility = Visibility.Hidden;
            m_Browser.Dispose();
            if (m_WfHost != null)
            {
                if (m_Parent != null) m_Parent.Children.Remove(m_WfHost);
                m_WfHost.Dispose();
                m_WfHost = null;
            }
            m_FocusHostElement = null;
            m_Parent = null;
            m_Browser = null;
        }

        #endregion

        #region ChromiumFocusHandler

        /// <summary>
        /// Focus callbacks from CEF, counted through the shared context and marshalled to the
        /// dispatcher so that WPF focus and the focus visual state follow Chromium.
        /// </summary>
        private class ChromiumFocusHandler : DefaultFocusHandler, IDisposable
        {
            private bool m_Disposed;

            private readonly WrapperContext m_WrapperContext;
            private readonly ChromiumWebBrowser m_Browser;
            private readonly ILog m_Log; 

            public ChromiumFocusHandler(WrapperContext WrapperContext, ChromiumWebBrowser Browser, ILog Log) : base(Browser)
            {
                Argument.IsNotNull("WrapperContext", WrapperContext);
                Argument.IsNotNull("Browser", Browser);
                Argument.IsNotNull("Log", Log);

                m_WrapperContext = WrapperContext;
                m_Browser = Browser;
                m_Log = Log.DuplicateAdd("ChromiumFocusHandler");
            }

            public override void OnGotFocus()
            {
                if (m_Disposed) return;

                using (new ChromiumOperationsCounter(m_WrapperContext, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    using (m_Log.DebugRegionWithTid("Chromium OnGotFocus()"))
                    {
                        // Blocks the CEF thread until the dispatcher has run this. The WPF host is
                        // focused only while the context reports IsActive, but the focused visual
                        // state is set either way.
                        m_WrapperContext.Dispatcher.Invoke(new Action(()=>
                        {
                            if (m_WrapperContext.IsActive.Value)
                            {
                                FocusHelper.FocusOnce("Focus WfHost", m_WrapperContext.FocusHostElement);
                            }

                            m_WrapperContext.SetBrowserFocusedVisualState();
                        }));
                    
                        // Dispose may have run during the blocking Invoke, so base.OnGotFocus is
                        // skipped for a disposed handler.
                        if (m_Disposed) return;
                        base.OnGotFocus();
                    }
                }
            }

            public override Boolean OnSetFocus(CefFocusSource Source)
            {
                // Returning true cancels CEF's focus change, so a disposed handler blocks focus;
                // otherwise false lets it proceed.
                if (m_Disposed) return true;

                using (new ChromiumOperationsCounter(m_WrapperContext, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    return false;
                }
            }

            public override void OnTakeFocus(Boolean Next)
            {
                if (m_Disposed) return;

                using (new ChromiumOperationsCounter(m_WrapperContext, m_Log.DuplicateAdd("OperationsCounter")))
                {
                    if (m_Disposed) return;
                    // Called when focus leaves the browser's content; the visual state is switched
                    // on the dispatcher thread.
                    m_WrapperContext.Dispatcher.Invoke(new Action(()=> m_WrapperContext.SetBrowserNotFocusedVisualState()));
                }
            }

            public void Dispose()
            {
                m_Disposed = true;
            }
        }

        #endregion
    }    
}
