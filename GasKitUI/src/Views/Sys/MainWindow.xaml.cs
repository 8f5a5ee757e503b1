/*
 * Keeps the main WPF window's size, position and state in UserPreferences, scales the shell view
 * to fit the client area, and connects keyboard navigation, focus restoring and an optional
 * inter-process channel. The constructor loads the stored geometry, and Catel's Initialize later
 * runs app start-up, registers services in the IoC container, resolves the ones the window needs,
 * and reports any exception caught during construction. When the command line has an
 * AppInterProcess argument, the window acts as the slave end of a channel. A stop request from the
 * master closes the window, and otherwise closing sends the master a stop-by-user notice. Closing
 * is handed to the shell view model: while it is open, OnClosing cancels and asks it to stop the
 * app, and its Closed event calls Close again.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using CoreCli.GkInterProcess;
using CoreCli.GkInterProcess.factories;
using CoreCli.GkInterProcess.MessageData.AppHandler;
using CoreCli.Log;
using CoreCs.Containers;
using CoreCs.Values.common.Value;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using Catel.MVVM;
using Catel.Services;
using Catel.Windows;
using Catel.Windows.Threading;
using VelveTo.Authorization;
using GasKitUI.AppInitialization;
using LibCommonCs.Helpers;
using LibCommonCs.GkInterProcess.factories;
using LibCommonCs.GkInterProcess.impl;
using LibCommonCs.GkInterProcess.impl.MessageData.AppHandler;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.ValidationNavigationService;
using VelveTo.Configurator;
using GasKitUI.Helpers;
using GasKitUI.Services;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;
using ObraLix.Services.Message;
using ObraLix.Services.Windows;
using ObraLix.ViewModels.Sys;
using LibCsServices.InputSim;
using LibCsServices.KeyboardNavigation;
using WindowsInput.Native;
using Size = System.Windows.Size;
using KeyboardEventArgs = LibCsServices.KeyboardNavigation.KeyboardEventArgs;
using KeyboardFocusChangedEventArgs = System.Windows.Input.KeyboardFocusChangedEventArgs;
using ILog = CoreCli.Log.ILog;

namespace GasKitUI.Views.Sys
{
    [ViewModelType(typeof(MainWindowViewModel))]
    public partial class MainWindow : DataWindow, IMainWindowSizeParamService
    {
        /// <summary>
        /// Optional factory for the app initializer; when null, InitApp builds a default AppInit
        /// with this window passed as both arguments.
        /// </summary>
        private readonly Func<MainWindow, AppInit> m_AppInitFunc;
        /// <summary>
        /// Holds the latest client-area size; UpdateShellViewSize writes to it, and Initialize
        /// registers this same instance as IMainWndSizeService so every resolver sees the updates.
        /// </summary>
        private readonly MainWndSizeService m_MainWndSizeService = new MainWndSizeService();

        private IKeyboardNavigation m_KeyboardNavigation;
        private ILocalizedMessageService m_MessageService;
        private IKeyboardFocusTracker m_KeyboardFocusTracker;
        private InterProcess<IGkAppHandlerMessage> m_InterProcessChannel;
        /// <summary>
        /// Set when the master sends a stop request; it suppresses the stop-by-user notice and
        /// makes OnClosing pass false to StopApp.
        /// </summary>
        private bool m_InterProcessStopRequested;
        private IAppInit m_Init;
        /// <summary>
        /// An exception caught in Init is kept here and shown in Initialize, once the message
        /// service has been resolved.
        /// </summary>
        private Exception m_InitConstructorException;
        private IInputSim m_InputSim;
        private IValidationNavigationService m_ValidationNavigationService;
        /// <summary>
        /// Set just before a NumLock press is simulated; HandleKeyEvent swallows NumLock events
        /// until the key-up that clears it.
        /// </summary>
        private bool m_IgnoreNumLock;
        /// <summary>
        /// Becomes true only at the end of Initialize, so OnActivated does not restore focus before
        /// services are resolved.
        /// </summary>
        private bool m_IsInitialized;

        /// <summary>
        /// Observed layout setting, null until SetUpWindowSettings runs; the enlarged layout
        /// selects the smaller reference height in UpdateShellViewSize.
        /// </summary>
        private IValue<TUILayout> m_UILayout;

        public MainWindow()
            : base(DataWindowMode.Custom)
        {
            Init();

            UIBlockDetector.MonitorUiBlocks(1500);
        }

        public MainWindow(Func<MainWindow, AppInit> AppInitFunc)
            : this()
        {
            // Assigned after the chained parameterless constructor has finished; it is read only
            // later, in InitApp during Initialize.
            m_AppInitFunc = AppInitFunc;
        }

        private void Init()
        {
            InitializeComponent();
            // Failures while reading preferences or applying geometry are stored rather than
            // thrown, so the window is still built.
            try
            {
                var prefs = new UserPreferences();

                Height = prefs.WindowHeight;
                Width = prefs.WindowWidth;
                Top = prefs.WindowTop;
                Left = prefs.WindowLeft;
                WindowState = prefs.WindowState;

                // One-shot subscription: the handler removes itself after the first view model
                // change.
                ShellView.ViewModelChanged += ShellViewOnViewModelChanged;
            }
            catch (Exception e)
            {
                m_InitConstructorException = e;
            }
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateShellViewSize();
        }

        private void UpdateShellViewSize()
        {
            // Measures the window content, which is the client area rather than the outer frame.
            Double wnd_height = ((FrameworkElement)Content).ActualHeight;
            Double wnd_width = ((FrameworkElement)Content).ActualWidth;
            m_MainWndSizeService.SetWndWidthHeight(wnd_width, wnd_height);

            // Only in the normal state, the minimum width is kept at 1.275 times the client
            // height; for example, a height of 600 gives a MinWidth of 765.
            if (WindowState == WindowState.Normal)
            {
                MinWidth = wnd_height * 1.275;
            }

            // Zero sizes are skipped, because the scale ratio below would divide by zero.
            if (wnd_width > 0 && wnd_height > 0)
            {
                // The shell view is given the reference height (510 for the enlarged layout, 750
                // otherwise) and a width that keeps the client aspect ratio; for a 1200x600 client
                // with the normal layout, the ratio is 600/750 = 0.8, giving a 1500x750 shell
                // view.
                Int32 max_client_width = m_UILayout != null
                    && m_UILayout.Value == TUILayout.UILEnlarged ? 510 : 750;

                Double scaleRatio = wnd_height / max_client_width;

                ShellView.Width = wnd_width / scaleRatio;
                ShellView.Height = wnd_height / scaleRatio;
            }

            // Every recomputation also persists the current geometry.
            SafeUserPrefs();
        }

        protected override void OnStateChanged(EventArgs E)
        {
            SafeUserPrefs();
            base.OnStateChanged(E);
        }

        private void MainWindow_OnLocationChanged(Object Sender, EventArgs E)
        {
            SafeUserPrefs();
        }

        private void MainWindow_OnClosing(Object Sender, CancelEventArgs E)
        {
        }

        private void SafeUserPrefs()
        {
            // Skips saving before the window is loaded, so geometry assignments made during
            // construction do not write back intermediate values.
            if (!IsLoaded)
            {
                return;
            }

            var prefs = new UserPreferences();
            prefs.WindowHeight = Height;
            prefs.WindowWidth = Width;
            prefs.WindowTop = Top;
            prefs.WindowLeft = Left;
            prefs.WindowState = WindowState;

            // The settings object is optional; when it is registered, preferences are saved into
            // it as well as through the parameterless Save.
            var gkUiSettings = IoC.Instance.TryResolveType<IGasKitUiSettings>();
            if (gkUiSettings != null)
            {
                prefs.Save(gkUiSettings);
            }

            prefs.Save();
        }

        public void SetUpWindowSettings(IGasKitUiSettings GasKitUiSettings)
        {
            // With null settings, the window keeps the geometry loaded in Init.
            if (GasKitUiSettings == null)
            {
                return;
            }

            var prefs = new UserPreferences(GasKitUiSettings);

            Height = prefs.WindowHeight;
            Width = prefs.WindowWidth;
            Top = prefs.WindowTop;
            Left = prefs.WindowLeft;
            WindowState = prefs.WindowState;

            // The layout is hooked before the resize so the new layout value already affects the
            // reference height.
            SetUILayout(GasKitUiSettings);

            UpdateShellViewSize();
        }

        private void SetUILayout(IGasKitUiSettings GasKitUiSettings)
        {
            // Detaches the previous setting first, so repeated calls leave only one handler
            // attached.
            if (m_UILayout != null)
            {
                m_UILayout.ValueChanged -= UiLayoutOnValueChanged;
            }

            m_UILayout = GasKitUiSettings.UILayout;
            m_UILayout.ValueChanged += UiLayoutOnValueChanged;
        }

        private void UiLayoutOnValueChanged(Object Sender, EventArgs Args)
        {
            UpdateShellViewSize();
        }

        protected override void Initialize()
        {
            // InitApp runs before the other services are resolved. The message service must be
            // resolved before the stored constructor exception can be shown.
            base.Initialize();

            InitApp();
            RegisterPositionService();
            RegisterMainWndSizeService();
            InitKeyboardNavigation();
            InitMessageService();
            InitInputSimService();
            InitValidationNavigationService();
            InitKeyboardFocusTracketr();

            if (m_InitConstructorException != null)
            {
                m_MessageService.ShowResult(UIMessages.InternalError, m_InitConstructorException);
            }

            m_IsInitialized = true;
        }

        protected override void OnActivated(EventArgs e)
        {
            // Focus goes back to the active screen only after Initialize has completed.
            base.OnActivated(e);
            if (m_IsInitialized)
            {
                RestoreFocus();
            }
        }

        private void InitKeyboardFocusTracketr()
        {
            m_KeyboardFocusTracker = IoC.Instance.ResolveType<IKeyboardFocusTracker>();
            m_KeyboardFocusTracker.KeyboardFocusChanged += KeyboardFocusTrackerOnKeyboardFocusChanged;
        }

        private void KeyboardFocusTrackerOnKeyboardFocusChanged(Object Sender, LibCsBaseControls.KeyboardFocusChangedEventArgs FocusChangedEventArgs)
        {
            // Reacts only when focus lands on the window itself rather than a child, and hands
            // focus back to the active screen.
            if (ReferenceEquals(FocusChangedEventArgs.NewFocus, this))
            {
                RestoreFocus();
            }
        }

        private void InitValidationNavigationService()
        {
            m_ValidationNavigationService = IoC.Instance.ResolveType<IValidationNavigationService>();
        }

        private void InitInputSimService()
        {
            m_InputSim = IoC.Instance.ResolveType<IInputSim>();
        }

        private void InitMessageService()
        {
            m_MessageService = IoC.Instance.ResolveType<ILocalizedMessageService>();
        }

        private void InitKeyboardNavigation()
        {
            m_KeyboardNavigation = IoC.Instance.ResolveType<IKeyboardNavigation>();
        }

        private void RegisterPositionService()
        {
            // Registers a new PositionService, whose log is derived from the resolved log with a
            // service-specific name.
            IoC.Instance.RegisterInstance<IPositionService>(
                new PositionService(IoC.Instance.ResolveType<ILog>().DuplicateAdd("Services.PositionService")));
        }

        private void RegisterMainWndSizeService()
        {
            IoC.Instance.RegisterInstance<IMainWndSizeService>(m_MainWndSizeService);
        }

        private void InitApp()
        {
            m_Init = m_AppInitFunc == null ? new AppInit(this, this) : m_AppInitFunc(this);
            m_Init.Init();

            var startUpDataProvider = IoC.Instance.TryResolveType<IStartUpInfoProvider>();
            var cmdArgsHelper = new CommandLineArgsHelper(startUpDataProvider.Arguments);
            // Without a valid AppInterProcess argument the app runs standalone, and
            // m_InterProcessChannel stays null.
            if (!cmdArgsHelper.IsValid("AppInterProcess"))
            {
                return;
            }
            var channelName = cmdArgsHelper["AppInterProcess"];
            // Logs for the channel are named after the channel name from the command line.
            string interprocessServiceName = "InterprocessService:" + channelName;
            var interprocessLog = IoC.Instance.ResolveType<ILog>().DuplicateAdd(interprocessServiceName);
            var messageFactory = new AppHandlerInterProcessSlaveMessageFactory();
            m_InterProcessChannel = new InterProcess<IGkAppHandlerMessage>(
                new InterprocessCliFactory((IGkInterProcessFactory x) => x.CreateAppHandlerInterProcessChannelSlave(
                    Logs.ToGkLog(interprocessLog.DuplicateAdd("AppHandlerInterProcessChannelSlave")))),
                new CGkInterProcessFactoryCli(),
                messageFactory, interprocessLog);
            // The handler is attached before Start, so messages arriving once the channel starts
            // reach it.
            m_InterProcessChannel.MessageRecieved += InterProcessChannelOnMessageRecieved;
            m_InterProcessChannel.Start(channelName);
        }

        /// <summary>
        /// Ignores every message kind except the master's stop request.
        /// </summary>
        private void InterProcessChannelOnMessageRecieved(Object Sender, MessageRecievedEventArgs Args)
        {
            var message = Args.Message as IGkAppHandlerMessage;
            if (message.GetMessageKind() == TAppHandlerInterprocessMessageKind.MasterToSlaveMessageStopRequest)
            {
                var data = message.GetMessageBody() as IGkStopRequestMessageData;
                m_InterProcessStopRequested = true;
                // The flag is set and the handler detached before closing, so the close path sends
                // no stop-by-user notice and later messages are ignored.
                m_InterProcessChannel.MessageRecieved -= InterProcessChannelOnMessageRecieved;
                // Close is queued on the window's dispatcher rather than called directly, so it
                // runs on the UI thread.
                Dispatcher.BeginInvoke(Close);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Detaches the layout handler so layout changes no longer resize this window.
            if (m_UILayout != null)
            {
                m_UILayout.ValueChanged -= UiLayoutOnValueChanged;
            }

            // Without a view model there is nothing to stop, so the window closes and the channel
            // is shut down.
            if ((ShellView.ViewModel == null))
            {
                base.OnClosing(e);
                SendClosedNotificationAndDestroyInterProcessChannel();

                return;
            }

            // This branch is reached on the second Close, after the view model has closed and
            // ViewModelOnClosed has called Close again.
            if (ShellView.ViewModel.IsClosed)
            {
                base.OnClosing(e);
                SendClosedNotificationAndDestroyInterProcessChannel();

                return;
            }

            var shellViewModel = ShellView.ViewModel as ShellViewModel;
            if ((shellViewModel == null))
            {
                base.OnClosing(e);
                SendClosedNotificationAndDestroyInterProcessChannel();

                return;
            }

            // The close is cancelled and the shell is asked to stop the app; the argument is true
            // unless the master requested the stop.
            SafeUserPrefs();
            shellViewModel.StopApp(!m_InterProcessStopRequested);

            e.Cancel = true;
        }

        /// <summary>
        /// Called from both OnClosing and ViewModelOnClosed; clearing the field makes any repeat
        /// call do nothing.
        /// </summary>
        private void SendClosedNotificationAndDestroyInterProcessChannel()
        {
            if (m_InterProcessChannel == null)
            {
                return;
            }

            if (!m_InterProcessStopRequested)
            {
                // Reports demo mode as true when the window's view model is not a
                // MainWindowViewModel.
                bool isDemo = true;
                var mainWindowModel = ViewModel as MainWindowViewModel;
                if (mainWindowModel != null)
                {
                    isDemo = mainWindowModel.IsDemoMode;
                }
                // Waits for the message to be sent before the channel is disposed.
                m_InterProcessChannel.SendMessageAndWait(new StopByUserNotifyMessageData(isDemo));
            }

            m_InterProcessChannel.Dispose();
            m_InterProcessChannel = null;
        }

        private void ShellViewOnViewModelChanged(Object Sender, EventArgs Args)
        {
            // The view model's Closed event drives the final Close once the app has stopped.
            ShellView.ViewModel.Closed += ViewModelOnClosed;
            ShellView.ViewModelChanged -= ShellViewOnViewModelChanged;
        }

        private void ViewModelOnClosed(Object Sender, ViewModelClosedEventArgs ViewModelClosedEventArgs)
        {
            SendClosedNotificationAndDestroyInterProcessChannel();
            Close();
        }

        private void DataWindow_PreviewKeyDown(Object sender, KeyEventArgs e)
        {
            HandleKeyEvent(e, true);
            base.OnPreviewKeyDown(e);
        }

        private void DataWindow_PreviewKeyUp(Object Sender, KeyEventArgs E)
        {
            HandleKeyEvent(E, false);
            base.OnPreviewKeyUp(E);
        }

        private void HandleKeyEvent(KeyEventArgs E, Boolean IsKeyDown)
        {
            // Swallows the NumLock events of a simulated press; its key-up clears the flag again.
            if ((E.Key == Key.NumLock) && m_IgnoreNumLock)
            {
                if (!IsKeyDown)
                {
                    m_IgnoreNumLock = false;
                }
                return;
            }

            // If the focused element is missing or not a FrameworkElement, null is passed to the
            // navigation service.
            var focusedElement = FocusManager.GetFocusedElement(this);
            var frameWorkElement = focusedElement as FrameworkElement;
            var keyboardEventArgs = new KeyboardEventArgs(E.Key, E.SystemKey, Keyboard.Modifiers, E.IsRepeat, E.IsToggled);
            HandleResult res;
            if (IsKeyDown)
            {
                res = m_KeyboardNavigation.HandleKeyDownEvent(frameWorkElement, keyboardEventArgs);
            }
            else
            {
                res = m_KeyboardNavigation.HandleKeyUpEvent(frameWorkElement, keyboardEventArgs);
            }

            // These four results leave the key event unhandled so WPF keeps routing it; any other
            // result marks it handled.
            if (res.Res == HandleResults.NotHandled || res.Res == HandleResults.Null
                || res.Res == HandleResults.NullHandled || res.Res == HandleResults.HandledNotModify)
            {
                E.Handled = false;
            }
            else
            {
                E.Handled = true;
            }
        }

        private static Boolean IsKeyLocked()
        {
            // Reads the NumLock toggle state through Windows Forms.
            return System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.NumLock);
        }

        private void DataWindow_PreviewGotKeyboardFocus(Object sender, KeyboardFocusChangedEventArgs e)
        {
            // Null-checked because focus events can arrive before Initialize has resolved the
            // service.
            if (m_ValidationNavigationService != null)
            {
                m_ValidationNavigationService.SetCurrentFocusedElement(e.NewFocus);
            }
        }

        private void DataWindow_GotFocus(object sender, RoutedEventArgs e)
        {
            // Only focus that goes to the window itself triggers a restore, not focus that bubbles
            // up from children.
            if (ReferenceEquals(e.OriginalSource, this))
            {
                RestoreFocus();
            }
        }

        private void RestoreFocus()
        {
            // Does nothing when no active-screen service is registered or no screen is active.
            var activeScreenSe = IoC.Instance.TryResolveType<IActiveScreenService>();
            if (activeScreenSe == null)
            {
                return;
            }
            if (activeScreenSe.ActiveScreen.Value != null)
            {
                activeScreenSe.ActiveScreen.Value.RestoreFocus(false);
            }
        }

        private void MainWindow_OnKeyUp(object Sender, KeyEventArgs E)
        {
            // When a key-up leaves NumLock off, a NumLock press is simulated to turn it back on,
            // and the flag makes HandleKeyEvent swallow that simulated press.
            if (E.Key == Key.NumLock)
            {
                if (!IsKeyLocked())
                {
                    if (m_InputSim != null)
                    {
                        m_IgnoreNumLock = true;
                        m_InputSim.InputKeyPress(VirtualKeyCode.NUMLOCK);
                    }
                }
            }
        }

        private void DataWindow_PreviewLostKeyboardFocus(Object sender, KeyboardFocusChangedEventArgs e)
        {
        }
    }
}
