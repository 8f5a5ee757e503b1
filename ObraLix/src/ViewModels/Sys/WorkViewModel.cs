/*
 * Drives the main work window: it exposes navigation, logout, help, exit, report, fiscal-register
 * and configurator undo/redo commands, and shows version, user and status data. The constructor
 * builds the helpers, a report list filtered by user rights, the commands and the async undo/redo
 * executors, then subscribes to configuration-editing and navigation events. OnClosed removes
 * those subscriptions. When the navigation mode changes or configuration editing starts or stops,
 * UpdateGasKitWorkState recomputes WorkState. The WorkState change callback queues
 * UpdateGasKitLanguage on the dispatcher. That method switches the UI language to the configured
 * station language or back to the default.
 */
using System;
using System.Linq;

using Catel;
using Catel.Data;
using Catel.MVVM;

using LibCsBaseControls;
using LibCsBaseControls.ValidationNavigationService;
using LibCsServices.ScreenNavigation;
using LibCsMvvm.Commands;

using CoreCli;
using CoreCli.Log;

using CoreCs.Builders;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;

using VelveTo.Authorization;
using VelveTo.Configurator;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Station;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Models.TheChief;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Sys;
using ObraLix.Screens.Configuration;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Help;
using ObraLix.Services.Localization;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.Services.Status;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;

using Void = CoreCs.BaseTypes.Void;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>
    /// Catel view model: some properties are pulled from the WorkingScreen model chain through
    /// ViewModelToModel, and the commands are built by the injected command factory and registered
    /// with the base class.
    /// </summary>
    [Serializable]
    public class WorkViewModel : GkViewModelBase
    {
        /// <summary>
        /// Filled from the CurrentItem member of the NavigationService model, and itself the model
        /// from which CurrentScreen is taken.
        /// </summary>
        public static readonly PropertyData CurrentItemProperty =
            RegisterProperty<INavigationItem>("CurrentItem", typeof (INavigationItem), null, null, false);
        /// <summary>
        /// Mirrors the Screen member of CurrentItem, so it changes whenever navigation moves to
        /// another item.
        /// </summary>
        public static readonly PropertyData CurrentScreenProperty =
            RegisterProperty<IScreen>("CurrentScreen", typeof (IScreen), null, null, false);

        public static readonly PropertyData CurrentNavigationItemProperty =
            RegisterProperty("CurrentNavigationItem", typeof (INavigationItem), null, null, true);

        public static readonly PropertyData WorkingScreenProperty =
            RegisterProperty("WorkingScreen", typeof (IWorkingScreen), null, null, true);

        public static readonly PropertyData NavigationServiceProperty =
            RegisterProperty("NavigationService", typeof (IScreenNavigationService), null, null, true);

        public static readonly PropertyData UserNameProperty =
            RegisterProperty("UserName", typeof (IValue<string>), null, null, true);

        /// <summary>
        /// Mapped from the CurrentTime member of WorkingScreen, so the view's clock follows the
        /// model's value.
        /// </summary>
        public static readonly PropertyData CurrentTimeProperty =
            RegisterProperty<DateTime>("CurrentTime", typeof (DateTime), default(DateTime), OnTimePropertyChangedEventHandler);

        /// <summary>
        /// Stays false until UpdateIsInConfiguration runs at the end of construction.
        /// </summary>
        public static readonly PropertyData IsInConfiguratorModeProperty = RegisterProperty<bool>("IsInConfiguratorMode", typeof (bool), false);
        /// <summary>
        /// The change callback casts the sender back to WorkViewModel and calls OnWorkStateChanged,
        /// so each WorkState change reported by Catel leads to a language update.
        /// </summary>
        public static readonly PropertyData WorkStateProperty = RegisterProperty("WorkState", typeof (GasKitWorkStates), null,
            (sender, args) => ((WorkViewModel)sender).OnWorkStateChanged());
        /// <summary>
        /// Set by UpdateIsHideWorkViewHeader to true only when the current modal screen is a
        /// configurator first-launch screen.
        /// </summary>
        public static readonly PropertyData IsHideWorkViewHeaderProperty = RegisterProperty("IsHideWorkViewHeader", typeof(bool));
        
        private readonly IAdorneredTooltipsManager m_AdorneredTooltipsManager;
        private readonly IReportManager m_ReportManager;
        private readonly IHelpService m_HelpService;
        
        private readonly IAsyncExecutorFactory m_AsyncExecutorFactory;

        private readonly ILocalizedMessageService m_MessageService;
        
        private readonly IGasKitInfo m_GasKitInfo;

        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IConfigurationInfoManager m_ConfigurationInfoManager;
        private readonly ILanguageService m_LanguageService;
        private readonly IDispatcherService m_DispatcherService;

        private readonly ILog m_Log;
        /// <summary>
        /// Created from ConfiguratorUndoProc and ConfiguratorRedoProc, so the configuration
        /// manager's Undo and Redo run through the async executor and not inside the command
        /// handler.
        /// </summary>
        private readonly IExecutor<Result> m_ConfiguratorUndoExecutor;
        private readonly IExecutor<Result> m_ConfiguratorRedoExecutor;
        private readonly IConfigurationManager m_ConfigurationManager;
        /// <summary>
        /// Supplies the fiscal-register selector, its open flag and the SelectFiscalRegOperation
        /// command. It must exist before InitProperties and InitCommands read it.
        /// </summary>
        private readonly FiscalRegOperationsHelper m_FiscalRegOperationsHelper;
        /// <summary>
        /// Owns the basket-creation command that CreateNewOrder forwards.
        /// </summary>
        private OrderCreatorCommands m_OrderCreatorCommands;
        private SoundEffectHelper m_SoundEffectHelper;
        
        /// <summary>
        /// Construction order matters: the fiscal helper is created before InitProperties and
        /// InitCommands, which read it. Event subscriptions follow the commands. The initial Update
        /// calls then compute state from current values, because the subscribed events only report
        /// later changes.
        /// </summary>
        public WorkViewModel(IWorkingScreen WorkingScreen,
                             ISalesBasketManager SalesBasketManager,
                             IFuelPumpsManager FuelPumpsManager,
                             IGasKitStatusService GasKitStatusService,
                             IAdorneredTooltipsManager AdorneredTooltipsManager,
                             IReportManager ReportManager,
                             IHelpService HelpService,
                             IAsyncExecutorFactory ExecutorFactory,
                             IGkCommandFactory GkCommandFactory,
                             ILocalizedMessageService MessageService,
                             IGasKitInfo GasKitInfo,
                             IGasKitNavigation GasKitNavigation,
                             IConfigurationManager ConfigurationManager,
                             ILanguageService LanguageService,
                             IDispatcherService DispatcherService,
                             IValidationNavigationService ValidationNavigationService,
                             IConfigurationInfoManager ConfigurationInfoManager,
                             IUserRightsManager UserRightsManager,
                             IFiscalRegManager FiscalRegManager,
                             ISoundEffectManager SoundEffectManager,
                             ILegacyPumpManager LegacyPumpManager,
                             ISoundEffectService SoundEffectService,
                             IShowMessageBox ShowMessageBox,
                             ILog Log)
        {
            #region Проверка аргументов конструктора

            // Each check throws through Catel's Argument helper when the named dependency is null,
            // before any field is assigned.
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("WorkingScreen", WorkingScreen);
            Argument.IsNotNull("AdorneredTooltipsManager", AdorneredTooltipsManager);
            Argument.IsNotNull("MessageService", MessageService);
            Argument.IsNotNull("GasKitInfo", GasKitInfo);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("ConfigurationManager", ConfigurationManager);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("LanguageService", LanguageService);
            Argument.IsNotNull("ValidationNavigationService", ValidationNavigationService);
            Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
            Argument.IsNotNull("UserRightsManager", UserRightsManager);

            Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            Argument.IsNotNull("SoundEffectManager", SoundEffectManager);
            Argument.IsNotNull("LegacyPumpManager", LegacyPumpManager);
            Argument.IsNotNull("SoundEffectService", SoundEffectService);
            Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
            #endregion

            // Catel then raises property-changed notifications even when a property is set to the
            // value it already holds.
            AlwaysInvokeNotifyChanged = true;

            // m_Log comes from the base class's CreateLog. Child helpers receive copies of it
            // through DuplicateAdd with their own names.
            m_Log = CreateLog(Log);

            // WorkingScreen.UserName is read here, before WorkingScreen is stored as the model.
            m_Log.Trace("UserName - {0}", WorkingScreen.UserName.GetVal());

            this.ValidationNavigationService = ValidationNavigationService;
            
            // Setting this [Model] property lets Catel fill NavigationService and CurrentTime from
            // it, and through NavigationService fill CurrentItem and then CurrentScreen.
            this.WorkingScreen = WorkingScreen;

            m_AdorneredTooltipsManager = AdorneredTooltipsManager;
            m_ReportManager = ReportManager;
            m_HelpService = HelpService;
            
            m_AsyncExecutorFactory = ExecutorFactory;

            m_MessageService = MessageService;
            
            m_GasKitInfo = GasKitInfo;
            
            m_GasKitNavigation = GasKitNavigation;
            m_LanguageService = LanguageService;
            m_DispatcherService = DispatcherService;
            m_ConfigurationInfoManager = ConfigurationInfoManager;
            m_ConfigurationManager = ConfigurationManager;
            // Stores the order-creator commands and registers them for disposal in one expression.
            RegisterDisposable(m_OrderCreatorCommands = new OrderCreatorCommands(SalesBasketManager, FuelPumpsManager, GasKitNavigation,
                                                                                GasKitStatusService, GkCommandFactory, ExecutorFactory, DispatcherService, m_Log.DuplicateAdd("OrderCreatorCommands")));
            
            // Pairs each report template with the user's permission to use the CReportForm device
            // with that template's Id, following ReportManager.ReportTemplates as it changes.
            var mapper = new ObservableCollectionMapper<Tuple<IReportTemplate, IUserPermission>, IReportTemplate>(ReportManager.ReportTemplates, template => new Tuple<IReportTemplate, IUserPermission>(template, 
                                                                                                UserRightsManager.CanUseDevice<CReportForm>(template.Id)));

            // Subscribes to each pair's HasAccess value, so a change in a user's rights for any
            // template raises EventRaised.
            var reportFormsPermissionsListener = new ValueEventsListener<Tuple<IReportTemplate, IUserPermission>>(m_Log.DuplicateAdd("ReportFormsPermissionsListener"));
            reportFormsPermissionsListener.SubscribeToIValue(mapper, permission => permission.Item2.HasAccess);
            RegisterDisposable(mapper);
            RegisterDisposable(reportFormsPermissionsListener);

            // Filtered view over the same templates. The filter finds the template's pair in the
            // mapper by reference and keeps the template only while HasAccess is currently true.
            // Example: with three templates and access denied on the second, ReportTemplates shows
            // two.
            var reportsFilteredCollection = new FilteredCollection<IReportTemplate>(ReportManager.ReportTemplates);
            reportsFilteredCollection.Filter = Template => mapper.FirstOrDefault(t => t.Item1 == Template).Item2.HasAccess.GetVal();
            RegisterDisposable(ReportTemplates = reportsFilteredCollection);

            // Re-runs the filter when any permission changes. In the example above, granting
            // access to the second template makes the list show all three.
            reportFormsPermissionsListener.EventRaised += (Sender, Args) =>
            {
                ReportTemplates.FilterData();
            };

            m_FiscalRegOperationsHelper = new FiscalRegOperationsHelper(GkCommandFactory, FiscalRegManager, GasKitStatusService, GasKitNavigation, m_Log);
            RegisterDisposable(m_FiscalRegOperationsHelper);


            InitProperties();
            InitCommands(GkCommandFactory);

            // The executors are only run from the Undo and Redo handlers, so creating them after
            // InitCommands is enough.
            m_ConfiguratorUndoExecutor = m_AsyncExecutorFactory.Create(ConfiguratorUndoProc, "ConfiguratorUndo");
            m_ConfiguratorRedoExecutor = m_AsyncExecutorFactory.Create(ConfiguratorRedoProc, "ConfiguratorRedo");

            // Each subscription here is removed again in OnClosed.
            m_ConfigurationManager.EditingStateChanged += ConfigurationManagerEditingStateChanged;

            m_GasKitNavigation.CurrentMode.ValueChanged += GasKitNavigationCurrentModeChanged;
            m_GasKitNavigation.CurrentModalScreen.ValueChanged += GasKitNavigationCurrentModalScreenChanged;

            // WorkState is set here for the first time. Its change callback then queues the first
            // language update.
            UpdateGasKitWorkState();
            UpdateIsInConfiguration();

            UpdateIsHideWorkViewHeader();

            InitSoundEffectHelper
                (    SalesBasketManager,
                     LegacyPumpManager,
                     FuelPumpsManager,
                     SoundEffectManager,
                     FiscalRegManager,
                     SoundEffectService,
                     WorkingScreen.StatusService,
                     ShowMessageBox
                );

            // Hands the report and language managers to the help service. OnClosed clears them by
            // passing nulls.
            m_HelpService.SetupManagers(ReportManager, LanguageService);

            m_Log.Trace("ctor - end");
        }

        /// <summary>
        /// Report templates that the current user has access to. They are re-filtered by the
        /// permissions listener built in the constructor.
        /// </summary>
        public FilteredCollection<IReportTemplate> ReportTemplates
        {
            get; private set;
        }

        private void InitSoundEffectHelper(ISalesBasketManager SalesBasketManager,
                                           ILegacyPumpManager LegacyPumpManager,
                                           IFuelPumpsManager FuelPumpsManager,
                                           ISoundEffectManager SoundEffectManager,
                                           IFiscalRegManager FiscalRegManager,
                                           ISoundEffectService SoundEffectService,
                                           IStatusService StatusService,
                                           IShowMessageBox ShowMessageBox)
        {
            // The helper gets the sales, pump, fiscal and sound managers and the status service of
            // WorkingScreen. It is registered for disposal with this view model.
            m_SoundEffectHelper = new SoundEffectHelper(SalesBasketManager,
                                                        LegacyPumpManager,
                                                        FuelPumpsManager,
                                                        SoundEffectManager,
                                                        FiscalRegManager,
                                                        SoundEffectService,
                                                        StatusService,
                                                        ShowMessageBox,
                                                        m_Log.DuplicateAdd("SoundEffectHelper"));

            RegisterDisposable(m_SoundEffectHelper);
        }

        private void InitProperties()
        {
            // Both members point at the helper's own objects, so the view binds straight to the
            // helper's selector state.
            FiscalRegSelector = m_FiscalRegOperationsHelper;
            IsFiscalRegSelectorOpen = m_FiscalRegOperationsHelper.IsFiscalRegSelectorOpen;
        }

        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            // The command belongs to the fiscal helper; registering it here lets the view bind to
            // it.
            RegisterCommand(SelectFiscalRegOperation = m_FiscalRegOperationsHelper.SelectFiscalRegOperation);

            // Async command with a Void parameter. CanExecute is re-evaluated when CurrentMode,
            // IsFirstLaunch or IsAccessManagerAgentReady changes. A forbidden call is reported
            // under GkEvents.Logout, and the result is shown with Blocking severity.
            RegisterCommand(Logout = GkCommandFactory.CreateAsyncCommand(() => Void.Value, OnLogoutExecute, Tag: "WorkingScreen_Logout")
                .CanExecute(OnLogoutCanExecute, (param, result) => OnForbiddenCommandExecuteWithParam(param, result, GkEvents.Logout),
                                Depends().On(m_GasKitNavigation.CurrentMode).On(m_ConfigurationManager.IsFirstLaunch).On(m_ConfigurationInfoManager, x => x.IsAccessManagerAgentReady))
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Blocking, GkEvents.Logout))
                .Build());

            RegisterCommand(SwitchHints = GkCommandFactory.CreateCommand(OnSwitchHintsExecute, Tag: "WorkViewModel_SwitchHints").Build());

            // This command and ShowScreen share one tag and one handler path. The string form
            // wraps the path into ScreenNavigationData with null parameters.
            RegisterCommand(OpenScreenWithData = GkCommandFactory.CreateCommand<ScreenNavigationData>(OnShowScreenExecute, Tag: "WorkingScreen_ActivateScreen")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Background, GkEvents.Navigation_Open)).Build());
            RegisterCommand(ShowScreen = GkCommandFactory.CreateCommand<string>(OnShowScreenExecute, Tag: "WorkingScreen_ActivateScreen")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Background, GkEvents.Navigation_Open)).Build());
   
            RegisterCommand(ButtonExit = GkCommandFactory.CreateCommand(OnButtonExitExecute, Tag: "WorkViewModel_Exit").Build());
            // Back, Home and ClosePopup only return the navigation service's result, with
            // Background-severity status.
            RegisterCommand(Back = GkCommandFactory.CreateCommand(OnBackExecute, Tag: "NavigationService_Back")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Background, GkEvents.Navigation_Back)).Build());
            RegisterCommand(Home = GkCommandFactory.CreateCommand(OnHomeExecute, Tag: "NavigationService_NavigateToPos")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Background, GkEvents.Navigation_Open)).Build());
             RegisterCommand(ClosePopup = GkCommandFactory.CreateCommand(OnClosePopupExecute, Tag: "NavigationService_HideModal")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Background, GkEvents.Navigation_HideModal)).Build());

            RegisterCommand(ShowHelp = GkCommandFactory.CreateCommand(OnShowHelpExecute, Tag: "HelpService_ShowContextHelp")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Blocking, GkEvents.Navigation_Open)).Build());

            // Undo and Redo have no CanExecute. They check CanUndoRedo when executed and return
            // its failure status instead of being disabled.
            RegisterCommand(Undo = GkCommandFactory.CreateCommand(OnUndoExecute, Tag: "ConfiguratorUndo")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Background, GkEvents.Configurator_Undo)).Build());
            RegisterCommand(Redo = GkCommandFactory.CreateCommand(OnRedoExecute, Tag: "ConfiguratorRedo")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Background, GkEvents.Configurator_Redo)).Build());

            RegisterCommand(ShowHomeScreen = GkCommandFactory.CreateCommand(OnShowHomeScreenExecute, Tag: "ShowHomeScreen")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Blocking, GkEvents.Navigation_Open)).Build());

            RegisterCommand(ShowShiftFuelReport = GkCommandFactory.CreateCommand(OnShowShiftFuelReportExecute, Tag: "ShowShiftFuelReport")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Blocking, GkEvents.Navigation_Open)).Build());

            // Re-evaluated when CanReadConfiguration changes. A forbidden call is reported under
            // Navigation_Open.
            RegisterCommand(OpenConfigurator = GkCommandFactory.CreateCommand(OpenConfiguratorExecute, Tag: "OpenConfiguratorExecute")
                .CanExecute(CanOpenConfiguratorExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open), Depends().On(m_ConfigurationManager, manager => manager.CanReadConfiguration))
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Blocking, GkEvents.Navigation_Open)).Build());
            
            RegisterCommand(OpenGkdDataTransmit = GkCommandFactory.CreateCommand(OnOpenGkdDataTransmitExecute, Tag: "OpenGkdDataTransmit")
                .WithStatus(Result => Result.ToMessageData(SeverityLevels.Blocking, GkEvents.Navigation_Open)).Build());
        }

        /// <summary>
        /// Removes the three event subscriptions made in the constructor and clears the help
        /// service's managers, then lets the base class finish closing.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            m_ConfigurationManager.EditingStateChanged -= ConfigurationManagerEditingStateChanged;

            m_GasKitNavigation.CurrentMode.ValueChanged -= GasKitNavigationCurrentModeChanged;
            m_GasKitNavigation.CurrentModalScreen.ValueChanged -= GasKitNavigationCurrentModalScreenChanged;

            m_HelpService.SetupManagers(null, null);

            base.OnClosed(Result);
        }

        public ICommand ClosePopup
        {
            get; private set;
        }

        public ICommand SwitchHints
        {
            get; private set;
        }

        public ICommand Back
        {
            get; private set;
        }

        public ICommand Logout
        {
            get; private set;
        }

        public ICommand ButtonExit
        {
            get; private set;
        }

        public ICommand Home
        {
            get; private set;
        }

        public ICommand ShowHelp
        {
            get; private set;
        }

        public ICommand Undo
        {
            get; private set;
        }

        public ICommand Redo
        {
            get; private set;
        }

        public ICommand<ScreenNavigationData> OpenScreenWithData
        {
            get; private set;
        }

        public ICommand<string> ShowScreen
        {
            get; private set;
        }

        public ICommand ShowHomeScreen
        {
            get; private set;
        }

        public ICommand OpenConfigurator
        {
            get; private set;
        }

        public ICommand CreateNewOrder
        {
            // Returns null while the order-creator commands are not assigned.
            get { return m_OrderCreatorCommands == null ? null : m_OrderCreatorCommands.CreateBasket; } 
        }

        public ICommand ShowShiftFuelReport
        {
            get; private set;
        }

        public ICommand<FiscalRegOperationKinds> SelectFiscalRegOperation
        {
            get; private set;
        }

        public ICommand OpenGkdDataTransmit
        {
            get; private set;
        }

        /// <summary>
        /// Дополнительный валидатор для тач-скрина
        /// </summary>
        public IValidationNavigationService ValidationNavigationService { get; private set; }

        /// <summary>
        /// Private Catel model: the source of NavigationService and CurrentTime through
        /// ViewModelToModel mapping.
        /// </summary>
        [Model]
        private IWorkingScreen WorkingScreen
        {
            get { return GetValue<IWorkingScreen>(WorkingScreenProperty); }
            set { SetValue(WorkingScreenProperty, value); }
        }

        /// <summary>
        /// Taken from WorkingScreen.NavigationService and itself a model, so CurrentItem is read
        /// from it.
        /// </summary>
        [Model]
        [ViewModelToModel("WorkingScreen")]
        public IScreenNavigationService NavigationService
        {
            get { return GetValue<IScreenNavigationService>(NavigationServiceProperty); }
            set { SetValue(NavigationServiceProperty, value); }
        }

        [Model]
        [ViewModelToModel("NavigationService")]
        public INavigationItem CurrentItem
        {
            get { return GetValue<INavigationItem>(CurrentItemProperty); }
            set { SetValue(CurrentItemProperty, value); }
        }

        [ViewModelToModel("CurrentItem", "Screen")]
        public IScreen CurrentScreen
        {
            get { return GetValue<IScreen>(CurrentScreenProperty); }
            set { SetValue(CurrentScreenProperty, value); }
        }

        /// <summary>
        /// Read straight from WorkingScreen, not through the registered UserName property.
        /// </summary>
        public IValue<string> UserName
        {
            get { return WorkingScreen.UserName; }
        }

        [ViewModelToModel("WorkingScreen")]
        public DateTime CurrentTime
        {
            get { return GetValue<DateTime>(CurrentTimeProperty); }
            set { SetValue(CurrentTimeProperty, value); }
        }

        public GasKitWorkStates WorkState
        {
            get { return GetValue<GasKitWorkStates>(WorkStateProperty); }
            private set {  SetValue(WorkStateProperty, value); }
        }

        public bool IsInConfiguratorMode
        {
            get { return GetValue<bool>(IsInConfiguratorModeProperty); }
            private set { SetValue(IsInConfiguratorModeProperty, value); }
        }

        public bool IsHideWorkViewHeader
        {
            get { return GetValue<bool>(IsHideWorkViewHeaderProperty); }
            private set { SetValue(IsHideWorkViewHeaderProperty, value); }
        }

        /// <summary>
        /// Build and version numbers come from m_GasKitInfo on each read. They are not Catel
        /// properties, so they raise no change notifications.
        /// </summary>
        public uint Build
        {
            get { return m_GasKitInfo.Build; }
        }

        public uint MajorVersion
        {
            get { return m_GasKitInfo.MajorVersion; }
        }

        public uint MinorVersion
        {
            get { return m_GasKitInfo.MinorVersion; }
        }

        public uint Revision
        {
            get { return m_GasKitInfo.Revision; }
        }

        /// <summary>
        /// Passes through the status service of WorkingScreen. The sound helper was given the same
        /// status service.
        /// </summary>
        public IStatusService StatusService
        {
            get { return WorkingScreen.StatusService; }
        }


        /// <summary>
        /// Assigned once in InitProperties from the fiscal helper.
        /// </summary>
        public IValue<bool> IsFiscalRegSelectorOpen { get; private set; }

        public IFiscalRegSelector FiscalRegSelector { get; private set; }

        /// <summary>
        /// Returns RunningAsync once the executor is started. The outcome of
        /// m_ConfigurationManager.Redo is produced later by the executor, not by this method.
        /// </summary>
        private Result OnRedoExecute()
        {
            Result enableResult = CanUndoRedo();
            if (!enableResult)
                return enableResult;

            m_ConfiguratorRedoExecutor.Run();
            return ActionStatus.RunningAsync;
        }

        /// <summary>
        /// Same flow as OnRedoExecute, but it runs the undo executor.
        /// </summary>
        private Result OnUndoExecute()
        {
            Result enableResult = CanUndoRedo();
            if (!enableResult)
                return enableResult;

            m_ConfiguratorUndoExecutor.Run();
            return ActionStatus.RunningAsync;
        }

        /// <summary>
        /// All three conditions must hold: configuration mode, a ready agent, and an editing
        /// session. Example: in configuration mode with the agent ready but not editing, the third
        /// check returns FailedWrongOperation.
        /// </summary>
        private Result CanUndoRedo()
        {
            if (m_GasKitNavigation.CurrentMode.Value != GasKitNavigationMode.Configuration)
                return ActionStatus.FailedWrongOperation;

            if (!m_ConfigurationManager.IsAgentReady)
                return ActionStatus.FailedWrongOperation;

            if (!m_ConfigurationManager.IsEditing)
                return ActionStatus.FailedWrongOperation;

            return ActionStatus.Ok;
        }


        /// <summary>
        /// Runs on m_ConfiguratorRedoExecutor. Its Result is whatever the configuration manager
        /// returns.
        /// </summary>
        private Result ConfiguratorRedoProc()
        {
            return m_ConfigurationManager.Redo();
        }

        private Result ConfiguratorUndoProc()
        {
            return m_ConfigurationManager.Undo();
        }

        /// <summary>
        /// Casts the current screen's ScreenType to UiScreens to choose the context help, and uses
        /// the application's main window as owner. CurrentItem and its Screen must be set.
        /// </summary>
        private Result OnShowHelpExecute()
        {
            m_HelpService.ShowContextHelp((UiScreens)CurrentItem.Screen.ScreenType, System.Windows.Application.Current.MainWindow);

            return ActionStatus.Ok;
        }

        /// <summary>
        /// Opens the path as a normal screen with the given parameters. The navigation service's
        /// Result goes straight back to the command.
        /// </summary>
        private Result OnShowScreenExecute(ScreenNavigationData NavigationData)
        {
            var result = NavigationService.OpenNormal(NavigationData.Path, NavigationData.Params);

            return result;
        }

        private Result OnShowScreenExecute(string Path)
        {
            var data = new ScreenNavigationData(Path, null);

            return OnShowScreenExecute(data);
        }

        /// <summary>
        /// Shows a modal Yes/No box and shuts the application down only on Yes. It returns Ok
        /// either way.
        /// </summary>
        private Result OnButtonExitExecute()
        {
            const string text = "Выйти из GasKit?";
            const string caption = "Выход";


            if (System.Windows.MessageBox.Show(text, caption, System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes )
            {
                System.Windows.Application.Current.Shutdown();
            }

            return ActionStatus.Ok;
        }

        private Result OnClosePopupExecute()
        {
            return NavigationService.HideModal();
        }

        private Result OnLogoutExecute(Void Nothing)
        {
            return WorkingScreen.Logout();
        }

        /// <summary>
        /// First-launch is checked before agent readiness. Example: in configuration mode on first
        /// launch, FailedConfigurationFirstLaunch is returned even when the access manager agent is
        /// not ready.
        /// </summary>
        private Result OnLogoutCanExecute(Void Nothing)
        {
            if (m_GasKitNavigation.CurrentMode.Value == GasKitNavigationMode.Configuration && m_ConfigurationManager.IsFirstLaunch.Value)
            {
                return ActionStatus.FailedConfigurationFirstLaunch;
            }

            if
            (  !m_ConfigurationInfoManager.IsAccessManagerAgentReady.GetVal()
            )
                return ActionStatus.FailedAccessManagerNotReady;

            return ActionStatus.Ok;
        }

        private Result OnBackExecute()
        {
            return NavigationService.Back();
        }

        private Result OnHomeExecute()
        {
            // "Pos" is the navigation path for the POS screen.
            return NavigationService.OpenNormal("Pos");
        }

        private Result OnShowShiftFuelReportExecute()
        {
            // Searches only the permission-filtered ReportTemplates. If the user cannot use that
            // template, or none has this Class, the general reports screen opens with no template.
            var template = ReportTemplates.FirstOrDefault(Template => Template.Class == "GK_Shift_Fuel_Balance_Report");
            if (template == null)
                return m_GasKitNavigation.Window.Pos.GasKitReports();
            return m_GasKitNavigation.Window.Pos.GasKitReports(template);
        }

        /// <summary>
        /// Toggles the adorner tooltips based on their current IsEnabled state.
        /// </summary>
        private Result OnSwitchHintsExecute()
        {
            if (m_AdorneredTooltipsManager.IsEnabled)
                m_AdorneredTooltipsManager.Disable();
            else
                m_AdorneredTooltipsManager.Enable();

            return ActionStatus.Ok;
        }

        private Result CanOpenConfiguratorExecute()
        {
            // Uses the same CanReadConfiguration flag that the OpenConfigurator command's
            // CanExecute depends on.
            return m_ConfigurationManager.CanReadConfiguration ? ActionStatus.Ok : ActionStatus.FailedNoRights;
        }

        private Result OpenConfiguratorExecute()
        {
            return m_GasKitNavigation.Window.Cfg.Configuration();
        }

        private static void OnTimePropertyChangedEventHandler(object Sender, AdvancedPropertyChangedEventArgs PropertyChangedEventArgs)
        {}

        /// <summary>
        /// Starting or stopping an edit switches WorkState between ConfiguratorEdit and
        /// ConfiguratorRead while in configuration mode.
        /// </summary>
        private void ConfigurationManagerEditingStateChanged(object Sender, EventArgs Args)
        {
            UpdateGasKitWorkState();
        }

        /// <summary>
        /// A mode change affects both the work state and the configurator flag.
        /// </summary>
        private void GasKitNavigationCurrentModeChanged(object Sender, EventArgs E)
        {
            UpdateGasKitWorkState();
            UpdateIsInConfiguration();
        }

        private void GasKitNavigationCurrentModalScreenChanged(object Sender, EventArgs E)
        {
            UpdateIsHideWorkViewHeader();
        }

        private void UpdateIsHideWorkViewHeader()
        {
            // The pattern check is false when there is no modal screen.
            IsHideWorkViewHeader = m_GasKitNavigation.CurrentModalScreen.Value is IConfiguratorFirstLaunchScreen;
        }

        private void UpdateIsInConfiguration()
        {
            IsInConfiguratorMode = m_GasKitNavigation.CurrentMode.Value == GasKitNavigationMode.Configuration;
        }

        /// <summary>
        /// Maps the navigation mode to a work state. In configuration mode the editing flag chooses
        /// Edit or Read, in Pos mode it is Pos, and any other mode gives Undefined. The result is
        /// logged at Warning level whenever that level is enabled.
        /// </summary>
        private void UpdateGasKitWorkState()
        {
            switch (m_GasKitNavigation.CurrentMode.Value)
            {
                case GasKitNavigationMode.Configuration:
                    WorkState = m_ConfigurationManager.IsEditing ? GasKitWorkStates.ConfiguratorEdit : GasKitWorkStates.ConfiguratorRead;
                    break;

                case GasKitNavigationMode.Pos:
                    WorkState = GasKitWorkStates.Pos;
                    break;

                default:
                    WorkState = GasKitWorkStates.Undefined;
                    break;
            }

            if (m_Log.IsWarning())
                m_Log.Warning("WorkState: {0}", WorkState);
        }

        private void OnWorkStateChanged()
        {
            // Queues the language update on the dispatcher instead of running it inside the
            // property-change callback.
            m_DispatcherService.BeginInvoke(UpdateGasKitLanguage);
        }

        /// <summary>
        /// Opens the configuration window while in configurator mode, otherwise the POS window.
        /// </summary>
        private Result OnShowHomeScreenExecute()
        {
            if (IsInConfiguratorMode)
                return m_GasKitNavigation.Window.Cfg.Configuration();

            return m_GasKitNavigation.Window.Pos.Pos();
        }

        private Result OnOpenGkdDataTransmitExecute()
        {
            // Opens data transmit as a modal screen, not as a window.
            return m_GasKitNavigation.Modal.Pos.GkdDataTransmit();
        }

        /// <summary>
        /// Editing uses the station's configured language. Read-only configuration and Pos reset to
        /// the default. Undefined leaves the language unchanged.
        /// </summary>
        private void UpdateGasKitLanguage()
        {
            switch (WorkState)
            {
                case GasKitWorkStates.ConfiguratorEdit:
                    UseConfigurationLanguage();
                    break;

                case GasKitWorkStates.ConfiguratorRead:
                case GasKitWorkStates.Pos:
                    m_LanguageService.ResetToDefaultLanguage();
                    m_Log.Info("m_LanguageService.ResetToDefaultLanguage()");
                    break;
            }
        }

        private void UseConfigurationLanguage()
        {
            // Each missing link is logged as a warning and the method returns without changing the
            // language.
            using (m_Log.TraceRegion("UseConfigurationLanguage()"))
            {
                var stationConfigurator = m_ConfigurationManager.StationConfigurator;
                if (stationConfigurator == null)
                {
                    m_Log.Warning("Can't set language: stationConfigurator == null");
                    return;
                }

                if (stationConfigurator.Items.Count == 0)
                {
                    m_Log.Warning("Can't set language: stationConfigurator.Items.Count == 0");
                    return;
                }

                // Only the first configured station's language is used.
                var station = stationConfigurator.Items[0];
                if (station == null)
                {
                    m_Log.Warning("Can't set language: station == null");
                    return;
                }

                // The nullable language is applied only when it holds a value.
                var language = station.SystemLanguage.Value;
                if (!language.HasValue)
                {
                    m_Log.Warning("Can't set language: language == null");
                    return;
                }

                m_LanguageService.SystemLanguage = language.Value;
                m_Log.Info("SystemLanguage: {0}", language.Value);
            }
        }

    }
}
