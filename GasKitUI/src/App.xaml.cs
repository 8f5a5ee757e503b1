/*
 * Bootstraps the WPF application. The static constructor first creates the log file and root log,
 * then hooks unhandled-exception tracking and registers shared services in the Catel IoC
 * container: view model factory, tree helpers, performance tracker, controls registry and focus
 * helper. It starts embedded Chromium only when this assembly is the entry point. The instance
 * constructor sets UI defaults and the please-wait service, and OnStartup registers startup
 * arguments and view-to-view-model mappings before base startup runs. OnExit shuts down CEF,
 * writes diagnostic reports to the log and disposes the logger last.
 */
#region Using Directives

using System;


using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Markup;
using CoreCs;
using CefSharp;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Containers;
using CoreCs.Diagnostics;
using CoreCs.LogExtension;
using CoreCs.Sys;
using CoreCs.Tools.Data;
using GasKitUI.Helpers;
using GasKitUI.Properties;
using GasKitUI.Services;
using GasKitUI.Views;
using GasKitUI.Views.Sys;
using ObraLix.Helpers;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.IPleaseWaitService.impl;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Sys;
using LibCommonCs.Tools;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using LibCsBaseControls.Helpers.LogicalTreeHelper;
using LibCsBaseControls.Helpers.LogicalTreeHelper.impl;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper.impl;
using LibCsControls;
using LibCsMvvm;
using LibCsMvvm.Helpers;
using LibCsServices.ScreenNavigation;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using Catel.MVVM;
using Catel.MVVM.Views;
using Catel.Windows;
using Catel.Windows.Controls;
using LibCsBaseControls.Common;
using ILog = CoreCli.Log.ILog;

#endregion

namespace GasKitUI
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region fields
        /// <summary>
        /// Logger object behind the log file; created in InitLog, registered in IoC and disposed at
        /// the end of OnExit through that registration.
        /// </summary>
        private static IGkLoggerObj m_Logger;
        /// <summary>
        /// Root "App" log; every sub-log in this class is derived from it with DuplicateAdd, so
        /// most setup and exit steps depend on it.
        /// </summary>
        private static ILog m_Log;
        private static IGkControlsRegistry m_GkControlsRegistry;
        #endregion
        #region constructors

        /// <summary>
        /// Runs once before the App instance is created, so logging and services exist before the
        /// instance constructor and OnStartup. InitLog must come first because the next line
        /// already calls m_Log.DuplicateAdd.
        /// </summary>
        static App()
        {
            InitLog();
            UnhadledExceptionTracker.Init(m_Log.DuplicateAdd("UnhandledException"));
            UnhadledExceptionTracker.ListenForDomainExceptions();
            UnhadledExceptionTracker.ListenForFormsExceptions();

            // Catel models created afterwards do not validate through data annotations unless they
            // opt in.
            ModelBase.DefaultValidateUsingDataAnnotationsValue = false;

            // Removing the default listeners leaves BreakOnFailListener as the only receiver of
            // Debug output and assertion failures.
            Debug.Listeners.Clear();
            Debug.Listeners.Add(new BreakOnFailListener());

            // Set custom view model factory
            var customViewModelFactory = new CustomViewModelFactory(IoC.Instance.ResolveType<ITypeFactory>());
            // The same factory instance is registered under both interfaces, so either lookup
            // returns one shared object.
            IoC.Instance.RegisterInstance<IViewModelFactory>(customViewModelFactory);
            IoC.Instance.RegisterInstance<ICustomViewModelFactory>(customViewModelFactory);


            InitVisualTreeHelper();
            InitLogicalTreeHelper();
            InitPerformanceTracker();
            InitGkControlsRegistry();
            InitFocusHelper();

            // When another executable loads this assembly, CEF is not initialized at all.
            if (Assembly.GetEntryAssembly() == Assembly.GetExecutingAssembly())
                InitializeCef();
        }

        /// <summary>
        /// Listening for application exceptions is done here rather than statically because it
        /// needs the Application instance.
        /// </summary>
        public App()
        {
            UnhadledExceptionTracker.ListenForApplicationExceptions();
            // WPF formats bound values with en-US by default; overriding LanguageProperty for all
            // FrameworkElements makes bindings use the current system culture.
            FrameworkElement.LanguageProperty.OverrideMetadata (
                typeof ( FrameworkElement ),
                new FrameworkPropertyMetadata (
                    XmlLanguage.GetLanguage (
                        CultureInfo.CurrentCulture.IetfLanguageTag ) ) );
            PleaseWaitWindow.Mode = PleaseWaitMode.NonBlocking;
            // These Catel UserControl defaults apply to every user control created after this
            // point.
            UserControl.DefaultTransferStylesAndTransitionsToViewModelGridValue = false;
            UserControl.DefaultSkipSearchingForInfoBarMessageControlValue = true;
            UserControl.DefaultCreateWarningAndErrorValidatorForViewModelValue = false;

            // Relies on m_Log, which the static constructor has already set.
            CreatePleaseWaitService();

            Activated += OnActivated;
            Deactivated += OnDeactivated;
        }

        #endregion

        #region properties

        /// <summary>
        /// Holds the same instance that CreatePleaseWaitService registers in IoC.
        /// </summary>
        public IPleaseWaitService PleaseWaitService
        {
            get;
            set;
        }
        #endregion

        #region static methods

        private static void InitializeCef()
        {
            var settings = new CefSettings();

            // Chromium logging is disabled; the cache goes to a relative "cache" folder.
            settings.LogSeverity = LogSeverity.Disable; //debug off
            settings.CachePath = "cache";
            settings.WindowlessRenderingEnabled = true;
            settings.SetOffScreenRenderingBestPerformanceArgs();
            settings.CefCommandLineArgs.Add("disable-direct-write", "1");

            // The cookie manager is only usable once the CEF context exists, so the storage path
            // is set in this callback; true asks CEF to persist session cookies too.
            Cef.OnContextInitialized += () =>
            {
                Cef.GetGlobalCookieManager().SetStoragePath("cookies", true);
            };


            // WCF is turned off in CefSharp before initialization, since the setting must be in
            // place before Cef.Initialize runs.
            CefSharpSettings.WcfEnabled = false;

            //Autoshutdown is off, we need to shut down CEF before exit!
            Cef.Initialize(settings, false, true);
        }

        private static void InitVisualTreeHelper()
        {
            var visualTreeHelper = new WpfVisualTreeHelper();
            IoC.Instance.RegisterInstance<IVisualTreeHelper> ( visualTreeHelper );
        }

        private static void InitLogicalTreeHelper()
        {
            var logicalTreeHelper = new WpfLogicalTreeHelper();
            IoC.Instance.RegisterInstance<ILogicalTreeHelper> ( logicalTreeHelper );
        }

        private static void InitGkControlsRegistry()
        {
            // Without a log the registry is neither created nor registered in IoC.
            if (m_Log == null)
                return;

            m_GkControlsRegistry = new GkControlsRegistry(m_Log.DuplicateAdd("Controls.GkControlsRegistry"));
            IoC.Instance.RegisterInstance<IGkControlsRegistry> ( m_GkControlsRegistry );
        }

        private static void InitFocusHelper()
        {
            // Without a log FocusHelper is left uninitialized.
            if (m_Log == null)
                return;

            FocusHelper.Init(m_Log.DuplicateAdd("Controls.FocusHelper"));
        }

        private static void InitPerformanceTracker()
        {
            IPerformanceTracker tracker = new PerformanceTracker();
            IoC.Instance.RegisterInstance<IPerformanceTracker> ( tracker );
        }
        #endregion

        #region methods

        protected override void OnStartup(StartupEventArgs e)
        {
            // Only exactly one argument equal to "automation_required" enables real automation
            // peers; for example, arguments {"automation_required", "x"} keep the stub peers.
            if (e.Args.Count() == 1 && e.Args[0] == "automation_required")
            {
                AutomationPeerFactory.ShouldUseStubPeers(false);
                Logs.Info(m_Log, "UI Automation enabled");
            }

            // These registrations happen before base.OnStartup, so the main window and its view
            // models can resolve them when they are created.
            IoC.Instance.RegisterInstance<IStartUpInfoProvider>(new StartUpInfoProvider(e.Args));
            IoC.Instance.RegisterType<IViewPropertySelector, CustomViewPropertySelector> ( RegistrationType.Singleton );
            RegisterMainWindowViewModelType();
            SettingsUtil.DoUpgrade(Settings.Default);

            base.OnStartup(e);
        }

        /// <summary>
        /// Raises the Exit event. Semantic and arguments are identical to WPF.
        /// </summary>
        /// <param name="e">Information about the event.</param>
        protected override void OnExit(ExitEventArgs e)
        {
            // CEF is shut down before anything else here, before the diagnostics are logged.
            Cef.Shutdown();

            LogPerformanceTrackerData();
            LogLeakingBindings();

            Logs.Info(m_Log, "----------------");
            Logs.Info(m_Log, "");
            Logs.Info(m_Log, "GasKitUI exit");
            Logs.Info(m_Log, "");
            Logs.Info(m_Log, "----------------");

            // Live UI elements are logged after base.OnExit, so windows closed during exit can be
            // collected first.
            base.OnExit(e);


            LogLiveGkUiElements();

            // Resolves the m_Logger instance registered in InitLog; it is disposed last so that
            // every earlier log call still has a target.
            IGkLoggerObj Log = IoC.Instance.ResolveType<IGkLoggerObj>();
            if (Log != null)
            {
                Log.Dispose();
            }
        }

        private static void LogLiveGkUiElements()
        {
            // A full collection and finalization first leaves only elements still referenced in
            // the tracker output.
            GarbageCollector.CollectAndFinalizeAll();
            LibCsBaseControls.Common.ControlsTracker.Instance.WriteToLog ( SystemLogs.LiveGkUiElements );
        }

        private void LogLeakingBindings()
        {
            // Output goes to a "Diagnostics.LeakingBindings" sub-log and starts with the file
            // version read from the assembly file location.
            ILog log = m_Log.DuplicateAdd ( "Diagnostics.LeakingBindings" );

            var leakingBindingsList = LeakingBindingsDumper.GetLeakedBindings();

            Assembly app = Assembly.GetExecutingAssembly();
            FileVersionInfo fileVerInfo = FileVersionInfo.GetVersionInfo ( app.Location );
            String versionInfo = fileVerInfo.FileVersion;

            Logs.Info ( log, "Leaked bindings for v." + versionInfo );

            // A null or empty result logs "None" instead of a table.
            if (leakingBindingsList == null || !leakingBindingsList.Any())
            {
                Logs.Info ( log, "None" );
                return;
            }

            // Builds one semicolon-separated block: header "Type;Property;Count", then one row per
            // binding, such as "SomeView;Text;3".
            var sb = new StringBuilder();
            sb.AppendFormat ( "Type;Property;Count\n" );
            foreach (var info in leakingBindingsList)
            {
                sb.AppendFormat ( "{0};{1};{2}\n", info.TypeName, info.PropertyName, info.HandlerCount );
            }

            Logs.Info ( log, sb.ToString() );
        }

        private void LogPerformanceTrackerData()
        {
            // TryResolveType is used so exit still completes when no tracker was registered.
            IPerformanceTracker tracker = IoC.Instance.TryResolveType<IPerformanceTracker>();
            if (tracker == null)
                return;

            ILog log = m_Log.DuplicateAdd ( "Diagnostics.PerformanceTracker" );

            Assembly app = Assembly.GetExecutingAssembly();

            String versionInfo = VersionHelper.GetFileVersion ( app );

            Logs.Info ( log, "Performance data for v." + versionInfo );

            var sb = new StringBuilder();
            // One semicolon-separated row per RenderTimes key, holding that key's min, max,
            // average and count values, logged as a single message.
            sb.AppendFormat ( "Type;Min;Max;Average;Cout\n" );
            foreach (var item in tracker.RenderTimes)
            {
                IntValueStatistic info = item.Value;
                sb.AppendFormat ( "{0};{1};{2};{3};{4}\n", item.Key, info.Min, info.Max, info.Average, info.Count );
            }

            Logs.Info ( log, sb.ToString() );
        }

        private static void InitLog()
        {
            // The log file is created in the application directory with a name based on the
            // executable's file name.
            String appFilename = VersionHelper.GetAppFilename(Assembly.GetExecutingAssembly());

            m_Logger = LogExtension.CreateLogFileInAppDir ( "GasKitUI", appFilename );
            m_Log = Logs.Create ( "App", m_Logger );

            // All Catel LogManager levels are switched off; a listener that writes into the
            // "Catel" sub-log is still added.
            LogManager.IsDebugEnabled = false;
            LogManager.IsInfoEnabled = false;
            LogManager.IsWarningEnabled = false;
            LogManager.IsErrorEnabled = false;

            LogManager.AddListener ( new CatelLogSourcer ( m_Log.DuplicateAdd ( "Catel" ) ) );

            Logs.Info(m_Log, "----------------");
            Logs.Info(m_Log, "");
            Logs.Info(m_Log, "GasKitUI started");
            // The native thread id is written in hex by {0:X}; for example, 6736 appears as 1A50.
            Logs.Info(m_Log, "Main thread id: {0:X}", GetCurrentThreadId());
            Logs.Info(m_Log, "");
            Logs.Info(m_Log, "----------------");



            // Registered so other components can resolve the root log and the logger object from
            // IoC.
            IoC.Instance.RegisterInstance<ILog>(m_Log);
            IoC.Instance.RegisterInstance<IGkLoggerObj>(m_Logger);
        }

        /// <summary>
        /// Native Windows call used only for the startup log line above.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern UInt32 GetCurrentThreadId();

        private void OnDeactivated(Object Sender, EventArgs Args)
        {
            // TraceNullSafe keeps these activation handlers working even when m_Log is null.
            LogExtension.TraceNullSafe(m_Log, "Application Deactivated");
        }

        private void OnActivated(Object Sender, EventArgs Args)
        {
            LogExtension.TraceNullSafe(m_Log, "Application Activated");
        }

        private void CreatePleaseWaitService()
        {
            // The service gets its own sub-log and is both registered in IoC and kept in the
            // PleaseWaitService property.
            IPleaseWaitService pleaseWaitService = new PleaseWaitService(m_Log.DuplicateAdd("Services.PleaseWaitService"));
            IoC.Instance.RegisterInstance<IPleaseWaitService>(pleaseWaitService);
            PleaseWaitService = pleaseWaitService;
        }

        /// <summary>
        /// Tells Catel which view model to create for each view; this must run before any of these
        /// views is constructed, which is why OnStartup calls it before base startup.
        /// </summary>
        private void RegisterMainWindowViewModelType()
        {
            //==============View Model Locater
            IViewModelLocator viewModelLocator = IoC.Instance.ResolveType<IViewModelLocator>();
            viewModelLocator.Register(typeof(MainWindow), typeof ( MainWindowViewModel ));
            viewModelLocator.Register(typeof(ShellView), typeof (ShellViewModel));
            viewModelLocator.Register(typeof(ActivationInfoControl), typeof(ActivationInfoViewModel));
        }
        #endregion








    }
}
