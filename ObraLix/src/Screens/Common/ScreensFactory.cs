/*
 * Creates the application's top-level screens: the shell, authentication, working and connection
 * screens. The constructor takes 24 shared services, checks most of them for null and keeps them
 * in readonly fields. Each Create method combines those stored services with the per-call
 * arguments it receives. The shell screen is created lazily, opened once and cached.
 * AuthenticationScreen is built from that cached shell, so CreateShellScreen has to run before
 * CreateAuthenticationScreen. WorkingScreen is the only screen built through the dispatcher. Every
 * screen receives its own log derived from the factory's log by GetLogForScreen.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using VelveTo.DBaseGoods;
using VelveTo.LogProvider;
using VelveTo.ModulesAgent;
using VelveTo.SalesManager;
using VelveTo.SupportManager;
using VelveTo.UiChief.FiscalRegConfig;
using ObraLix.Localization;
using ObraLix.Models.AccessManager;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;
using ObraLix.Models.TheChief.factories;
using ObraLix.Models.WorkPlaceManager;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Navigation.factories;
using ObraLix.Screens.Sys;
using ObraLix.Screens.Sys.impl;
using ObraLix.Screens.Sys.impl.Helpers;
using ObraLix.Services.ConfigurationSession.factories;
using ObraLix.Services.GkStatus;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.Services.Localization;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.Services.Status;
using ObraLix.Services.StartingScreen;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Helpers;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.HintsManager;
using LibCsServices.ScreenNavigation;


namespace ObraLix.Screens.Common
{
    public class ScreensFactory : IScreensFactory
    {
        /// <summary>
        /// The services passed here are shared by every screen this factory creates. The working
        /// screen takes most of them, while the shell, authentication and connection screens use
        /// only a few.
        /// </summary>
        public ScreensFactory(ITheChiefFactory TheChiefFactory, IGasKitFactory GasKitFactory, IScreenNavigationFactory ScreenNavigationFactory, IGasKitNavigationFactory GasKitNavigationFactory, IAsyncExecutorFactory ExecutorFactory, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory ItemsCollectionViewFactory, IAsyncMeasurableEditorFactory MeasurableEditorFactory, IDispatcherService DispatcherService, IStatusService StatusService, ILanguageService LanguageService, ILocalizedMessageService LocalizedMessageService, IMessageService MessageService, IAdorneredTooltipsManagerWithNavigation AdorneredTooltipsManager, ISessionServiceFactory SessionServiceFactory, IGasKitStatusService GasKitStatusService, IReactionManagerConfigurator ReactionManagerConfigurator, IShowMessageBox ShowMessageBox, IKeyboardNavigation KeyboardNavigation, IWorkingScreenFactories WorkingScreenFactories, ICustomViewModelFactory CustomViewModelFactory, IGkCommandFactoryController GkCommandFactory, IUIEnumLocalizator UiEnumLocalizator, ILog Log)
        {
            // Twenty-three of the 24 parameters are checked for null; GasKitNavigationFactory is
            // stored without a check. A failed check throws before any field is assigned.
            Catel.Argument.IsNotNull("LanguageService", LanguageService);
            Catel.Argument.IsNotNull("StatusService", StatusService);
            Catel.Argument.IsNotNull("Log", Log);
            Catel.Argument.IsNotNull("TheChiefFactory", TheChiefFactory);
            Catel.Argument.IsNotNull("GasKitFactory", GasKitFactory);
            Catel.Argument.IsNotNull("ScreenNavigationFactory", ScreenNavigationFactory);
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);
            Catel.Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
            Catel.Argument.IsNotNull("AdorneredTooltipsManager", AdorneredTooltipsManager);
            Catel.Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
            Catel.Argument.IsNotNull("SessionServiceFactory", SessionServiceFactory);
            Catel.Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Catel.Argument.IsNotNull("ReactionManagerConfigurator", ReactionManagerConfigurator);
            Catel.Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
            Catel.Argument.IsNotNull("KeyboardNavigation", KeyboardNavigation);
            Catel.Argument.IsNotNull("WorkingScreenFactories", WorkingScreenFactories);
            Catel.Argument.IsNotNull("CustomViewModelFactory", CustomViewModelFactory);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);
            Catel.Argument.IsNotNull("MessageService", MessageService);

            m_Log = Log;
            m_TheChiefFactory = TheChiefFactory;
            m_GasKitFactory = GasKitFactory;
            m_ScreenNavigationFactory = ScreenNavigationFactory;
            m_DispatcherService = DispatcherService;
            m_StatusService = StatusService;
            m_LanguageService = LanguageService;
            m_AsyncExecutorFactory = ExecutorFactory;
            m_ValueEditorFactory = ValueEditorFactory;
            m_AdorneredTooltipsManager = AdorneredTooltipsManager;
            m_SessionServiceFactory = SessionServiceFactory;
            m_ItemsCollectionViewFactory = ItemsCollectionViewFactory;
            m_MeasurableEditorFactory = MeasurableEditorFactory;
            m_GasKitNavigationFactory = GasKitNavigationFactory;
            m_LocalizedMessageService = LocalizedMessageService;
            m_MessageService = MessageService;
            m_GasKitStatusService = GasKitStatusService;
            m_ReactionManagerConfigurator = ReactionManagerConfigurator;
            m_ShowMessageBox = ShowMessageBox;
            m_KeyboardNavigation = KeyboardNavigation;
            m_WorkingScreenFactories = WorkingScreenFactories;
            m_CustomViewModelFactory = CustomViewModelFactory;
            m_GkCommandFactory = GkCommandFactory;
            m_UiEnumLocalizator = UiEnumLocalizator;

            Init();
        }

        /// <summary>
        /// The arguments count only on the first call. After that the cached m_ShellScreen is
        /// returned, and any KeyboardNavigation, hot-key manager or on-screen keyboard configurator
        /// passed on later calls is ignored. The shell receives this factory itself, which lets it
        /// request further screens from the same factory.
        /// </summary>
        public IShellScreen CreateShellScreen(IKeyboardNavigation KeyboardNavigation, IGasKitHotKeysManager GasKitHotKeysManager, LibCsControls.OnScreenKeyboard.IOnScreenKeyboardServiceConfigurator OnScreenKeyboardServiceConfigurator)
        {
            // m_ShellScreen is written only here, so at most one ShellScreen exists per factory
            // instance.
            if(m_ShellScreen == null)
            {
                m_ShellScreen = new ShellScreen(m_TheChiefFactory, this, KeyboardNavigation, GasKitHotKeysManager, m_LanguageService, m_DispatcherService, m_AsyncExecutorFactory, OnScreenKeyboardServiceConfigurator, GetLogForScreen("ShellScreen"), m_LocalizedMessageService);
                // The shell is opened as soon as it is created, with no parameters and in the
                // Normal position, so callers get a screen that is already open.
                m_ShellScreen.Open(null, ScreenPositions.Normal);
            }
            return m_ShellScreen;
        }

        public IAuthenticationScreen CreateAuthenticationScreen()
        {
            AuthenticationScreen Screen = null;
            // The authentication screen is tied to the cached shell. If CreateShellScreen has not
            // been called yet, m_ShellScreen is still null and that null is what gets passed.
            Screen = new AuthenticationScreen(m_ShellScreen, GetLogForScreen("AuthenticationScreen"));
            return Screen;
        }

        /// <summary>
        /// The 17 caller-supplied models and services are combined with the factory's stored
        /// services. The keyboard navigation used is the one given to the constructor
        /// (m_KeyboardNavigation), not the one passed to CreateShellScreen.
        /// </summary>
        public IWorkingScreen CreateWorkingScreen(IGkAgentSalesManager GkAgentSalesManager, IGkAgentConfigurator GkAgentConfigurator, IGkDBaseGoodsAgent GkDBaseGoodsAgent, IGkAgentSupport GkAgentSupport, IGkFiscalRegConfigManager GkFiscalRegConfigManager, IWorkPlaceManager WorkPlaceManager, IGkLogManager GkLogManager, IAccessManager AccessManager, IUserRightsManager UserRightsManager, IUiState UiState, IGkModulesAgent GkModulesAgent, IGasKitUiSettings GasKitUiSettings, ISystemInfo SystemInfo, IGasKitInfo GasKitInfo, IStartingScreenService StartingScreenService, ISoundEffectManager SoundEffectManager, ISoundEffectService SoundEffectService)
        {
            WorkingScreen Screen = null;
            // WorkingScreen is constructed inside a delegate run through the dispatcher service.
            // Screen stays null until that delegate has run, so the value returned depends on
            // Invoke finishing the delegate before it returns.
            m_DispatcherService.Invoke(delegate
            {
                Screen = new WorkingScreen(GkAgentSalesManager, GkAgentConfigurator, GkDBaseGoodsAgent, GkAgentSupport, GkLogManager, GkFiscalRegConfigManager, WorkPlaceManager, AccessManager, UserRightsManager, UiState, GkModulesAgent, GasKitUiSettings, SystemInfo, GasKitInfo, m_StatusService, m_GasKitFactory, m_ScreenNavigationFactory, m_GasKitNavigationFactory, m_ValueEditorFactory, m_AsyncExecutorFactory, m_ItemsCollectionViewFactory, m_MeasurableEditorFactory, m_DispatcherService, m_LanguageService, StartingScreenService, GetLogForScreen("WorkingScreen"), m_LocalizedMessageService, m_AdorneredTooltipsManager, m_SessionServiceFactory, m_GasKitStatusService, m_ReactionManagerConfigurator, m_KeyboardNavigation, m_ShowMessageBox, m_WorkingScreenFactories, m_CustomViewModelFactory, m_GkCommandFactory, m_UiEnumLocalizator, SoundEffectManager, SoundEffectService, m_MessageService);
            });
            return Screen;
        }

        public IConnectionScreen CreateConnectionScreen(ITheChief TheChief)
        {
            ConnectionScreen Screen = null;
            // A new ConnectionScreen is created on every call. It gets the caller's TheChief
            // directly rather than one from m_TheChiefFactory.
            Screen = new ConnectionScreen(TheChief, GetLogForScreen("ConnectionScreen"));
            return Screen;
        }

        /// <summary>
        /// Each screen's log comes from the shared m_Log through DuplicateAdd, using the name
        /// "List." followed by the screen name. For example, "WorkingScreen" gives
        /// "List.WorkingScreen".
        /// </summary>
        private ILog GetLogForScreen(string ScreenName)
        {
            return m_Log.DuplicateAdd("List."+ScreenName);
        }

        private void Init()
        {}

        private readonly ILog								m_Log;
        private readonly ITheChiefFactory					m_TheChiefFactory;
        private readonly IGasKitFactory						m_GasKitFactory;
        private readonly IDispatcherService					m_DispatcherService;
        private readonly IStatusService						m_StatusService;
        private readonly ILanguageService					m_LanguageService;
        private readonly IAsyncExecutorFactory				m_AsyncExecutorFactory;
        private readonly IScreenNavigationFactory			m_ScreenNavigationFactory;
        /// <summary>
        /// This is the only non-readonly field. It stays null until the first CreateShellScreen
        /// call, and after that it holds the single shell instance.
        /// </summary>
        private ShellScreen									m_ShellScreen;
        private readonly IAdorneredTooltipsManagerWithNavigation m_AdorneredTooltipsManager;
        private readonly ISessionServiceFactory				m_SessionServiceFactory;
        private readonly ObraLix.Screens.Navigation.factories.IGasKitNavigationFactory				m_GasKitNavigationFactory;
        private readonly IValueEditorFactory					m_ValueEditorFactory;
        private readonly IItemsCollectionViewFactory			m_ItemsCollectionViewFactory;
        private readonly IAsyncMeasurableEditorFactory			m_MeasurableEditorFactory;
        private readonly ILocalizedMessageService				m_LocalizedMessageService;
        private readonly IMessageService						m_MessageService;
        private readonly IGasKitStatusService					m_GasKitStatusService;
        private readonly IReactionManagerConfigurator			m_ReactionManagerConfigurator;
        private readonly IShowMessageBox						m_ShowMessageBox;
        private readonly IKeyboardNavigation						m_KeyboardNavigation;
        private readonly IWorkingScreenFactories					m_WorkingScreenFactories;
        private readonly ICustomViewModelFactory					m_CustomViewModelFactory;
        private readonly IGkCommandFactoryController				m_GkCommandFactory;
        private readonly IUIEnumLocalizator						m_UiEnumLocalizator;
    }
}
