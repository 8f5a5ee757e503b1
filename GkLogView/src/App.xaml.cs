/*
 * Wires the application's services and logging together at startup and tears them down on exit.
 * The static constructor runs first and creates the log file and the root application log. The
 * instance constructor then fills the static dispatcher and executor fields and registers the
 * command factory. OnStartup records the main thread, keeps the first command-line argument and
 * upgrades settings. It then registers services in a fixed order, because later steps use fields
 * set or instances registered by earlier ones. OnExit saves settings and disposes the log file and
 * the update event generator.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using Catel.IoC;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs;
using CoreCs.Containers;
using CoreCs.Diagnostics;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Tools.Data;
using CoreCs.Values.common.ValueEditor;
using GkLogView.KeyboardNavigation;
using GkLogView.Properties;
using GkLogViewLib.DataLayer;
using GkLogViewLib.DataLayer.factories;
using GkLogViewLib.Helpers;
using GkLogViewLib.Models.DataSource.factories;
using GkLogViewLib.Models.LogViewManager;
using GkLogViewLib.Models.LogViewManager.factories;
using GkLogViewLib.ViewModels;
using GkLogViewTypesLib.Helpers;
using GkLogViewTypesLib.Models.DataSource.factories;
using GkLogViewTypesLib.Models.LogViewManager.factories;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using LibCsBaseControls.Helpers.LogicalTreeHelper;
using LibCsBaseControls.Helpers.LogicalTreeHelper.impl;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper.impl;
using LibCsControls;
using LibCsControls.Dialogs;
using LibCsMvvm.Commands;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.Helpers;
using LibCsServices.KeyboardNavigation.HintsManager;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using GkLogViewTypesLib.DataLayer.v2.factories;

namespace GkLogView
{
   public partial class App
   {
      #region Fields

      /// <summary>
      /// Created by RegisterLogFile's caller chain in the static constructor (via RegisterLog) and
      /// disposed in OnExit.
      /// </summary>
      private static IGkLoggerObj m_LogFile;
      /// <summary>
      /// Root application log; components receive logs derived from it through DuplicateAdd with
      /// their own name, such as "Controls.FocusHelper".
      /// </summary>
      private static ILog m_AppLog;
      private static IAsyncExecutorFactory m_AsyncExecutorFactory;
      private static IBlockingExecutorFactory m_BlockingExecutorFactory;
      /// <summary>
      /// These static fields are assigned in the instance constructor, before OnStartup, so every
      /// registration method can pass them on.
      /// </summary>
      private static IDispatcherService m_DispatcherService;

      /// <summary>
      /// Created in RegisterLogSuppliersManagerFactory, shared with the log supplier factory and
      /// disposed in OnExit.
      /// </summary>
      private ThreadedUpdateEventGenerator m_ThreadedUpdateEventGenerator;
      private ILogSuppliersManagerFactory m_LogSuppliersManagerFactory;
      /// <summary>
      /// Static because the static RegisterLogViewManagerFactory assigns it.
      /// </summary>
      private static ILogViewManagerFactory m_LogViewManagerFactory;
      /// <summary>
      /// Built from both factory fields, so RegisterLogViewerInstance must follow both factory
      /// registrations; RegisterScreenNavigationService reads it afterwards.
      /// </summary>
      private ILogViewerInstance m_LogViewerInstance;

      #endregion

      #region Constructors

      [SuppressMessage( "Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors" )]
      [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
      private App()
      {
         // m_AppLog is already set here, because the static constructor runs RegisterLog before
         // any instance constructor.
         Instances.Init( m_AppLog );

         // Dispatcher and async executor factory must be stored before RegisterCommandFactory,
         // which passes both fields to CommandFactory.
         m_DispatcherService = RegisterDispatcherService();
         m_AsyncExecutorFactory = RegisterAsyncExecutorFactory();
         m_BlockingExecutorFactory = RegisterBlockingExecutorFactory();

         RegisterCommandFactory();
      }

      private static void RegisterCommandFactory()
      {
         CommandFactory commandFactory = new CommandFactory( m_DispatcherService, m_AsyncExecutorFactory, m_AppLog );
         IoC.Instance.RegisterInstance< ICommandFactory >( commandFactory );
      }

      /// <summary>
      /// Set in OnStartup and read by RegisterArgumentDispatcher, so the dispatcher registration
      /// must come after it is assigned.
      /// </summary>
      public static string CommandLineArgument { get; set; }

      [SuppressMessage( "Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations" )]
      static App()
      {
         // Runs before the instance constructor or any static member use, so the log exists for
         // everything that follows.
         RegisterLog();
      }

      [SuppressMessage( "Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily" )]
      ~App()
      {
         // Settings are saved here as well as in OnExit.
         Settings.Default.Save();
      }

      #endregion

      #region Other methods

      [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
      protected override void OnStartup( StartupEventArgs e )
      {
         // Records the thread running OnStartup as the main thread, with a log named
         // "Diagnostics.Assertions".
         DebugEx.SetMainThread( Thread.CurrentThread, m_AppLog.DuplicateAdd( "Diagnostics.Assertions" ) );
         string[] args = e.Args;
         // Only the first argument is kept: for args "first" and "second" the value is "first";
         // with no arguments it is the empty string, never null.
         if ( args.Length > 0 )
            CommandLineArgument = args[ 0 ];
         else
            CommandLineArgument = "";

         // Runs before any registration so later steps read upgraded settings.
         SettingsUtil.DoUpgrade( Settings.Default );

         // Order matters: keyboard navigation must precede the hints manager, which resolves
         // IHintsProvider and the tooltip service registered before it, and the log viewer
         // instance must follow both factory registrations and precede screen navigation.
         InitGkControlsDependencies();
         InitFocusHelper();
         RegisterViewModelsForLocator();
         RegisterValueEditorFactory();
         RegisterArgumentDispatcher();
         RegisterLogSuppliersManagerFactory();
         RegisterLogViewManagerFactory();
         RegisterKeyboardNavigation();
         RegisterAdorneredTooltipService();
         RegisterAdorneredHintsManager();
         RegisterLogViewerInstance();
         RegisterScreenNavigationService();

         // Makes elements default to the current culture's IETF tag, for example "de-DE", so WPF
         // formatting follows the user's culture instead of en-US.
         FrameworkElement.LanguageProperty.OverrideMetadata(
            typeof (FrameworkElement),
            new FrameworkPropertyMetadata( XmlLanguage.GetLanguage( CultureInfo.CurrentCulture.IetfLanguageTag ) ) );

         // Scans this assembly for view model type attributes.
         ViewModelTypeHelper.RegisterViewModelTypeAttributes( Assembly.GetExecutingAssembly() );

         // Called last so all services are registered before base startup processing runs.
         base.OnStartup( e );
      }

      private void RegisterViewModelsForLocator()
      {
         // Pairs each view type with its view model; GkControl is paired with the plain
         // ViewModelBase.
         IViewModelLocator locator = IoC.Instance.ResolveType< IViewModelLocator >();
         locator.Register( typeof ( DialogMessageBox ), typeof ( DialogMessageViewModel ) );
         locator.Register( typeof ( InfoMessageBox ), typeof ( InfoMessageViewModel ) );
         locator.Register( typeof ( GkControl ), typeof ( ViewModelBase ) );
      }

      private void RegisterLogViewerInstance()
      {
         // Both factory fields are assigned in earlier OnStartup steps; calling this before them
         // would pass null.
         m_LogViewerInstance = new LogViewerInstance( m_LogViewManagerFactory, m_LogSuppliersManagerFactory,
                                                      m_AppLog.DuplicateAdd( "LogViewerInstance" ) );
         IoC.Instance.RegisterInstance( m_LogViewerInstance );
      }

      private void InitFocusHelper()
      {
         FocusHelper.Init( m_AppLog.DuplicateAdd( "Controls.FocusHelper" ) );
      }

      private void RegisterScreenNavigationService()
      {
         // Uses m_LogViewerInstance, so this must run after RegisterLogViewerInstance.
         IGkLogViewNavigation gkLogViewNavigation = new GkLogViewNavigation( m_LogViewerInstance, m_AppLog );
         IoC.Instance.RegisterInstance( gkLogViewNavigation );
      }

      private void InitGkControlsDependencies()
      {
         // Tracker and tree helpers are registered first so later controls and services can
         // resolve them.
         IPerformanceTracker performanceTracker = new PerformanceTracker();

         IoC.Instance.RegisterInstance( performanceTracker );

         IVisualTreeHelper visualTreeHelper = new WpfVisualTreeHelper();
         IoC.Instance.RegisterInstance( visualTreeHelper );

         ILogicalTreeHelper logicalTreeHelper = new WpfLogicalTreeHelper();
         IoC.Instance.RegisterInstance( logicalTreeHelper );
      }

      [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
      private void RegisterKeyboardNavigation()
      {
         // Handlers are detected only in this assembly.
         var detectedHandlers = HandlersDetector.DetectHandlers( Assembly.GetExecutingAssembly() );
         var builder = new SimpleKeyboardNavigationBuilder<UserActions>();

         IGkControlsRegistry gkControlsRegistry =
            new GkControlsRegistry( m_AppLog.DuplicateAdd( "Controls.GkControlsRegistry" ) );
         IoC.Instance.RegisterInstance( gkControlsRegistry );

         // If Build returns null, the error is logged and neither IKeyboardNavigation nor
         // IHintsProvider is registered by this method.
         IKeyboardNavigation keyboardNavigation =
            builder.Build( null, detectedHandlers, gkControlsRegistry, m_AppLog );
         if ( keyboardNavigation == null )
         {
            Logs.Error( m_AppLog, "Failed to build keyboard navigation." );
            return;
         }
         IoC.Instance.RegisterInstance( keyboardNavigation );
         // The as cast gives null when the navigation object does not implement IHintsProvider.
         IoC.Instance.RegisterInstance( keyboardNavigation as IHintsProvider );
      }

      private void RegisterAdorneredTooltipService()
      {
         IAdorneredTooltipService adorneredTooltipService = new AdorneredTooltipService();
         IoC.Instance.RegisterInstance( adorneredTooltipService );
      }

      private void RegisterAdorneredHintsManager()
      {
         // Resolves the provider and tooltip service registered by the two previous OnStartup
         // steps.
         var provider = IoC.Instance.ResolveType< IHintsProvider >();
         var service = IoC.Instance.ResolveType< IAdorneredTooltipService >();
         var log = IoC.Instance.ResolveType< ILog > ();

         var factory = new AdorneredTooltipsManagerFactory();
         var manager = factory.Create( provider, service, log.DuplicateAdd( "AdorneredToolTipsManager" ) );
         // The manager is enabled before it is registered, under its created type and under
         // IAdorneredTooltipsManager.
         manager.Enable();
         IoC.Instance.RegisterInstance( manager );
         IoC.Instance.RegisterInstance( manager as IAdorneredTooltipsManager );
      }

      private void RegisterValueEditorFactory()
      {
         IValueEditorFactory valueEditorFactory = Instances.ValueEditorFactory;
         Catel.IoC.ServiceLocator.Default.RegisterInstance( valueEditorFactory );
      }

      private static void RegisterLogViewManagerFactory()
      {
         // The same store instance is registered and passed to SourcerFactory, so sourcers and
         // other consumers share one storage.
         SourcerDataStorage store = new SourcerDataStorage( m_AppLog.DuplicateAdd( "SourcerDataStorage" ), null );
         Catel.IoC.ServiceLocator.Default.RegisterInstance< ISourcersDataStorage >( store );

         XmlSessionSettingsStorage sessionSettingsStorage =
            new XmlSessionSettingsStorage( m_AppLog.DuplicateAdd( "SessionSettingsStorage" ) );
         Catel.IoC.ServiceLocator.Default.RegisterInstance< ISessionSettingsStorage >( sessionSettingsStorage );

         SourcerFactory sourcerFactory = new SourcerFactory( store );
         Catel.IoC.ServiceLocator.Default.RegisterInstance< ISourcerFactory >( sourcerFactory );

         LogDataMerger merger = new LogDataMerger();
         SourcersTemplatesManagerFactory templatesManagerFactory =
            new SourcersTemplatesManagerFactory();
         // Uses the async executor factory and dispatcher set by the instance constructor.
         m_LogViewManagerFactory = new LogViewManagerFactory( merger, sourcerFactory, templatesManagerFactory,
                                                              m_AsyncExecutorFactory, m_DispatcherService );
         Catel.IoC.ServiceLocator.Default.RegisterInstance( m_LogViewManagerFactory );
      }

      private void RegisterLogSuppliersManagerFactory()
      {
         ILogDataFactory logDataFactory = new LogDataFactory();
         ILogRecordReaderFactory recordReaderFactory =
            new LogRecordReaderFactory( logDataFactory, m_AsyncExecutorFactory );
         ILogFactory logFactory = new LogFactory();
         // The generator is kept in a field so OnExit can dispose it.
         m_ThreadedUpdateEventGenerator =
            new ThreadedUpdateEventGenerator( 1000, m_AppLog.DuplicateAdd( "UpdateEventGenerator" ) );
         ILogSupplierFactory logSupplierFactory = new LogSupplierFactory(
            recordReaderFactory, logFactory, m_ThreadedUpdateEventGenerator, 500 );
         m_LogSuppliersManagerFactory = new LogSuppliersManagerFactory( logSupplierFactory );
         Catel.IoC.ServiceLocator.Default.RegisterInstance( m_LogSuppliersManagerFactory );
      }

      private static IAsyncExecutorFactory RegisterAsyncExecutorFactory()
      {
         IAsyncExecutorFactory factory = Instances.MultithreadedAsyncExecutorFactory;
         IoC.Instance.RegisterInstance( factory );
         return factory;
      }

      private IBlockingExecutorFactory RegisterBlockingExecutorFactory()
      {
         // Returned without container registration; it is only kept in m_BlockingExecutorFactory.
         IBlockingExecutorFactory factory = Instances.BlockingExecutorFactory;
         return factory;
      }

      private static IDispatcherService RegisterDispatcherService()
      {
         IDispatcherService service = Instances.DispatcherService;
         Catel.IoC.ServiceLocator.Default.RegisterInstance( service );
         return service;
      }

      private static void RegisterArgumentDispatcher()
      {
         IAppArgumentsDispatcher dispatcher = new AppArgumentsDispatcher( CommandLineArgument );
         Catel.IoC.ServiceLocator.Default.RegisterInstance( dispatcher );
      }

      private static void RegisterLog()
      {
         // Creates the log file in the application directory, named from "GkLogView" and the
         // executing assembly's file name.
         m_LogFile = LogExtension.CreateLogFileInAppDir( "GkLogView",
                                                         LibCommonCs.Tools.VersionHelper.GetAppFilename(
                                                            Assembly.GetExecutingAssembly() ) );
         // Trace level keeps the most detailed output.
         m_LogFile.SetLogLevel( TLogLevel.LL_TRACE );
         m_AppLog = Logs.Create( "App", m_LogFile );
         Catel.IoC.ServiceLocator.Default.RegisterInstance( m_AppLog );
         Logs.Info( m_AppLog, "GkLogView started" );
      }

      protected override void OnExit( ExitEventArgs e )
      {
         // Settings are saved before the log file and generator are disposed.
         Settings.Default.Save();

         m_LogFile.Dispose();

         m_ThreadedUpdateEventGenerator.Dispose();

         base.OnExit( e );
      }

      #endregion
   }
}
