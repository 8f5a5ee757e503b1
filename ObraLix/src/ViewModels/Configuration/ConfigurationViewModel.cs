/*
 * Runs the configuration screen. It builds the session commands (start, submit, cancel, import or
 * export of archives, open the POS) and a set of navigation commands, and it exposes configurator
 * info objects for each configuration section. Every guarded command has a can-execute method that
 * returns a result code, and most of these read the configuration manager's agent, editing and
 * permission values. The command bodies hand off to the configuration screen or the manager, and
 * the file commands first ask for a path through a dialog run by the dispatcher service. The
 * shared counter m_GlobalLockPushes tracks Global pushes to the please-wait service; it rises and
 * falls with the manager's editing-starting and can-start values and with the current modal
 * screen. OnClosed detaches the handlers and pops any lock still held.
 */
namespace ObraLix.ViewModels.Configuration
{
    using System;
    using System.Linq;

    using Catel;
    using Catel.Data;
    using Catel.IoC;
    using Catel.MVVM;
    using CoreCli;
    using CoreCli.Log;

    using CoreCs;
    using VelveTo.Configurator;
    using CoreCs.BaseTypes;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using CoreCs.Values;
    using CoreCs.Values.common;
    using CoreCs.Values.common.Value;

    using ObraLix.Localization;
    using ObraLix.Models.Configuration.Common;
    using ObraLix.Models.Configuration.Manager;
    using ObraLix.Models.Pos.Manager;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens;
    using ObraLix.Screens.Configuration;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services;
    using ObraLix.Services.ConfigurationSession;
    using ObraLix.Services.FileDialog;
    using ObraLix.Services.GkStatus;
    using ObraLix.Services.IPleaseWaitService;
    using ObraLix.Services.Message;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Helpers;
    using ObraLix.ViewModels.Helpers.impl;

    using LibCsMvvm.Commands;
    using LibCsServices.KeyboardNavigation;

    using Void = CoreCs.BaseTypes.Void;

    /// <summary>
    /// Configuration screen view model.
    /// </summary>
    public class ConfigurationViewModel : GkViewModelBase
    {
        #region Constants

        /// <summary>
        /// Register the <see cref="ConfigurationManager"/> property 
        /// to the model members cache.
        /// Contains information about concrete configuration 
        /// to be applyed to concrete configuration model.
        /// </summary>
        public static readonly PropertyData ConfigurationManagerProperty =
            RegisterProperty("ConfigurationManager", typeof (IConfigurationManager));

        /// <summary>
        /// Register the <see cref="PosManagerInfo"/> property 
        /// to the model members cache.
        /// Contains operation about Pos Manager state.
        /// </summary>
        public static readonly PropertyData PosManagerInfoProperty =
            RegisterProperty("PosManagerInfo", typeof (IPosManagerInfo));

        /// <summary>
        /// Register the <see cref="IsPosManagerAgentReady"/> property 
        /// to the model members cache.
        /// Inner context changed flag.
        /// </summary>
        public static readonly PropertyData IsPosManagerAgentReadyProperty =
            RegisterProperty("IsPosManagerAgentReady", typeof (bool));

        /// <summary>
        /// Register the <see cref="IsSessionEditing"/> property 
        /// to the model members cache.
        /// Flag indicate inner configuration edit mode.
        /// </summary>
        public static readonly PropertyData IsSessionEditingProperty =
            RegisterProperty("IsSessionEditing", typeof (bool));

        /// <summary>
        /// Register the <see cref="IsHide"/> property
        /// to the model members cache.
        /// Flag indicate <see cref="IConfiguratorFirstLaunchScreen"/> 
        /// is hide any configurator screens.
        /// </summary>
        public static readonly PropertyData IsHideProperty =
            RegisterProperty("IsHide", typeof (bool));

        /// <summary>
        /// Register the <see cref="IsAdditionalCommandsOpen"/> property
        /// to the model members cache.
        /// Flag indicate additinal commands panel may be opened.
        /// </summary>
        public static readonly PropertyData IsAdditionalCommandsOpenProperty =
            RegisterProperty<ConfigurationViewModel, bool>(model => model.IsAdditionalCommandsOpen);

        /// <summary>
        /// Register the <see cref="IsImportExportCommandsOpen"/> property
        /// to the model members cache.
        /// Flag indicate import/export commands panel may be opened.
        /// </summary>
        public static readonly PropertyData IsImportExportCommandsOpenProperty =
            RegisterProperty<ConfigurationViewModel, bool>(model => model.IsImportExportCommandsOpen);

        // Exlicit service interfaces.

        private readonly IOpenFileDialog m_OpenFileDialog;
        private readonly ISaveFileDialog m_SaveFileDialog;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ISessionService m_SessionService;
        private readonly IPleaseWaitService m_PleaseWaitService;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IKeyboardNavigation m_KeyboardNavigation;
        private readonly IGasKitUiSettings m_GasKitUiSettings;
        private readonly ILocalizedMessageService m_LocalizedMessageService;
        private readonly IUIEnumLocalizator m_UiMessageLocalizator;
        private readonly ILog m_Log;

        /// <summary>
        /// Composite helpers, each merging two configurators into one IConfiguratorInfo. They are
        /// built in the constructor and returned by the PayMode, WorkPlace and User configurator
        /// info properties in place of a single configurator.
        /// </summary>
        private readonly ICompositeConfiguratorsHelper m_CompositeConfiguratorsPayModeInfoHelper;
        private readonly ICompositeConfiguratorsHelper m_CompositeConfiguratorsWorkPlaceInfoHelper;
        private readonly ICompositeConfiguratorsHelper m_CompositeConfiguratorsUserInfoHelper;
        /// <summary>
        /// True while CanStartConfigurationSessionOnValueChanged is attached. UpdateIsLocked checks
        /// it so the handler is never attached twice. The handler itself clears it when it
        /// detaches, and OnClosed clears it too.
        /// </summary>
        private bool m_WaitingForCanStartConfigurationSession;
        /// <summary>
        /// Number of Global pushes made to the please-wait service and not yet popped. LockScreen
        /// increments it after pushing. RemoveScreenLock decrements it after popping and ignores
        /// calls at zero, so it cannot go below zero. OnClosed drains it back to zero.
        /// </summary>
        private int m_GlobalLockPushes;
        /// <summary>
        /// Executor created from OpenPosWhenNoChangesProc. OpenPosExecute starts it only after a
        /// successful move to the POS, and its result is not returned to the command.
        /// </summary>
        private readonly IExecutor<Result> m_OpenPosWhenNoChangesExecutor;
        /// <summary>
        /// Holds the same screen object as the ConfigurationScreen property. It is read and written
        /// only by ShowRestrictedModeReasonMessageIfNeeded, for the shown-once flag.
        /// </summary>
        private IConfigurationScreen m_ConfigurationScreen;

        #endregion // Constants

        /// <summary>
        /// Initializes a new instance of the <c>ConfigurationViewModel</c> class.
        /// </summary>
        /// <exception cref="ArgumentException">GkCommandFactory is null.</exception>
        /// <exception cref="ArgumentException">GkStatusService is null.</exception>
        /// <exception cref="ArgumentException">ConfigurationScreen is null.</exception>
        /// <exception cref="ArgumentException">ConfigurationScreen.GasKit is null.</exception>
        /// <exception cref="ArgumentException">PosManagerInfo is null.</exception>
        /// <exception cref="ArgumentException">GasKitNavigation is null.</exception>
        /// <exception cref="ArgumentException">ExecutorFactory is null.</exception>
        /// <exception cref="ArgumentException">ConfigurationManager is null.</exception>
        /// <exception cref="ArgumentException">SessionService is null.</exception>
        /// <exception cref="ArgumentException">PleaseWaitService is null.</exception>
        /// <exception cref="ArgumentException">DispatcherService is null.</exception>
        /// <exception cref="ArgumentException">Log is null.</exception>
        /// <exception cref="ArgumentException">KeyboardNavigation is null.</exception>
        /// <exception cref="ArgumentException">GasKitUiSettings is null.</exception>
        /// <exception cref="ArgumentException">LocalizedMessageService is null.</exception>
        public ConfigurationViewModel(IConfigurationScreen ConfigurationScreen,
            IFileDialogFactory FileDialogFactory,
            IGasKitStatusService GasKitStatusService,
            IGkCommandFactory GkCommandFactory,
            IGasKitNavigation GasKitNavigation,
            IAsyncExecutorFactory ExecutorFactory,
            IPosManagerInfo PosManagerInfo,
            IConfigurationManager ConfigurationManager,
            ISessionService SessionService,
            IPleaseWaitService PleaseWaitService,
            IDispatcherService DispatcherService,
            IKeyboardNavigation KeyboardNavigation,
            IGasKitUiSettings GasKitUiSettings,
            ILocalizedMessageService LocalizedMessageService,
            IUIEnumLocalizator UiMessageLocalizator,
            ILog Log)
        {
            // All the checks run before any field is set or any handler is attached. A rejected
            // argument therefore leaves no subscriptions behind on the navigation service or the
            // manager.
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("GkStatusService", GasKitStatusService);
            Argument.IsNotNull("ConfigurationScreen", ConfigurationScreen);
            // Checks a member of the screen as well as the screen itself, so a screen whose GasKit
            // is null is rejected here rather than failing later.
            Argument.IsNotNull("ConfigurationScreen.GasKit", ConfigurationScreen.GasKit);
            Argument.IsNotNull("PosManagerInfo", PosManagerInfo);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("ConfigurationManager", ConfigurationManager);
            Argument.IsNotNull("SessionService", SessionService);
            Argument.IsNotNull("PleaseWaitService", PleaseWaitService);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("KeyboardNavigation", KeyboardNavigation);
            Argument.IsNotNull("GasKitUiSettings", GasKitUiSettings);
            Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);

            // The log returned by CreateLog is the one used everywhere below, including the three
            // child logs made with DuplicateAdd for the composite helpers.
            m_Log = CreateLog(Log);

            m_ConfigurationScreen = ConfigurationScreen;

            // One open dialog and one save dialog are created once and reused. Both import
            // commands share the open dialog and set its Title again on every run, so one import
            // never shows the other's title.
            m_OpenFileDialog = FileDialogFactory.CreateOpenFileDialog();
            m_SaveFileDialog = FileDialogFactory.CreateSaveFileDialog();
            m_GasKitStatusService = GasKitStatusService;
            m_GasKitNavigation = GasKitNavigation;
            m_SessionService = SessionService;
            m_PleaseWaitService = PleaseWaitService;
            m_DispatcherService = DispatcherService;
            m_KeyboardNavigation = KeyboardNavigation;
            m_GasKitUiSettings = GasKitUiSettings;
            m_LocalizedMessageService = LocalizedMessageService;
            m_UiMessageLocalizator = UiMessageLocalizator;

            // Kept both as this private property and in m_ConfigurationScreen. The command bodies
            // and most configurator info getters read the property.
            this.ConfigurationScreen = ConfigurationScreen;
            // Stored through Catel property storage. Because ConfigurationManager and
            // PosManagerInfo are marked [Model], the ViewModelToModel properties IsSessionEditing
            // and IsPosManagerAgentReady are mapped from them.
            this.ConfigurationManager = ConfigurationManager;
            this.PosManagerInfo = PosManagerInfo;

            // Assigns the manager's IValue instance itself, not a snapshot, so later changes of
            // the unapplied-session state are visible through this property.
            IsHaveUnappliedSession = ConfigurationManager.IsHaveUnappliedSession;

            // Submit is a synchronous command. Its can-execute result is evaluated again whenever
            // one of the Depends entries changes: agent ready, editing, apply permission, first
            // launch, or cancel permission. When the command is invoked while not allowed, the
            // forbidden handler receives the result with Configurator_Submit, and WithStatus wraps
            // results as Blocking messages for that same event.
            SubmitConfiguration = GkCommandFactory.CreateCommand(OnSubmitConfigurationExecute, "SubmitConfiguration")
                .CanExecute(OnSubmitConfigurationCanExecute,
                    Result => OnForbiddenCommandExecuteWithoutParam(Result,
                        GkEvents.Configurator_Submit),
                    Depends()
                        .On(ConfigurationManager, X => X.IsAgentReady)
                        .On(ConfigurationManager, X => X.IsEditing)
                        .On(ConfigurationManager, X => X.CanApplyConfiguration)
                        .On(ConfigurationManager.IsFirstLaunch)
                        .On(ConfigurationManager.CanCancelEditingConfiguration))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.Configurator_Submit, Result))
                .Build();
            RegisterCommand(SubmitConfiguration);
            
            // The first lambda produces the command parameter from CanStartConfigurationSession,
            // and both the can-execute and the execute method receive it.
            // OnStartConfigurationCanExecute reads the manager value again rather than using the
            // parameter, and OnStartConfigurationExecute ignores it.
            StartConfiguration = GkCommandFactory.CreateAsyncCommand(
                () => ConfigurationManager.CanStartConfigurationSession.GetVal(),
                OnStartConfigurationExecute,
                "StartConfiguration")
                .CanExecute(OnStartConfigurationCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                        GkEvents.Configurator_StartConfiguration),
                    Depends()
                        .On(ConfigurationManager.CanStartConfigurationSession))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.Configurator_StartConfiguration, Result))
                .Build();
            RegisterCommand(StartConfiguration);

            // Cancel passes Void.Value as its parameter and shows the
            // Configuration_CancelConfiguration confirmation before running. Its availability
            // follows cancel permission, agent readiness and editing state.
            CancelConfiguration = GkCommandFactory.CreateAsyncCommand(
                () => Void.Value,
                OnCancelConfigurationExecute,
                "CancelConfiguration")
                .CanExecute(OnCancelConfigurationCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param,
                        Result, GkEvents.Configurator_CancelConfiguration),
                    Depends()
                        .On(ConfigurationManager.CanCancelEditingConfiguration)
                        .On(ConfigurationManager, X => X.IsAgentReady)
                        .On(ConfigurationManager, X => X.IsEditing))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.Configurator_CancelConfiguration, Result))
                .WithConfirmation(UIMessages.Configuration_CancelConfiguration)
                .Build();
            RegisterCommand(CancelConfiguration);

            // Imports an older archive (the dialog title asks for a 7x/8x file). Its availability
            // depends only on the local agent being ready, so it is offered whether or not a
            // session is being edited.
            LoadConfiguration = GkCommandFactory.CreateAsyncCommand(
                () => Void.Value,
                OnLoadConfigurationExecute,
                "LoadConfiguration")
                .CanExecute(OnLoadConfigurationCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                        GkEvents.Configurator_LoadConfiguration),
                    Depends()
                        .On(ConfigurationManager, X => X.IsAgentReady))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.Configurator_LoadConfiguration, Result))
                .Build();
            RegisterCommand(LoadConfiguration);

            // Imports a GasKit9 archive with the same readiness rule as LoadConfiguration.
            LoadGasKit9Configuration = GkCommandFactory.CreateAsyncCommand(
                () => Void.Value,
                OnLoadGasKit9ConfigurationExecute,
                "LoadGasKit9Configuration")
                .CanExecute(OnLoadGasKit9ConfigurationCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                        GkEvents.Configurator_LoadGasKit9Configuration),
                    Depends()
                        .On(ConfigurationManager, X => X.IsAgentReady))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.Configurator_LoadGasKit9Configuration, Result))
                .Build();
            RegisterCommand(LoadGasKit9Configuration);

            // Export uses OnLoadGasKit9ConfigurationCanExecute, the same method as import. Import
            // and export of GasKit9 archives are therefore always enabled and disabled together;
            // only the forbidden and status event ids differ.
            UnLoadGasKit9Configuration = GkCommandFactory.CreateAsyncCommand(
                () => Void.Value,
                OnUnLoadGasKit9ConfigurationExecute,
                "UnLoadGasKit9Configuration")
                .CanExecute(OnLoadGasKit9ConfigurationCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                        GkEvents.Configurator_UnLoadGasKit9Configuration),
                    Depends()
                        .On(ConfigurationManager, X => X.IsAgentReady))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.Configurator_UnLoadGasKit9Configuration, Result))
                .Build();
            RegisterCommand(UnLoadGasKit9Configuration); 

            // OpenPos depends on this view model's own IsPosManagerAgentReady, which mirrors
            // PosManagerInfo.IsAgentReady. Availability therefore follows the POS manager agent
            // rather than the configuration agent.
            OpenPos = GkCommandFactory.CreateCommand(OpenPosExecute, "ConfigurationViewModel_OpenPos")
                .CanExecute(OpenPosCanExecute,
                    Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open),
                    Depends()
                        .On(this, x => x.IsPosManagerAgentReady))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.Navigation_Open, Result))
                .Build();
            RegisterCommand(OpenPos);

            // Each section command navigates by a route string and gets no can-execute rule here.
            // The route is the only link to the target screen, and it does not always repeat the
            // property name: OpenPumpChannels uses Configuration/FuelPumpChannels,
            // OpenFiscalRegisters uses Configuration/FiscalRegs, and OpenGasKitReports uses
            // Configuration/Reports.
            OpenFuelKinds = GkCommandFactory.CreateNavigationCommand("Configuration/FuelKinds");
            RegisterCommand(OpenFuelKinds);

            OpenTanks = GkCommandFactory.CreateNavigationCommand("Configuration/Tanks");
            RegisterCommand(OpenTanks);

            OpenLevelMeters = GkCommandFactory.CreateNavigationCommand("Configuration/LevelMeters");
            RegisterCommand(OpenLevelMeters);

            OpenLevelMeterChannels = GkCommandFactory.CreateNavigationCommand("Configuration/LevelMeterChannels");
            RegisterCommand(OpenLevelMeterChannels);

            OpenPumps = GkCommandFactory.CreateNavigationCommand("Configuration/Pumps");
            RegisterCommand(OpenPumps);

            OpenPumpChannels = GkCommandFactory.CreateNavigationCommand("Configuration/FuelPumpChannels");
            RegisterCommand(OpenPumpChannels);

            OpenStation = GkCommandFactory.CreateNavigationCommand("Configuration/Station");
            RegisterCommand(OpenStation);
            
            OpenTrade = GkCommandFactory.CreateNavigationCommand("Configuration/Trade");
            RegisterCommand(OpenTrade);

            OpenModules = GkCommandFactory.CreateNavigationCommand("Configuration/Modules");
            RegisterCommand(OpenModules);

            OpenUsers = GkCommandFactory.CreateNavigationCommand("Configuration/Users");
            RegisterCommand(OpenUsers);

            OpenFiscalRegisters = GkCommandFactory.CreateNavigationCommand("Configuration/FiscalRegs");
            RegisterCommand(OpenFiscalRegisters);

            OpenComputers = GkCommandFactory.CreateNavigationCommand("Configuration/Computers");
            RegisterCommand(OpenComputers);

            OpenScanners = GkCommandFactory.CreateNavigationCommand("Configuration/Scanners");
            RegisterCommand(OpenScanners);

            OpenAccessRoles = GkCommandFactory.CreateNavigationCommand("Configuration/Roles");
            RegisterCommand(OpenAccessRoles);

            OpenPayModes = GkCommandFactory.CreateNavigationCommand("Configuration/PayModes");
            RegisterCommand(OpenPayModes);

            OpenTradeDisplays = GkCommandFactory.CreateNavigationCommand("Configuration/TradeDisplays");
            RegisterCommand(OpenTradeDisplays);
            
            OpenWorkPlaces = GkCommandFactory.CreateNavigationCommand("Configuration/WorkPlaces");
            RegisterCommand(OpenWorkPlaces);
            
            OpenVersions = GkCommandFactory.CreateNavigationCommand("Configuration/Versions");
            RegisterCommand(OpenVersions);
            
            OpenHotKeys = GkCommandFactory.CreateNavigationCommand("Configuration/HotKeys");
            RegisterCommand(OpenHotKeys);

            OpenLogManager = GkCommandFactory.CreateNavigationCommand("Configuration/LogManager");
            RegisterCommand(OpenLogManager);
            
            OpenBankCardTerminals = GkCommandFactory.CreateNavigationCommand("Configuration/BankCardTerminals");
            RegisterCommand(OpenBankCardTerminals);

            OpenPinPads = GkCommandFactory.CreateNavigationCommand("Configuration/PinPads");
            RegisterCommand(OpenPinPads);

            OpenTerminals = GkCommandFactory.CreateNavigationCommand("Configuration/Terminals");
            RegisterCommand(OpenTerminals);

            OpenTsTerminals = GkCommandFactory.CreateNavigationCommand("Configuration/TsTerminals");
            RegisterCommand(OpenTsTerminals);

            OpenUnitControllers = GkCommandFactory.CreateNavigationCommand("Configuration/UnitControllers");
            RegisterCommand(OpenUnitControllers);

            OpenAbout = GkCommandFactory.CreateNavigationCommand("Configuration/About");
            RegisterCommand(OpenAbout);

            OpenBillAcceptors = GkCommandFactory.CreateNavigationCommand("Configuration/BillAcceptors");
            RegisterCommand(OpenBillAcceptors);

            OpenGasKitReports = GkCommandFactory.CreateNavigationCommand("Configuration/Reports");
            RegisterCommand(OpenGasKitReports);

            OpenBarcodeCollectors = GkCommandFactory.CreateNavigationCommand("Configuration/BarcodeCollectors");
            RegisterCommand(OpenBarcodeCollectors);
            
            OpenDiscountCfgs = GkCommandFactory.CreateNavigationCommand("Configuration/DiscountCfgs");
            RegisterCommand(OpenDiscountCfgs);

            OpenDepartments = GkCommandFactory.CreateNavigationCommand("Configuration/Departments");
            RegisterCommand(OpenDepartments);
            
            OpenArchive = GkCommandFactory.CreateNavigationCommand("Configuration/Archive");
            RegisterCommand(OpenArchive);

            // The executor wraps OpenPosWhenNoChangesProc under the name OpenPosWhenNoChanges, and
            // OpenPosExecute runs it after leaving for the POS.
            m_OpenPosWhenNoChangesExecutor = ExecutorFactory.Create(OpenPosWhenNoChangesProc,
                "OpenPosWhenNoChanges");

            // Both handlers are detached in OnClosed. CurrentModalScreenChanged recomputes IsHide
            // and may pop a lock, and IsEditingStartingOnValueChanged pushes or pops one lock per
            // change.
            m_GasKitNavigation.CurrentModalScreen.ValueChanged += CurrentModalScreenChanged;
            ConfigurationManager.IsEditingStarting.ValueChanged += IsEditingStartingOnValueChanged;
            // Pay modes are combined with discount configurations. The other helpers combine work
            // places with service fueler work places, and access roles with users. Each helper has
            // its own child log name so its entries can be told apart.
            m_CompositeConfiguratorsPayModeInfoHelper = new CompositeConfiguratorsErrorsHelper(
                m_Log.DuplicateAdd("CompositeConfiguratorsPayModeInfoHelper"));

            m_CompositeConfiguratorsPayModeInfoHelper.Add(ConfigurationManager.PayModeConfigurator,
                ConfigurationManager.DiscountCfgConfigurator);

            m_CompositeConfiguratorsWorkPlaceInfoHelper = new CompositeConfiguratorsErrorsHelper(
                m_Log.DuplicateAdd("CompositeConfiguratorsWorkPlaceInfoHelper"));

            m_CompositeConfiguratorsWorkPlaceInfoHelper.Add(ConfigurationManager.WorkPlaceConfigurator,
                ConfigurationManager.ServiceFuelerWpConfigurator);

            m_CompositeConfiguratorsUserInfoHelper = new CompositeConfiguratorsErrorsHelper(
                m_Log.DuplicateAdd("CompositeConfiguratorsUserInfoHelper"));

            m_CompositeConfiguratorsUserInfoHelper.Add(ConfigurationManager.AccessRoleConfigurator,
                ConfigurationManager.UserConfigurator);

            // Registered for disposal with the view model, which is why OnClosed does not dispose
            // the helpers itself.
            RegisterDisposable(m_CompositeConfiguratorsPayModeInfoHelper);
            RegisterDisposable(m_CompositeConfiguratorsWorkPlaceInfoHelper);
            RegisterDisposable(m_CompositeConfiguratorsUserInfoHelper);

            // The order matters. UpdateIsLocked may push locks first. UpdateIsHideScreen(true) may
            // then pop one if the first-launch screen is the current modal, and the true argument
            // stops it from calling UpdateIsLocked a second time. Example: editing not starting,
            // can-start value null, first-launch modal open gives a count of 0, then 1, then 0.
            UpdateIsLocked();
            UpdateIsHideScreen(true);
            // Shows the restricted-mode dialog at most once per configuration screen object,
            // because the shown flag is stored on the screen.
            ShowRestrictedModeReasonMessageIfNeeded();
        }

        #region Properties

        /// <summary>
        /// Command that start Configuration session.
        /// </summary>
        public ICommand StartConfiguration { get; private set; }

        /// <summary>
        /// Command that submit inner configuration to pos.
        /// </summary>
        public ICommand SubmitConfiguration { get; private set; }

        /// <summary>
        /// Command that rollback inner configuration to previse.
        /// </summary>
        public ICommand CancelConfiguration { get; private set; }

        /// <summary>
        /// Command that load configuration from archive.
        /// </summary>
        public ICommand LoadConfiguration { get; private set; }

        /// <summary>
        /// Command that import configuration from GasKit9 archive.
        /// </summary>
        public ICommand LoadGasKit9Configuration { get; private set; }

        /// <summary>
        /// Command that export configuration to GasKit9 archive.
        /// </summary>
        public ICommand UnLoadGasKit9Configuration { get; private set; }

        // Configuration commands
        public ICommand OpenFuelKinds { get; private set; }
        public ICommand OpenTanks { get; private set; }
        public ICommand OpenLevelMeters { get; private set; }
        public ICommand OpenLevelMeterChannels { get; private set; }
        public ICommand OpenPumps { get; private set; }
        public ICommand OpenPumpChannels { get; private set; }

        public ICommand OpenStation { get; private set; }
        public ICommand OpenTrade { get; private set; }
        public ICommand OpenModules { get; private set; }
        public ICommand OpenUsers { get; private set; }
        public ICommand OpenFiscalRegisters { get; private set; }
        public ICommand OpenComputers { get; private set; }
        public ICommand OpenScanners { get; private set; }
        public ICommand OpenAccessRoles { get; private set; }
        public ICommand OpenPayModes { get; private set; }
        public ICommand OpenTradeDisplays { get; private set; }
        public ICommand OpenWorkPlaces { get; private set; }
        public ICommand OpenVersions { get; private set; }
        public ICommand OpenHotKeys { get; private set; }
        public ICommand OpenLogManager { get; private set; }
        
        public ICommand OpenBankCardTerminals { get; private set; }
        public ICommand OpenPinPads { get; private set; }
        public ICommand OpenTerminals { get; private set; }
        public ICommand OpenTsTerminals { get; private set; }
        public ICommand OpenUnitControllers { get; private set; }

        public ICommand OpenAbout { get; private set; }

        public ICommand OpenBillAcceptors { get; private set; }
        public ICommand OpenGasKitReports { get; private set; }

        public ICommand OpenPos { get; private set; }

        public ICommand OpenBarcodeCollectors { get; private set; }

        public ICommand OpenDiscountCfgs { get; private set; }

        /// <summary>
        /// Команда "Отделы".
        /// </summary>
        public ICommand OpenDepartments { get; private set; }

        public ICommand OpenArchive { get; private set; }

        /// <summary>
        /// Configuration screen.
        /// </summary>
        private IConfigurationScreen ConfigurationScreen { get; set;}

        /// <summary>
        /// Flag indicate some element may be focused.
        /// </summary>
        private bool m_FocusStartSession;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value does not
        /// change, so setting true again still notifies listeners.
        /// </summary>
        public bool FocusStartSession
        {
            get { return m_FocusStartSession; }
            set
            {
                m_FocusStartSession = value;
                RaisePropertyChanged("FocusStartSession");
            }
        }

        /// <summary>
        /// Flag indicate some element may be focused.
        /// </summary>
        private bool m_FocusSubmitSession;
        /// <summary>
        /// Set together with FocusStartSession by FocusFirstButton, and raises PropertyChanged on
        /// every assignment in the same way.
        /// </summary>
        public bool FocusSubmitSession
        {
            get { return m_FocusSubmitSession; }
            set
            {
                m_FocusSubmitSession = value;
                RaisePropertyChanged("FocusSubmitSession");
            }
        }

        /// <summary> 
        /// Configuration manager.
        /// Сontains information about concrete configuration 
        /// to be applyed to concrete configuration model.
        /// </summary>
        [Model]
        public IConfigurationManager ConfigurationManager
        {
            get { return GetValue<IConfigurationManager>(ConfigurationManagerProperty); }
            private set { SetValue(ConfigurationManagerProperty, value); }
        }

        /// <summary> 
        /// Pos manager.
        /// Contains operation about Pos Manager state.
        /// </summary>
        [Model]
        public IPosManagerInfo PosManagerInfo
        {
            get { return GetValue<IPosManagerInfo>(PosManagerInfoProperty); }
            private set { SetValue(PosManagerInfoProperty, value); }
        }

        /// <summary> 
        /// Inner context changed flag.
        /// </summary>
        [ViewModelToModel("PosManagerInfo", "IsAgentReady")]
        public bool IsPosManagerAgentReady
        {
            // Filled by Catel from PosManagerInfo.IsAgentReady through the ViewModelToModel
            // mapping. The private setter keeps other code from writing it, and OpenPos depends on
            // it.
            get { return GetValue<bool>(IsPosManagerAgentReadyProperty); }
            private set { SetValue(IsPosManagerAgentReadyProperty, value); }
        }

        /// <summary> 
        /// Flag indicate inner configuration edit mode.
        /// </summary>
        [ViewModelToModel("ConfigurationManager", "IsEditing")]
        public bool IsSessionEditing
        {
            // Mirrors ConfigurationManager.IsEditing through the ViewModelToModel mapping. The
            // commands read the manager directly rather than this property.
            get { return GetValue<bool>(IsSessionEditingProperty); }
            private set { SetValue(IsSessionEditingProperty, value); }
        }

        /// <summary>
        /// Flag indicate <see cref="IConfiguratorFirstLaunchScreen"/> 
        /// is hide any configurator screens.
        /// </summary>
        public bool IsHide
        {
            // Written only by UpdateIsHideScreen. It is true exactly while the current modal
            // screen is an IConfiguratorFirstLaunchScreen.
            get { return GetValue<bool>(IsHideProperty); }
            private set { SetValue(IsHideProperty, value); }
        }

        /// <summary>
        /// Flag indicate additinal commands panel may be opened.
        /// </summary>
        public bool IsAdditionalCommandsOpen
        {
            get { return GetValue<bool>(IsAdditionalCommandsOpenProperty); }
            set { SetValue(IsAdditionalCommandsOpenProperty, value); }
        }

        /// <summary>
        /// Flag indicate import/export commands panel may be opened.
        /// </summary>
        public bool IsImportExportCommandsOpen
        {
            get { return GetValue<bool>(IsImportExportCommandsOpenProperty); }
            set { SetValue(IsImportExportCommandsOpenProperty, value); }
        }

        /// <summary>
        /// Having unapplied configuration session.
        /// </summary>
        public IValue<bool?> IsHaveUnappliedSession { get; private set; }

        // Links to configurator infos exposed as model view one.

        public IConfiguratorInfo FuelKindConfiguratorInfo
        {
            // Most configurator info getters read through
            // ConfigurationScreen.ConfigurationManager, not through this view model's
            // ConfigurationManager property. They are evaluated on each get, nothing is cached
            // here.
            get { return ConfigurationScreen.ConfigurationManager.FuelKindConfigurator; }
        }

        public IConfiguratorInfo ModuleConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.ModuleConfigurator; }
        }

        public IConfiguratorInfo FuelTankConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.FuelTankConfigurator; }
        }

        public IConfiguratorInfo FuelPumpConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.FuelPumpConfigurator; }
        }

        /// <summary>
        /// Returns the helper that combines access roles and users, not the plain user
        /// configurator.
        /// </summary>
        public IConfiguratorInfo UserConfiguratorInfo
        {
            get { return m_CompositeConfiguratorsUserInfoHelper; }
        }

        public IConfiguratorInfo FiscalRegConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.FiscalRegConfigurator; }
        }

        public IConfiguratorInfo LevelMeterChannelConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.LevelMeterChannelConfigurator; }
        }

        public IConfiguratorInfo LevelMeterConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.LevelMeterConfigurator; }
        }

        public IConfiguratorInfo StationConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.StationConfigurator; }
        }

        public IConfiguratorInfo FuelPumpChannelConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.FuelPumpChannelConfigurator; }
        }

        public IConfiguratorInfo ComputerConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.ComputerConfigurator; }
        }

        public IConfiguratorInfo ScannerConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.ScannerConfigurator; }
        }

        /// <summary>
        /// The plain access role configurator. It is also one of the two parts of the user
        /// composite helper.
        /// </summary>
        public IConfiguratorInfo AccessRoleConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.AccessRoleConfigurator; }
        }

        /// <summary>
        /// Returns the helper that combines pay modes and discount configurations.
        /// </summary>
        public IConfiguratorInfo PayModeConfiguratorInfo
        {
            get { return m_CompositeConfiguratorsPayModeInfoHelper; }
        }

        /// <summary>
        /// Returns the helper that combines work places and service fueler work places.
        /// </summary>
        public IConfiguratorInfo WorkPlaceConfiguratorInfo
        {
            get { return m_CompositeConfiguratorsWorkPlaceInfoHelper; }
        }

        public IConfiguratorInfo TradeConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.TradeConfigurator; }
        }

        public IConfiguratorInfo TradeDisplayConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.TradeDisplayConfigurator; }
        }

        public IConfiguratorInfo VersionConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.VersionConfigurator; }
        }

        public IConfiguratorInfo HotKeyConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.HotKeyConfigurator; }
        }

        public IConfiguratorInfo BankCardTerminalConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.BankCardTerminalConfigurator; }
        }

        public IConfiguratorInfo PinPadConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.PinPadConfigurator; }
        }

        public IConfiguratorInfo TerminalConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.TerminalConfigurator; }
        }

        public IConfiguratorInfo TsTerminalConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.TsTerminalConfigurator; }
        }

        public IConfiguratorInfo UnitControllerConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.UnitControllerConfigurator; }
        }

        public IConfiguratorInfo BillAcceptorConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.BillAcceptorConfigurator; }
        }

        public IConfiguratorInfo GasKitReportConfiguratorInfo
        {
            // Reads ReportFormConfigurator; the property name differs from the manager member it
            // returns.
            get { return ConfigurationScreen.ConfigurationManager.ReportFormConfigurator; }
        }

        public IConfiguratorInfo BarcodeCollectorConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.BarcodeCollectorConfigurator; }
        }

        /// <summary>
        /// The discount configurator on its own, which is also part of the pay mode composite.
        /// </summary>
        public IConfiguratorInfo DiscountCfgConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.DiscountCfgConfigurator; }
        }

        public IConfiguratorInfo DepartmentConfiguratorInfo
        {
            get { return ConfigurationScreen.ConfigurationManager.DepartmentConfigurator; }
        }

        #endregion // Properties

        /// <summary>
        /// Releases resources.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            // Detaches every handler this class attaches. The can-start handler is removed without
            // checking, since it may already have detached itself after its first change.
            m_GasKitNavigation.CurrentModalScreen.ValueChanged -= CurrentModalScreenChanged;
            ConfigurationManager.CanStartConfigurationSession.ValueChanged -=
                CanStartConfigurationSessionOnValueChanged;
            ConfigurationManager.IsEditingStarting.ValueChanged -= IsEditingStartingOnValueChanged;

            // Cleared together with the unsubscription above so the flag matches the handler
            // state.
            m_WaitingForCanStartConfigurationSession = false;
            // Pops every outstanding Global push so the please-wait overlay does not stay up after
            // the screen closes. Each RemoveScreenLock call lowers the count by one, so the loop
            // runs exactly m_GlobalLockPushes times. Example: a count of 2 means two pops and two
            // trace entries.
            while (m_GlobalLockPushes != 0)
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "OnClosed() - RemoveScreenLock. m_GlobalLockPushes != 0");
                }

                RemoveScreenLock();
            }
            
            if (m_GlobalLockPushes != 0)
            {
                return;
            }

            // Base closing runs only after the handlers are gone and the lock count is back to
            // zero.
            base.OnClosed(Result);
        }

        protected override bool DoRefreshFocus()
        {
            // A focus refresh sets both focus flags and always reports success.
            return FocusFirstButton();
        }

        private bool FocusFirstButton()
        {
            // Both flags are set and each raises PropertyChanged. The method returns true whatever
            // the view does with them.
            FocusSubmitSession = true;
            FocusStartSession = true;
            return true;
        }

        /// <summary>
        /// Keeps one lock per editing-starting phase: a change to true pushes one and a change to
        /// false pops one. Because RemoveScreenLock ignores a pop at zero, a false without a
        /// matching earlier true changes nothing.
        /// </summary>
        private void IsEditingStartingOnValueChanged(object Sender, EventArgs Args)
        {
            if (ConfigurationManager.IsEditingStarting.GetVal())
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "IsEditingStartingOnValueChanged() - LockScreen. " +
                                     "ConfigurationManager.IsEditingStarting: {0}",
                        ConfigurationManager.IsEditingStarting.GetVal());
                }

                LockScreen();
            }
            else
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "IsEditingStartingOnValueChanged() - RemoveScreenLock. " +
                                     "ConfigurationManager.IsEditingStarting: {0}",
                        ConfigurationManager.IsEditingStarting.GetVal());
                }
                RemoveScreenLock();
            }
        }

        /// <summary>
        /// One-shot handler attached by UpdateIsLocked while the can-start value was null or
        /// AgentNotReady. On the first change of any kind it detaches itself, clears the waiting
        /// flag and pops a single lock. It does not look at the new value, so it never locks again
        /// on its own.
        /// </summary>
        private void CanStartConfigurationSessionOnValueChanged(object Sender, EventArgs Args)
        {
            ConfigurationManager.CanStartConfigurationSession.ValueChanged -=
                CanStartConfigurationSessionOnValueChanged;
            m_WaitingForCanStartConfigurationSession = false;
            if (m_GlobalLockPushes != 0)
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "CanStartConfigurationSessionOnValueChanged() - RemoveScreenLock." +
                                     " m_GlobalLockPushes != 0");
                }

                RemoveScreenLock();
            }
        }

        /// <summary>
        /// When ShowOpenPosSessionDialog returns true, the command returns res_ok and does not
        /// navigate. Otherwise it moves to the POS (or to system init). If that succeeds, it starts
        /// the executor that stops editing.
        /// </summary>
        private Result OpenPosExecute()
        {
            if (m_SessionService.ShowOpenPosSessionDialog())
            {
                return ResCode.res_ok;
            }

            var res = GoToPos();

            if (res)
            {
                // Run starts OpenPosWhenNoChangesProc, which calls StopEditing(true). Its outcome
                // is not part of this command's result.
                m_OpenPosWhenNoChangesExecutor.Run();
            }

            return res;
        }

        /// <summary>
        /// Setting screen lock flag.
        /// </summary>
        private void UpdateIsLocked()
        {
            if (ConfigurationManager.IsEditingStarting.GetVal())
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "UpdateIsLocked() - LockScreen. " +
                                     "ConfigurationManager.IsEditingStarting: {0}",
                        ConfigurationManager.IsEditingStarting.GetVal());
                }
                
                LockScreen();
            }

            // The null test runs first. The comparison with AgentNotReady is reached only when a
            // value is present.
            if (ConfigurationManager.CanStartConfigurationSession.Value == null ||
                ConfigurationManager.CanStartConfigurationSession.GetVal() ==
                ResCode.res_err_access_AgentNotReady)
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "UpdateIsLocked() - LockScreen. " +
                                     "ConfigurationManager.CanStartConfigurationSession is null " +
                                     "or ResCode.res_err_access_AgentNotReady");
                }

                LockScreen();

                // The waiting flag stops the handler from being attached twice when UpdateIsLocked
                // runs again before the can-start value has changed.
                if (!m_WaitingForCanStartConfigurationSession)
                {
                    ConfigurationManager.CanStartConfigurationSession.ValueChanged +=
                        CanStartConfigurationSessionOnValueChanged;
                    m_WaitingForCanStartConfigurationSession = true;
                }
            }
        }

        private Result GoToPos()
        {
            // If OpenPos fails, its result is returned unchanged. After a successful OpenPos, if
            // either the managers or the client managers are not ready, OpenSysInit's result
            // replaces it. The caller then runs the stop-editing executor only if that screen
            // opened.
            var res = ConfigurationScreen.OpenPos();

            if (!res)
            {
                return res;
            }

            if (!PosManagerInfo.AreManagersReady || !PosManagerInfo.AreCliManagersReady)
            {
                return ConfigurationScreen.OpenSysInit();
            }

            return res;
        }

        private Result OpenPosCanExecute()
        {
            if (IsPosManagerAgentReady)
            {
                return ResCode.res_ok;
            }

            return ResCode.res_err_access_PosAgentNotReady;
        }

        private Result OnStartConfigurationCanExecute(Result CanStartConfigurationSession)
        {
            // Ignores its parameter and returns the manager's current can-start result, so the
            // value in effect at click time decides.
            return ConfigurationManager.CanStartConfigurationSession.GetVal();
        }

        /// <summary>
        /// Gets a value indicating whether
        /// <see cref="LoadConfiguration"/> command can be executed.
        /// </summary>
        /// <param name="Nothing">Required to fulfill the command.</param>
        private Result OnLoadConfigurationCanExecute(Void Nothing)
        {
            // The same readiness rule is used for the 7x/8x import and for both GasKit9 commands.
            return ConfigurationManager.IsAgentReady ? ResCode.res_ok : ResCode.res_err_access_LocalAgent;
        }

        /// <summary>
        /// Gets a value indicating whether
        /// <see cref="LoadGasKit9Configuration"/> command can be executed.
        /// </summary>
        /// <param name="Nothing">Required to fulfill the command.</param>
        private Result OnLoadGasKit9ConfigurationCanExecute(Void Nothing)
        {
            return ConfigurationManager.IsAgentReady ? ResCode.res_ok : ResCode.res_err_access_LocalAgent;
        }


        /// <summary>
        /// Checks in order: agent ready, then editing active, then cancel permission. Only
        /// res_cancel_allowed enables cancel; any other permission value gives
        /// res_only_edit_for_this_tab.
        /// </summary>
        private Result OnCancelConfigurationCanExecute(Void Nothing)
        {
            if (!ConfigurationManager.IsAgentReady)
            {
                return ResCode.res_err_access_LocalAgent;
            }

            if (!ConfigurationManager.IsEditing)
            {
                return ResCode.res_err_already_stopped;
            }

            if (ConfigurationManager.CanCancelEditingConfiguration.GetVal() == ResCode.res_cancel_allowed)
            {
                return ResCode.res_ok;
            }

            return ResCode.res_only_edit_for_this_tab;
        }

        /// <summary>
        /// Outside first launch, a CanCancelEditingConfiguration value equal to res_ok blocks
        /// submit with res_only_edit_for_this_tab. During first launch that check is skipped.
        /// IsSessionStarted then decides. Example: not first launch with cancel value
        /// res_cancel_allowed falls through to IsSessionStarted.
        /// </summary>
        private Result OnSubmitConfigurationCanExecute()
        {
            if (!ConfigurationManager.IsFirstLaunch.Value)
            {
                if (ConfigurationManager.CanCancelEditingConfiguration.Value == ResCode.res_ok)
                {
                    return ResCode.res_only_edit_for_this_tab;
                }
            }
            return IsSessionStarted();
        }

        private Result OnCancelConfigurationExecute(CoreCs.BaseTypes.Void Nothing)
        {
            // The screen carries out the rollback. Confirmation was already asked for by the
            // command before this runs.
            return ConfigurationScreen.CancelConfiguration();
        }

        private Result OnLoadConfigurationExecute(CoreCs.BaseTypes.Void Nothing)
        {
            // The shared open dialog gets a localized title for 7x/8x files. DetermineFile runs
            // through the dispatcher service, and its boolean says whether a file was chosen.
            m_OpenFileDialog.Title = m_UiMessageLocalizator.Localize(UIMessages.Configuration_Select7x8xVersionFile);
            // A cancelled dialog returns res_ok, so dismissing it is not reported as a failure or
            // a blocking status.
            if (!m_DispatcherService.InvokeWithResult(m_OpenFileDialog.DetermineFile))
            {
                return ResCode.res_ok;
            }

            // The chosen path goes to ImportGasKit7Configuration. Its result becomes the command
            // result and is passed to the WithStatus message builder with the LoadConfiguration
            // event.
            var result = ConfigurationManager.ImportGasKit7Configuration(m_OpenFileDialog.FileName);
            return result;
        }

        private Result OnLoadGasKit9ConfigurationExecute(CoreCs.BaseTypes.Void Nothing)
        {
            // Same dialog object as the 7x/8x import, with the title changed for 9x files before
            // it is shown.
            m_OpenFileDialog.Title = m_UiMessageLocalizator.Localize(UIMessages.Configuration_Select9xVersionFile);
            if(!m_DispatcherService.InvokeWithResult(m_OpenFileDialog.DetermineFile))
            {
                return ResCode.res_ok;
            }

            // The GasKit9 import result becomes the command result; a cancelled dialog has already
            // returned res_ok above.
            var result = ConfigurationManager.ImportGasKit9Configuration(m_OpenFileDialog.FileName);
            return result;
        }
        
        private Result OnUnLoadGasKit9ConfigurationExecute(CoreCs.BaseTypes.Void Nothing)
        {
            // The export uses the save dialog. As with the imports, cancelling returns res_ok and
            // no export is attempted.
            m_SaveFileDialog.Title = m_UiMessageLocalizator.Localize(UIMessages.Configuration_Saving9xVersionFile);
            if (!m_DispatcherService.InvokeWithResult(m_SaveFileDialog.DetermineFile))
            {
                return ResCode.res_ok;
            }

            // Exports to the chosen path and returns the manager's result for the status message.
            var result = ConfigurationManager.ExportGasKit9Configuration(m_SaveFileDialog.FileName);
            return result;
        }


        private Result OnSubmitConfigurationExecute()
        {
            // Submit is carried out by the screen; the checks in OnSubmitConfigurationCanExecute
            // decide when it may run.
            return ConfigurationScreen.SubmitConfiguration();
        }

        private Result OnStartConfigurationExecute(Result CanStartConfigurationSession)
        {
            // The screen starts the session; the can-start parameter is not used here.
            return ConfigurationScreen.StartConfiguration();
        }

        /// <summary>
        /// Used by submit's can-execute. Order: agent ready, then editing, then the manager's
        /// CanApplyConfiguration result as the final answer.
        /// </summary>
        private Result IsSessionStarted()
        {
            if (!ConfigurationManager.IsAgentReady)
            {
                return ResCode.res_err_access_LocalAgent;
            }

            if (!ConfigurationManager.IsEditing)
            {
                return ResCode.res_err_already_stopped;
            }

            return ConfigurationManager.CanApplyConfiguration;
        }

        private void CurrentModalScreenChanged(object Sender, EventArgs E)
        {
            // Any change of the current modal screen re-evaluates IsHide and possibly the lock
            // state.
            UpdateIsHideScreen();
        }

        /// <summary>
        /// IsHide is true only while the current modal screen is an IConfiguratorFirstLaunchScreen,
        /// and then one lock is popped. Otherwise UpdateIsLocked runs, unless the caller has just
        /// evaluated locks (LockTaken) or a lock is still held. This keeps a second push from being
        /// added to one already outstanding.
        /// </summary>
        private void UpdateIsHideScreen(bool LockTaken = false)
        {
            IsHide = m_GasKitNavigation.CurrentModalScreen.Value is IConfiguratorFirstLaunchScreen;
            if (IsHide)
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "UpdateIsHideScreen() - RemoveScreenLock. IsHide is true");
                }

                RemoveScreenLock();
            }
            else if (!LockTaken && m_GlobalLockPushes == 0)
            {
                UpdateIsLocked();
            }

            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "IsHide: {0}", IsHide);
            }
        }

        private void LockScreen()
        {
            // The push goes through the dispatcher service, and the counter is raised after it.
            // RemoveScreenLock and OnClosed rely on the counter to balance pops against pushes.
            m_DispatcherService.Invoke(() => m_PleaseWaitService.Push(PleaseWaitStatus.Global));
            m_GlobalLockPushes++;
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "LockScreen() - m_GlobalLockPushes: {0}", m_GlobalLockPushes);
            }
        }

        private void RemoveScreenLock()
        {
            // At zero the method returns early, so pops never outnumber the pushes this class
            // made.
            if (m_GlobalLockPushes == 0)
            {
                return;
            }

            // The pop also goes through the dispatcher, mirroring LockScreen, before the counter
            // is lowered.
            m_DispatcherService.Invoke(() => m_PleaseWaitService.Pop(PleaseWaitStatus.Global));
            m_GlobalLockPushes--;
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "RemoveScreenLock() - m_GlobalLockPushes: {0}", m_GlobalLockPushes);
            }
        }

        private void ShowRestrictedModeReasonMessageIfNeeded()
        {
            // The flag lives on the configuration screen, so every view model built on the same
            // screen object shares it.
            if (m_ConfigurationScreen.IsRestrictedModeReasonMessageShown)
            {
                return;
            }

            // Only the SystemUpdated and WeakLicence reasons show a dialog and set the flag. Any
            // other value shows nothing and leaves the flag unset, so a later call checks again.
            switch (m_GasKitUiSettings.RestrictedModeReason.Value)
            {
                case TRestrictedModeReason.RMRSystemUpdated:
                    m_LocalizedMessageService.ShowDialog(
                        UIMessages.RestrictedModeReason_SystemUpdated,
                        FocusElement.Yes);
                    m_ConfigurationScreen.IsRestrictedModeReasonMessageShown = true;
                    break;
                case TRestrictedModeReason.RMRWeakLicence:
                    m_LocalizedMessageService.ShowDialog(
                        UIMessages.RestrictedModeReason_WeakLicence,
                        FocusElement.Yes);
                    m_ConfigurationScreen.IsRestrictedModeReasonMessageShown = true;
                    break;
            }
        }

        private Result OpenPosWhenNoChangesProc()
        {
            // StopEditing(true) ends the editing session. It runs through the executor once the
            // POS has been opened.
            return ConfigurationManager.StopEditing(true);
        }
    }
}
