/*
 * Builds the application's object graph at startup and publishes it through the IoC.Instance
 * service locator. The constructor captures the main window, resolves the log, records the UI
 * thread and registers a few services that need nothing from the locator. Init then runs InitIoC,
 * which registers shared UI services in a fixed order and assembles the sales, goods, support and
 * configuration factory trees into one GasKitFactory. It then builds the TheChief and screens
 * factories from what was registered. Many steps resolve services registered by earlier steps or
 * read fields those steps filled, so the call order inside InitCommon, InitIoC and Init is a
 * dependency order. Protected virtual Create methods let a subclass replace single factories
 * without redoing the wiring.
 */
namespace GasKitUI.AppInitialization
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Markup;

    using Catel.IoC;
    using Catel.MVVM;

    using CoreCli.Log;

    using CoreCs;
    using CoreCs.Collections;
    using CoreCs.Containers;
    using CoreCs.Diagnostics;
    using CoreCs.Services;
    using CoreCs.Services.impl;
    using CoreCs.Tasks.Executor;
    using CoreCs.Units.common.v2.Editor;
    using CoreCs.Values.common.ValueEditor;

    using VelveTo;
    using VelveTo.Configurator;
    using VelveTo.Helpers;

    using GasKitUI.Localization.enums;
    using GasKitUI.Services;
    using GasKitUI.Services.KeyboardFocusService;
    using GasKitUI.Services.KeyboardFocusService.impl;

    using ObraLix.Localization;
    using ObraLix.Models.AccessManager.factories;
    using ObraLix.Models.Configuration.Manager.factories;
    using ObraLix.Models.Configuration.PayMode.factories;
    using ObraLix.Models.DBaseGoods.Manager.factories;
    using ObraLix.Models.DBaseGoods.Office.Goods.factories;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.factories;
    using ObraLix.Models.ModulesAgent.factories;
    using ObraLix.Models.Pos.Fuel.factories;
    using ObraLix.Models.Pos.FuelPrice.factories;
    using ObraLix.Models.Pos.Goods.factories;
    using ObraLix.Models.Pos.Manager.factories;
    using ObraLix.Models.Pos.PayMode.factories;
    using ObraLix.Models.Pos.Shift.factories;
    using ObraLix.Models.SoundEffectManager.factories;
    using ObraLix.Models.Support.Manager.factories;
    using ObraLix.Models.Support.Tickets.factories;
    using ObraLix.Models.Sys;
    using ObraLix.Models.TheChief.factories;
    using ObraLix.Models.WorkPlaceManager.factories;
    using ObraLix.Screens.Common;
    using ObraLix.Screens.Navigation.factories;
    using ObraLix.Screens.Sys.impl.Helpers;
    using ObraLix.Services.ConfigurationSession.factories;
    using ObraLix.Services.FileDialog;
    using ObraLix.Services.FocusService;
    using ObraLix.Services.FocusService.impl;
    using ObraLix.Services.GkStatus;
    using ObraLix.Services.KeyboardNavigation;
    using ObraLix.Services.Localization;
    using ObraLix.Services.Message;
    using ObraLix.Services.Message.impl;
    using ObraLix.Services.SoundEffectService.factories;
    using ObraLix.Services.StartingScreen;
    using ObraLix.Services.Status;
    using ObraLix.Services.Windows;
    using ObraLix.ViewModels;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups;
    using ObraLix.ViewModels.Configuration.HotKey;
    using ObraLix.ViewModels.Helpers;
    using ObraLix.ViewModels.Helpers.impl;
    using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.factories;

    using ObraLixImpl.Models.ModulesAgent.factories;
    using ObraLixImpl.Models.Pos.Fuel.factories.impl;
    using ObraLixImpl.Models.Pos.Sales.Notifications.Params.factory;
    using ObraLixImpl.Models.Sys.impl;

    using LibCsBaseControls;
    using LibCsBaseControls.Helpers.FocusHelper;
    using LibCsBaseControls.Helpers.GkVisualTreeHelper;
    using LibCsBaseControls.Helpers.VisualTreeHelper;
    using LibCsBaseControls.ValidationNavigationService;
    using LibCsBaseControls.ValidationNavigationService.impl;

    using LibCsControls;
    using LibCsControls.OnScreenKeyboard;

    using LibCsMvvm.Commands;
    using LibCsMvvm.Helpers;

    using LibCsServices;
    using LibCsServices.InputSim;
    using LibCsServices.KeyboardNavigation;
    using LibCsServices.KeyboardNavigation.HintsManager;
    using LibCsServices.KeyboardNavigation.Helpers;
    using LibCsServices.ScreenNavigation;
    using LibCsServices.ScreenNavigation.Navigation.impl;
    using LibCsServices.SystemLayout;
    using IFocusStateService = ObraLix.Services.FocusService.IFocusStateService;
    using KeyboardFocusTracker = GasKitUI.Services.KeyboardFocusService.impl.KeyboardFocusTracker;


    /// <summary>
    /// Keeps the factories it builds in fields because later steps and the virtual Create hooks
    /// read them directly instead of resolving them again. The protected fields are the ones a
    /// subclass hook can use. An instance is meant to be constructed on the UI thread with ILog
    /// already registered in IoC.Instance, and then to have Init called.
    /// </summary>
    public class AppInit : IAppInit
    {
        /// <summary>
        /// These fragments of WPF binding trace messages are handed to the binding error logger's
        /// ignore list by RegisterDataBindingErrorLogger. The logger can then skip these recurring
        /// alignment and offset binding failures instead of reporting them.
        /// </summary>
        private const string m_HorizontalContentAlignmentError =
            "BindingExpression:Path=HorizontalContentAlignment";
        private const string m_VerticalContentAligmentError =
            "BindingExpression:Path=VerticalContentAlignment";

        private const string m_CellsPanelHorizontalOffsetError =
            "BindingExpression:Path=CellsPanelHorizontalOffset";

        /// <summary>
        /// The message is built from two literals. The first ends with "IsEnabled;" and the second
        /// starts with " DataItem", so the joined text reads "...Path=IsEnabled; DataItem=null;
        /// target element is 'Border'...". The single space between them must be kept, or the text
        /// no longer matches the binding trace message it stands for.
        /// </summary>
        private const string m_SalesBasketBorderBindingError =
        "Cannot find source for binding with reference 'RelativeSource FindAncestor, AncestorType='System.Windows.Controls.ListBox', AncestorLevel='1''. BindingExpression:Path=IsEnabled;"+ 
        " DataItem=null; target element is 'Border' (Name=''); target property is 'NoTarget' (type 'Object')";

        /// <summary>
        /// The main window. It is used as the owner passed to ShowMessageBox, KeyboardFocusTracker
        /// and FileDialogFactory, so dialogs and focus tracking all refer to the same window.
        /// </summary>
        private readonly Window m_Window;
        /// <summary>
        /// This value is supplied by the caller and registered in the constructor, before Init, so
        /// anything built during Init can resolve it.
        /// </summary>
        private readonly IMainWindowSizeParamService m_MainWindowSizeParamService;

        /// <summary>
        /// Both factories are filled by InitTheChiefAndScreensFactory and registered in
        /// IoC.Instance. m_TheChiefFactory has to be set before CreateScreensFactory runs, because
        /// that hook passes the field on to ScreensFactory.
        /// </summary>
        protected ITheChiefFactory m_TheChiefFactory;
        protected IScreensFactory m_ScreensFactory;

        /// <summary>
        /// Built at the end of InitIoC from the POS, goods, support and configuration manager
        /// factories and the modules agent factory. CreateScreensFactory reads it, so InitIoC must
        /// finish before InitTheChiefAndScreensFactory.
        /// </summary>
        protected IGasKitFactory m_GasKitFactory;

        /// <summary>
        /// These are the results of the Create hooks in InitConfigurator, InitSales and
        /// InitSupport, and they are the inputs of GasKitFactory. The configuration one is never
        /// registered in IoC.Instance by this class; it reaches the rest of the application only
        /// through m_GasKitFactory.
        /// </summary>
        protected IConfigurationManagerFactory m_ConfigurationManagerFactory;
        protected IPosManagerFactory m_PosManagerFactory;
        protected IDBaseGoodsManagerFactory m_DBaseGoodsManagerFactory;
        /// <summary>
        /// Sales-side model factories created in InitSales. Each one is built before the factories
        /// that take it as a constructor argument: for example m_FuelNozzleFactory comes before
        /// m_FuelPumpsFactory, m_FuelKindsFactory before m_FuelTanksFactory, and
        /// m_FiscalRegPayTypesFactory before m_FiscalRegsFactory. All of them end up as arguments
        /// of PosManagersFactory.
        /// </summary>
        protected IShiftFactory m_ShiftFactory;
        protected ISupportManagerFactory m_SupportManagerFactory;
        protected ObraLix.Models.Pos.Sales.factories.IBasketFactory m_BasketFactory;
        protected IFuelNozzleFactory m_FuelNozzleFactory;
        protected IGoodsFactory m_GoodsFactory;
        protected IDepartmentsFactory m_DepartmentsFactory;
        protected ObraLix.Models.Pos.FiscalReg.factories.IFiscalRegPayTypeFactory m_FiscalRegPayTypesFactory;
        protected ObraLix.Models.Pos.FiscalReg.factories.IFiscalRegFactory m_FiscalRegsFactory;
        protected ObraLix.Models.Pos.PayMode.factories.IPayModeFactory m_PayModeFactory;
        protected ObraLix.Models.Pos.Problem.factories.IProblemFactory m_ProblemFactory;
        private FuelPumpFactory m_FuelPumpsFactory;
        private FuelKindFactory m_FuelKindsFactory;
        private FuelTankFactory m_FuelTanksFactory;
        /// <summary>
        /// The fuel document, card and terminal factories below also feed PosManagersFactory. The
        /// Office goods ones (description, goods logs, inventory data, movement documents, office
        /// managers, completed goods) feed DBaseGoodsManagersFactory instead.
        /// </summary>
        private ObraLix.Models.Pos.FuelIncomeDocument.factories.IFuelIncomeDocumentFactory
            m_FuelIncomeDocumentFactory;
        private ObraLix.Models.Pos.FuelDecomeDocument.factories.IFuelDecomeDocumentFactory
            m_FuelDecomeDocumentFactory;
        private ObraLix.Models.DBaseGoods.Office.Goods.factories.IDescriptionDocumentFactory
            m_DescriptionDocumentFactory;
        private ObraLix.Models.DBaseGoods.Office.Goods.factories.IOfficeManagersFactory
            m_OfficeManagersFactory;
        private ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.factories.IInventoryDataFactory
            m_InventoryDataFactory;
        private ObraLix.Models.DBaseGoods.Office.Goods.factories.IOfficeGoodDocumentItemsFactory
            m_GoodDocumentItemsFactory;
        private ObraLix.Models.DBaseGoods.Office.Goods.factories.IInventoryMovementDocumentsFactory
            m_InventoryMovementDocumentsFactory;
        private ObraLix.Models.Pos.FuelPrice.factories.IFuelPriceDocumentFactory
            m_FuelPriceDocumentFactory;
        private ObraLix.Models.DBaseGoods.Office.Goods.factories.IOfficeGoodsLogsFactory
            m_OfficeGoodsLogsFactory;
        private ObraLix.Models.Pos.FuelCounterDocument.factories.IFuelCounterDocumentFactory
            m_FuelCounterDocumentFactory;
        private ObraLix.Models.Pos.RemainingFuelDocument.factories.IRemainingFuelDocumentFactory
            m_RemainingFuelDocumentFactory;
        private ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories.ICardsDocumentFactory
            m_CardsDocumentFactory;
        private ObraLix.Models.Pos.LocalProcessing.Cards.factories.ICardFactory m_CardFactory;
        private ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories.ICardsGroupDocumentFactory
            m_CardsGroupDocumentFactory;
        private ObraLix.Models.Pos.LocalProcessing.CardGroups.factories.ICardsGroupFactory
            m_CardsGroupFactory;

        private ObraLix.Models.Pos.BankCardTerminal.factories.IBankCardTerminalFactory
            m_BankCardTerminalFactory;

        private ObraLix.Models.Pos.BarcodeCollector.factories.IBarcodeCollectorFactory
            m_BarcodeCollectorFactory;

        private ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories.ICompletedGoodsDocFactory
            m_CompletedGoodsDocFactory;

        /// <summary>
        /// Created by InitSupport and passed into SupportManagersFactory.
        /// </summary>
        private ObraLix.Models.Support.Tickets.factories.ITicketDocumentFactory m_TicketDocumentFactory;

        /// <summary>
        /// Resolved first, in the constructor, because almost every later step derives a named log
        /// from it through DuplicateAdd, and DebugEx.SetMainThread needs it during construction.
        /// </summary>
        protected ILog m_Log;
        /// <summary>
        /// Set by RegisterExecutorFactory to the ordered async executor factory.
        /// CreateDBaseGoodsManagerFactory and CreateConfigurationManagerFactory read this field
        /// rather than take a parameter, so both must run after InitCommon.
        /// </summary>
        private IAsyncExecutorFactory m_AsyncExecutorFactory;
        private ObraLixImpl.Models.Pos.Report.factories.ReportFactory m_ReportFactory;

        /// <summary>
        /// Set in RegisterMessageService from CreateShowMessageBox. ClosePopupService and
        /// KeyboardFocusTracker receive this same instance, and they are created later in
        /// InitCommon.
        /// </summary>
        private IShowMessageBox m_ShowMessageBox;
        /// <summary>
        /// Created at the start of InitCommon. It is used by RegisterMessageService for the
        /// localized message service and by CreateScreensFactory, and it is also registered in
        /// IoC.Instance.
        /// </summary>
        private IUIEnumLocalizator m_UiEnumLocalizator;
        /// <summary>
        /// Set in RegisterGkCommandFactory. RegisterItemsCollectionViewFactory,
        /// RegisterValueEditorFactory, RegisterMeasurableEditorFactory and CreateGkCommandFactory
        /// read it after that point, so moving any of them ahead of RegisterGkCommandFactory would
        /// hand them null.
        /// </summary>
        protected IGasKitStatusService m_GasKitStatusService;

        /// <summary>
        /// The four parts that InitSales combines into m_OfficeManagersFactory.
        /// </summary>
        private ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeDocumentsManagersFactory m_OfficeDocumentsManagersFactory;
        private ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeDescriptionFactory m_OfficeDescriptionFactory;
        private ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeInventoryFactory m_OfficeInventoryFactory;
        private ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeLogsManagersFactory m_OfficeLogsManagersFactory;

        /// <summary>
        /// Assigned by RegisterBlockingMeasurableEditorFactory and read right after it by
        /// RegisterMeasurableEditorFactory to build the status-aware measurable editor factory.
        /// </summary>
        private IBlockingMeasurableEditorFactory m_BlockingMeasurableEditorFactory;
        /// <summary>
        /// Filled in InitIoC from the CreateModulesAgentFactory hook, after InitCommon has
        /// registered the dispatcher service that the hook resolves.
        /// </summary>
        private IModulesAgentFactory m_ModulesAgentFactory;
        private ObraLixImpl.Models.DBaseGoods.Office.Goods.GngSession.factories.GngSessionFactory m_GngSessionFactory;

        /// <summary>
        /// InitLog runs first because m_Log is passed to DebugEx during construction.
        /// Application.Current must already exist, since its Dispatcher.Thread is read here. The
        /// remaining steps only register objects that need nothing from the locator, so they work
        /// before Init has run.
        /// </summary>
        public AppInit(Window Window, IMainWindowSizeParamService MainWindowSizeParamService)
        {
            m_Window = Window;
            m_MainWindowSizeParamService = MainWindowSizeParamService;

            InitLog();

            // Two thread records are set. CThreadHelper takes whatever thread runs the
            // constructor, while DebugEx is given the application dispatcher's thread. The two
            // agree only when AppInit is constructed on the dispatcher thread.
            CThreadHelper.SetMainThreadId();
            DebugEx.SetMainThread(
                Application.Current.Dispatcher.Thread,
                m_Log.DuplicateAdd("Diagnostics.Assertions"));
            RegisterMainWindowSizeParamService();

            // None of these four steps resolves anything from IoC.Instance, so they do not depend
            // on the registrations that Init makes later.
            InitHelpService();
            InitKeyboardVisibilityService();
            InitEnumLocalizationConverters();
            InitViewModelLocator();
        }

        private void RegisterMainWindowSizeParamService()
        {
            IoC.Instance.RegisterInstance(m_MainWindowSizeParamService);
        }

        /// <summary>
        /// The controller wraps the tracker, and each is registered under its own interface. The
        /// tracker takes m_ShowMessageBox, so this step has to run after RegisterMessageService. It
        /// also resolves IDispatcherService, which RegisterDispatcherService registered earlier in
        /// InitCommon.
        /// </summary>
        private void RegisterKeyboardFocusService()
        {
            // создаётся здесь а не в AppBootstrap, т.к. нужен объект Window, в котором всё это происходит
            IDispatcherService dispatcher = IoC.Instance.ResolveType<IDispatcherService>();
            IKeyboardFocusTracker tracker = new KeyboardFocusTracker(
                m_Window,
                m_ShowMessageBox,
                m_Log.DuplicateAdd("Controls.KeyboardFocusTracker"));
            IKeyboardFocusController controller = new KeyboardFocusController(tracker, dispatcher, m_Log.DuplicateAdd("Controls.KeyboardFocusController"));

            IoC.Instance.RegisterInstance<IKeyboardFocusTracker>(tracker);
            IoC.Instance.RegisterInstance<IKeyboardFocusController>(controller);
        }

        private void InitKeyboardVisibilityService()
        {
            IKeyboardVisibilityService service = new KeyboardVisibilityService();
            IoC.Instance.RegisterInstance<IKeyboardVisibilityService>(service);
        }

        /// <summary>
        /// The help service is a WinFormsChmHelpService instance registered as
        /// ObraLix.Services.Help.IHelpService.
        /// </summary>
        private void InitHelpService()
        {
            ObraLix.Services.Help.IHelpService service = new WinFormsChmHelpService();
            IoC.Instance.RegisterInstance(service);
        }

        /// <summary>
        /// Must run after the constructor. InitIoC registers the shared services and sets
        /// m_GasKitFactory. InitTheChiefAndScreensFactory then resolves those services and reads
        /// that field, so the two calls cannot be swapped.
        /// </summary>
        public virtual void Init()
        {
            InitIoC();
            InitTheChiefAndScreensFactory();
        }

        /// <summary>
        /// Composes the modules agent from its state-data, certificate guard, auto-update and
        /// archive factories. One resolved dispatcher service is shared by the state-data manager
        /// and the archive manager factories. The inner data and archive factories get m_Log itself
        /// rather than a DuplicateAdd copy. An override runs at the same point in InitIoC, after
        /// InitCommon.
        /// </summary>
        protected virtual IModulesAgentFactory CreateModulesAgentFactory()
        {
            IDispatcherService dispatcherService = IoC.Instance.ResolveType<IDispatcherService>();

            ModulesAgentFactory factory = new ModulesAgentFactory(
                new ObraLixImpl.Models.ModulesAgent.ModuleStateData.factories.ModuleStateDataManagerFactory(
                    new ObraLixImpl.Models.ModulesAgent.ModuleStateData.factories.ModuleStateDataFactory(
                        this.m_Log),
                    dispatcherService),
                new ObraLixImpl.Models.ModulesAgent.CertificateGuard.factories.CertificateGuardFactory(),
                new ObraLixImpl.Models.ModulesAgent.AutoUpdateManager.factories.AutoUpdateManagerFactory(),
                new ObraLixImpl.Models.ModulesAgent.ArchiveManager.factories.ArchiveManagerFactory(
                    new ObraLixImpl.Models.ModulesAgent.ArchiveManager.factories.ArchiveFactory(
                        this.m_Log),
                    dispatcherService));


            return factory;
        }

        /// <summary>
        /// The order is: hotkey text data, then InitCommon for shared services, then the sales and
        /// support factory trees, then the configuration trees, and finally GasKitFactory from
        /// their results. InitSales and InitConfigurator resolve services that InitCommon
        /// registers, so InitCommon comes first.
        /// </summary>
        protected void InitIoC()
        {
            IServiceLocator cont = IoC.Instance;

            this.InitHotkeysControlData();
            this.InitCommon(cont);
            // InitCommon registers the dispatcher service through RegisterDispatcherService, so
            // this resolve has to come after that call.
            IDispatcherService dispatcherService = IoC.Instance.ResolveType<IDispatcherService>();
            this.InitSales(cont, dispatcherService);
            this.InitConfigurator(cont, dispatcherService);
            // Built only after InitSales and InitConfigurator, so that all four manager factory
            // fields are set when GasKitFactory receives them.
            this.m_ModulesAgentFactory = this.CreateModulesAgentFactory();
            this.m_GasKitFactory = new GasKitFactory(
                this.m_PosManagerFactory,
                this.m_DBaseGoodsManagerFactory,
                this.m_SupportManagerFactory,
                m_ConfigurationManagerFactory,
                this.m_ModulesAgentFactory);
            IoC.Instance.RegisterInstance(m_GasKitFactory);
        }

        /// <summary>
        /// Every service resolved here is registered during InitIoC, except a few that AppInit only
        /// ever resolves, such as ICustomViewModelFactory. Those must already be in the locator
        /// before Init is called. TheChief's factory is built and registered before the screens
        /// factory because CreateScreensFactory reads m_TheChiefFactory.
        /// </summary>
        private void InitTheChiefAndScreensFactory()
        {
            IStatusService statusService = IoC.Instance.ResolveType<IStatusService>();
            IAsyncExecutorFactory asyncExecutorFactory = IoC.Instance.ResolveType<IAsyncExecutorFactory>();
            IDispatcherService dispatcherService = IoC.Instance.ResolveType<IDispatcherService>();
            ILanguageService language = IoC.Instance.ResolveType<ILanguageService>();
            IValueEditorFactory valueEditorFactory = IoC.Instance.ResolveType<IValueEditorFactory>();
            IAsyncMeasurableEditorFactory measurableEditorFactory = IoC.Instance.ResolveType<IAsyncMeasurableEditorFactory>();
            IItemsCollectionViewFactory itemsCollectionViewFactory = IoC.Instance.ResolveType<IItemsCollectionViewFactory>();
            ILocalizedMessageService localizedMessageService = IoC.Instance.ResolveType<ILocalizedMessageService>();
            IAdorneredTooltipsManagerWithNavigation adorneredTooltipsManager = IoC.Instance.ResolveType<IAdorneredTooltipsManagerWithNavigation>();
            IGasKitStatusService gkStatusService = IoC.Instance.ResolveType<IGasKitStatusService>();
            IReactionManagerConfigurator reactionsConfigurator = IoC.Instance.ResolveType<IReactionManagerConfigurator>();
            IShowMessageBox showMessageBox = IoC.Instance.ResolveType<IShowMessageBox>();
            IKeyboardNavigation keyboardNavigation = IoC.Instance.ResolveType<IKeyboardNavigation>();
            IWorkingScreenFactories workingScreenFactories = IoC.Instance.ResolveType<IWorkingScreenFactories>();
            ICustomViewModelFactory customViewModelFactory = IoC.Instance.ResolveType<ICustomViewModelFactory>();
            ObraLix.ViewModels.Commands.factories.IGkCommandFactoryController commandFactory = IoC.Instance.ResolveType<ObraLix.ViewModels.Commands.factories.IGkCommandFactoryController>();
            IMessageService messageService = IoC.Instance.ResolveType<IMessageService>();

            // TheChief, где создаются параметры рабочих мест и прав доступа
            IAccessManagerFactory accessManagerFactory =
                new ObraLixImpl.Models.AccessManager.factories.AccessManagerFactory(
                    IoC.Instance.ResolveType<IDispatcherService>());
            // The access manager, work place manager and sound effect manager factories each
            // resolve IDispatcherService again, getting the same registration as dispatcherService
            // above.
            IWorkPlaceManagerFactory workPlaceManagerFactory =
                new ObraLixImpl.Models.WorkPlaceManager.factories.WorkPlaceManagerFactory(
                    IoC.Instance.ResolveType<IDispatcherService>());
            IStartingScreenFactory startingScreenFactory = new StartingScreenFactory();
            ISoundEffectManagerFactory soundEffectManagerFactory = new ObraLixImpl.Models.SoundEffectManager.factories.SoundEffectManagerFactory(
                    new ObraLixImpl.Models.SoundEffectManager.factories.SoundEffectFactory(),
                    IoC.Instance.ResolveType<IDispatcherService>());
            ISoundEffectServiceFactory soundEffectServiceFactory =
                new SoundEffectServiceFactory();
            m_TheChiefFactory = this.CreateTheChiefFactory(
                dispatcherService, 
                accessManagerFactory, 
                workPlaceManagerFactory, 
                startingScreenFactory, 
                asyncExecutorFactory,
                soundEffectManagerFactory,
                soundEffectServiceFactory);
            IoC.Instance.RegisterInstance(m_TheChiefFactory);

            // ScreensFactory, где всё остальное
            IScreenNavigationFactory navigationServiceFactory = 
                this.CreateNavigationServiceFactory();

            // Unlike the navigation and session factories next to it, GasKitNavigationFactory is
            // created directly rather than through a virtual hook, so a subclass cannot replace
            // it.
            GasKitNavigationFactory gasKitNavigationFactory = 
                new GasKitNavigationFactory();

            ISessionServiceFactory sessionServiceFactory = this.CreateSessionServiceFactory();

            // Arguments are passed to the hook in its own parameter order. CreateScreensFactory
            // reorders some of them (MessageService, CommandFactory) when it calls the
            // ScreensFactory constructor.
            m_ScreensFactory = this.CreateScreensFactory(
                navigationServiceFactory,
                gasKitNavigationFactory,
                asyncExecutorFactory,
                valueEditorFactory,
                itemsCollectionViewFactory,
                measurableEditorFactory,
                dispatcherService,
                statusService,
                language,
                localizedMessageService,
                adorneredTooltipsManager,
                sessionServiceFactory,
                gkStatusService,
                reactionsConfigurator,
                showMessageBox,
                keyboardNavigation,
                commandFactory,
                workingScreenFactories,
                customViewModelFactory,
                messageService);
            IoC.Instance.RegisterInstance(m_ScreensFactory);
        }

        /// <summary>
        /// ILog must be registered in IoC.Instance before AppInit is constructed, because nothing
        /// in this class registers it.
        /// </summary>
        private void InitLog()
        {
            m_Log = IoC.Instance.ResolveType<ILog>();
        }

        private void InitCatel()
        {
            Catel.Windows.PleaseWaitWindow.Mode = Catel.Windows.PleaseWaitMode.NoDelay;
            Catel.Windows.Controls.UserControl.DefaultSkipSearchingForInfoBarMessageControlValue = true;
            Catel.Windows.Controls.UserControl.DefaultCreateWarningAndErrorValidatorForViewModelValue = false;

            FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(
                    XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
        }

        /// <summary>
        /// Registers view model type attributes for two library assemblies and the executing
        /// assembly. Assembly.Load takes a simple name and throws if the assembly cannot be found,
        /// so both libraries must be loadable at startup.
        /// </summary>
        private void InitViewModelLocator()
        {
            ViewModelTypeHelper.RegisterViewModelTypeAttributes(Assembly.Load("LibCsBaseControls"));
            ViewModelTypeHelper.RegisterViewModelTypeAttributes(Assembly.Load("LibCsControls"));
            ViewModelTypeHelper.RegisterViewModelTypeAttributes(Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// Public and static, so it can run without an AppInit instance. The UI culture is set on
        /// the culture manager first, and only then are the converters assigned to each type.
        /// </summary>
        public static void InitEnumLocalizationConverters()
        {
            Infralution.Localization.Wpf.CultureManager.UICulture = CultureInfo.CurrentUICulture;
            // An ordinal, exact namespace match selects the types. Types in deeper namespaces such
            // as GasKitUI.Localization.enums.X are skipped, and types with no namespace never
            // match. Nested types share their declaring type's namespace, so they are included.
            // Every matching type, enum or not, goes to AssignTypeConverter.
            var x =
                from Type in Assembly.GetExecutingAssembly().GetTypes()
                where string.Equals(
                    Type.Namespace, "GasKitUI.Localization.enums", StringComparison.Ordinal)
                select Type;
            foreach (Type enumType in x)
            {
                GasKitUI.Helpers.EnumLocalizationConverterAttributeHelper.AssignTypeConverter(enumType);
            }
        }

        private void InitHotkeysControlData()
        {
            HotKeyParamsToTextHelper.Init();
        }

        /// <summary>
        /// Order is significant throughout. Instances.Init must come first. The dispatcher, status,
        /// language and message services must exist before RegisterGkCommandFactory resolves them.
        /// That call sets m_GasKitStatusService for the editor and collection view factories after
        /// it. Keyboard navigation registers the hints provider that RegisterAdorneredHintsManager
        /// resolves, and the message service sets m_ShowMessageBox for the close popup and keyboard
        /// focus services.
        /// </summary>
        private void InitCommon(IServiceLocator Cont)
        {
            // Created before anything else in this method because RegisterMessageService reads the
            // field a few steps later.
            m_UiEnumLocalizator = new GasKitUI.Localization.UIEnumLocalizator();

            // Instances must be initialized before any of its properties are read. The first
            // reader is RegisterDataBindingErrorLogger, through Instances.DispatcherService.
            Instances.Init(m_Log);
            this.RegisterDataBindingErrorLogger();
            this.RegisterValidationNavigationService();
            RegisterDispatcherService(Cont);
            this.RegisterAdorneredTooltipService();
            this.RegisterStatusService();
            this.RegisterLanguageService();
            this.RegisterKeyboardNavigationService(Cont);
            this.RegisterMessageService();
            this.RegisterActiveScreenService();
            this.RegisterFocusStateService();
            this.RegisterClosePopupService();
            this.RegisterOnScreenKeyboardService(Cont);
            this.RegisterExecutorFactory();
            this.RegisterGkCommandFactory();
            RegisterAutoCompletionService(Cont);
            this.RegisterWorkingScreensFactories();
            this.RegisterValueEditorFactory();
            this.RegisterBlockingMeasurableEditorFactory();
            this.RegisterMeasurableEditorFactory();
            this.RegisterItemsCollectionViewFactory();
            this.RegisterAdorneredHintsManager();
            this.RegisterKeyboardFocusService();
            this.RegisterFileDialogServices();
        }

       
        /// <summary>
        /// Resolves IGkControlsRegistry, which has to be in the locator already. The service is
        /// registered here, before RegisterFocusStateService and RegisterClosePopupService, because
        /// both resolve IActiveScreenService.
        /// </summary>
        private void RegisterActiveScreenService()
        {
            IGkControlsRegistry controlRegistry = IoC.Instance.ResolveType<IGkControlsRegistry>();
            ActiveScreenService service = new ActiveScreenService(
                controlRegistry,
                m_Log.DuplicateAdd("Screens." + typeof(ActiveScreenService).Name));
            IoC.Instance.RegisterInstance<IActiveScreenService>(service);
        }
        /// <summary>
        /// Builds the focus state service from a factory and a restore helper. Both share one
        /// resolved IVisualTreeHelper and each gets its own named log; IVisualTreeHelper has to be
        /// registered before Init.
        /// </summary>
        private void RegisterFocusStateService()
        {
            IActiveScreenService activeScreenService =
                IoC.Instance.ResolveType<IActiveScreenService>();
            IVisualTreeHelper visualTreeHelper = IoC.Instance.ResolveType<IVisualTreeHelper>();
            IDispatcherService dispatcherService = IoC.Instance.ResolveType<IDispatcherService>();

            // ActiveScreen is read from the active screen service at this moment and handed to the
            // constructor as it stands.
            FocusStateService focusStateService = new FocusStateService(
                activeScreenService.ActiveScreen,
                new FocusStateFactory(
                    visualTreeHelper, m_Log.DuplicateAdd("Screens." + typeof(FocusStateFactory).Name)),
                new FocusStateRestore(
                    visualTreeHelper, m_Log.DuplicateAdd("Screens." + typeof(FocusStateRestore).Name)),
                dispatcherService,
                m_Log.DuplicateAdd("Screens." + typeof(FocusStateService).Name));

            IoC.Instance.RegisterInstance<IFocusStateService>(focusStateService);
        }

        /// <summary>
        /// Replaces the WPF data-binding trace output with a logger that posts through the
        /// dispatcher service. The same logger object is also registered as
        /// IIgnoreBindingErrorsService, and the four known binding messages are then added to its
        /// ignore list.
        /// </summary>
        private void RegisterDataBindingErrorLogger()
        {
            GasKitUI.Helpers.DataBindingsErrorsLogger logger = new GasKitUI.Helpers.DataBindingsErrorsLogger(
                Instances.DispatcherService,
                m_Log.DuplicateAdd("DataBindingsErrors"));
            // Clearing removes every listener already attached to the data-binding trace source,
            // so from here on binding trace messages reach only this logger.
            PresentationTraceSources.DataBindingSource.Listeners.Clear();
            PresentationTraceSources.DataBindingSource.Listeners.Add(logger);
            IoC.Instance.RegisterInstance<IIgnoreBindingErrorsService>(logger);
            logger.AddIgnoredMessage(m_HorizontalContentAlignmentError);
            logger.AddIgnoredMessage(m_VerticalContentAligmentError);
            logger.AddIgnoredMessage(m_CellsPanelHorizontalOffsetError);
            logger.AddIgnoredMessage(m_SalesBasketBorderBindingError);
        }

        /// <summary>
        /// Wraps the plain collection view factory from Instances in a
        /// GkItemsCollectionViewFactory. The wrapper also gets the ordered, multithreaded and
        /// blocking executor factories and m_GasKitStatusService. Because it reads that field, this
        /// method must run after RegisterGkCommandFactory.
        /// </summary>
        private void RegisterItemsCollectionViewFactory()
        {
            IAsyncExecutorFactory orderedExecutorFactory = Instances.OrderedAsyncExecutorFactory;
            IAsyncExecutorFactory multithreadedExecutor = Instances.MultithreadedAsyncExecutorFactory;
            IBlockingExecutorFactory blockingExecutor = Instances.BlockingExecutorFactory;
            IDispatcherService dispatcher = Instances.DispatcherService;
            IItemsCollectionViewFactory collectionViewFactory = Instances.ItemsCollectionViewFactory;
            IGkItemsCollectionViewFactory factory = new GkItemsCollectionViewFactory(
                orderedExecutorFactory,
                multithreadedExecutor,
                blockingExecutor,
                m_Log.DuplicateAdd("Core.GkItemsCollectionView"),
                dispatcher,
                collectionViewFactory,
                m_GasKitStatusService);
            // Both the wrapper and the inner factory are registered, under separate interfaces, so
            // code can ask for either one.
            IoC.Instance.RegisterInstance(typeof(IGkItemsCollectionViewFactory), factory);
            IoC.Instance.RegisterInstance(typeof(IItemsCollectionViewFactory), collectionViewFactory);
        }

        private void RegisterValidationNavigationService()
        {
            IValidationNavigationService service = new ValidationNavigationService(
                m_Log.DuplicateAdd(typeof(ValidationNavigationService).Name));
            IoC.Instance.RegisterInstance(service);
        }

        /// <summary>
        /// Combines the keyboard navigation hints provider with the adornered tooltip service.
        /// IHintsProvider is registered by RegisterKeyboardNavigationService, so that step must
        /// come first. The manager is enabled before it is registered, and it is registered under
        /// both the navigation-aware interface and the base IAdorneredTooltipsManager.
        /// </summary>
        private void RegisterAdorneredHintsManager()
        {
            IHintsProvider hintsProvider =
                IoC.Instance.ResolveType<IHintsProvider>();
            IAdorneredTooltipService adorneredTooltipService =
                IoC.Instance.ResolveType<IAdorneredTooltipService>();
            ILog log = IoC.Instance.ResolveType<CoreCli.Log.ILog>();
            IAdorneredTooltipsManagerWithNavigation manager =
                new AdorneredTooltipsManagerFactory().Create(
                    hintsProvider,
                    adorneredTooltipService,
                    log.DuplicateAdd("Controls.AdorneredToolTipsManager"));
            manager.Enable();
            IoC.Instance.RegisterInstance(manager);
            IoC.Instance.RegisterInstance<LibCsBaseControls.IAdorneredTooltipsManager>(manager);
        }

        /// <summary>
        /// Creates the status service before the command factory because CreateGkCommandFactory
        /// reads m_GasKitStatusService. It resolves the executor, status, message and localized
        /// message services, all registered earlier in InitCommon.
        /// </summary>
        private void RegisterGkCommandFactory()
        {
            IAsyncExecutorFactory execFactory = IoC.Instance.ResolveType<IAsyncExecutorFactory>();
            IDispatcherService dispatcher = Instances.DispatcherService;
            IStatusService statusService = IoC.Instance.ResolveType<IStatusService>();
            IMessageService messageService = IoC.Instance.ResolveType<IMessageService>();
            ILocalizedMessageService locMessageSvc = IoC.Instance.ResolveType<ILocalizedMessageService>();
            ILog log = IoC.Instance.ResolveType<CoreCli.Log.ILog>();

            // One ReactionManager is given to the status service and then registered as both
            // IReactionManager and IReactionManagerConfigurator. The configurator that
            // InitTheChiefAndScreensFactory passes to ScreensFactory therefore configures the same
            // manager that the status service uses.
            ReactionManager reactionManager = new ReactionManager();
            GasKitStatusServiceFactory factory = new GasKitStatusServiceFactory(
                statusService,
                messageService,
                reactionManager,
                dispatcher,
                log.DuplicateAdd("Services.GasKitStatusService"));
            this.m_GasKitStatusService = factory.Create();
            IoC.Instance.RegisterInstance(m_GasKitStatusService);

            // The static DisposeHelper gets the same status service instance that was just
            // registered.
            DisposeHelper.GasKitStatusService = m_GasKitStatusService;

            // The plain command factory becomes the inner factory of the Gk command factory, and
            // both are registered. The Gk factory is registered under two interfaces so that
            // IGkCommandFactoryController resolves to the same object.
            ICommandFactory commandFactory = new CommandFactory(dispatcher, execFactory, log.DuplicateAdd("ViewModels.Commands"));
            IGkCommandFactory factoryCmd = this.CreateGkCommandFactory(dispatcher, execFactory, locMessageSvc, messageService, commandFactory);
            IoC.Instance.RegisterInstance(typeof(ICommandFactory), commandFactory);
            IoC.Instance.RegisterInstance(typeof(IGkCommandFactory), factoryCmd);
            IoC.Instance.RegisterInstance(typeof(IGkCommandFactoryController), factoryCmd);

            IoC.Instance.RegisterInstance(typeof(IReactionManager), reactionManager);
            IoC.Instance.RegisterInstance(typeof(IReactionManagerConfigurator), reactionManager);
        }

        /// <summary>
        /// The input simulator is registered and also passed into the on-screen keyboard factory,
        /// so both share one simulator. The system layout service is used only here and is not
        /// registered. The resulting service is registered as its configurator interface and again
        /// cast to IOnScreenKeyboardService.
        /// </summary>
        private void RegisterOnScreenKeyboardService(IServiceLocator Cont)
        {
            IInputSim inputSim = new InputSimFactory().Create();
            Cont.RegisterInstance(inputSim);

            ISystemKeyboardLayoutService sysLayout = new SystemKeyboardLayoutFactory().Create();

            IOnScreenKeyboardServiceConfigurator service = new OnScreenKeyboardServiceFactory(
                inputSim, sysLayout).Create(m_Log.DuplicateAdd("OnScreenKeyboardService"));
            Cont.RegisterInstance(service);
            Cont.RegisterInstance((IOnScreenKeyboardService)service);
        }

        /// <summary>
        /// Wraps Instances.ValueEditorFactory in a GkValueEditorFactory that also takes the three
        /// executor factories, the dispatcher and m_GasKitStatusService. Because it reads that
        /// field, this method must run after RegisterGkCommandFactory. The wrapper and the inner
        /// factory are then registered under separate interfaces.
        /// </summary>
        private void RegisterValueEditorFactory()
        {
            IAsyncExecutorFactory asyncExecutorFactory = Instances.OrderedAsyncExecutorFactory;
            IAsyncExecutorFactory asyncMultithreadedExecutorFactory = Instances.MultithreadedAsyncExecutorFactory;
            IBlockingExecutorFactory blockingFactory = Instances.BlockingExecutorFactory;
            IDispatcherService dispatcher = Instances.DispatcherService;
            IValueEditorFactory editorFactory = Instances.ValueEditorFactory;
            IGkValueEditorFactory factory = new GkValueEditorFactory(
                asyncExecutorFactory,
                asyncMultithreadedExecutorFactory,
                blockingFactory,
                dispatcher,
                m_GasKitStatusService,
                editorFactory,
                m_Log.DuplicateAdd("ViewModels.ValueEditor"));
            IoC.Instance.RegisterInstance(typeof(IGkValueEditorFactory), factory);
            IoC.Instance.RegisterInstance(typeof(IValueEditorFactory), editorFactory);
        }

        /// <summary>
        /// A subclass can supply its own screen factories through the CreateWorkingScreenFactories
        /// hook. The result is later resolved and passed to CreateScreensFactory.
        /// </summary>
        private void RegisterWorkingScreensFactories()
        {
            IWorkingScreenFactories factories =
                this.CreateWorkingScreenFactories();
            IoC.Instance.RegisterInstance(factories);
        }

        private void RegisterLanguageService()
        {
            IDispatcherService dispatcher = IoC.Instance.ResolveType<IDispatcherService>();
            // Services here resolves to GasKitUI.Services, the sibling of this namespace, not to
            // any of the imported Services namespaces.
            ILanguageService service = new Services.LanguageService(dispatcher);
            IoC.Instance.RegisterInstance(service);
        }

        private void RegisterStatusService()
        {
            ObraLix.Services.Status.IStatusService service = new ObraLix.Services.Status.factories.StatusServiceFactory().Create();
            IoC.Instance.RegisterInstance(service);
        }

        /// <summary>
        /// Kept in a field as well as registered, because the next step builds a status-aware
        /// factory from it.
        /// </summary>
        private void RegisterBlockingMeasurableEditorFactory()
        {
            m_BlockingMeasurableEditorFactory = Instances.BlockingMeasurableEditorFactory;
            IoC.Instance.RegisterInstance(m_BlockingMeasurableEditorFactory);
        }

        /// <summary>
        /// The ordered async measurable editor factory is registered as is. The
        /// dispatcher-with-status factory is built from the blocking factory and
        /// m_GasKitStatusService, so both earlier steps must have run.
        /// </summary>
        private void RegisterMeasurableEditorFactory()
        {
            IAsyncMeasurableEditorFactory factory = Instances.OrderedAsyncMeasurableEditorFactory;
            IoC.Instance.RegisterInstance(factory);
            IDispatcherMeasurableEditorWithStatusFactory statusFactory = new DispatcherMeasurableEditorWithStatusFactory(
                m_BlockingMeasurableEditorFactory,
                m_GasKitStatusService);
            IoC.Instance.RegisterInstance(statusFactory);
        }

        /// <summary>
        /// Three executor factories are registered. The multithreaded one carries a tag, while the
        /// ordered and blocking ones do not. The untagged IAsyncExecutorFactory resolves in
        /// RegisterGkCommandFactory, InitSales and InitTheChiefAndScreensFactory are meant to get
        /// the ordered factory stored in m_AsyncExecutorFactory.
        /// </summary>
        private void RegisterExecutorFactory()
        {
            m_AsyncExecutorFactory = Instances.OrderedAsyncExecutorFactory;
            IoC.Instance.RegisterInstance(m_AsyncExecutorFactory);

            IAsyncExecutorFactory multithreadedExecutorFactory = Instances.MultithreadedAsyncExecutorFactory;
            IoC.Instance.RegisterInstance(multithreadedExecutorFactory, "CoreCs.Instances.MultithreadedExecutor");

            IBlockingExecutorFactory blockingExecutorFactory = Instances.BlockingExecutorFactory;
            IoC.Instance.RegisterInstance(blockingExecutorFactory);
        }

        /// <summary>
        /// Creates and registers the hotkeys manager, scans the executing assembly for handler
        /// types, and builds the keyboard navigation with the controls registry and m_Log. The
        /// result is registered twice: once as IKeyboardNavigation, and once as the IHintsProvider
        /// that RegisterAdorneredHintsManager later resolves.
        /// </summary>
        private void RegisterKeyboardNavigationService(IServiceLocator Cont)
        {
            IGasKitHotKeysManager manager =
                new ObraLix.Services.KeyboardNavigation.factories.GasKitHotKeysManagerFactory().Create(
                m_Log.DuplicateAdd("KeyboardNavigation.HotKeysManager"));
            Cont.RegisterInstance(manager);
            IList<Type> handlers = HandlersDetector.DetectHandlers(Assembly.GetExecutingAssembly());
            SimpleKeyboardNavigationBuilder<TUserActions> builder =
                new SimpleKeyboardNavigationBuilder<TUserActions>();
            IGkControlsRegistry controlRegistry =
                IoC.Instance.ResolveType<IGkControlsRegistry>();
            IKeyboardNavigation constructionToShow = builder.Build(
                manager,
                handlers,
                controlRegistry,
                m_Log);
            IoC.Instance.RegisterInstance(constructionToShow);
            IoC.Instance.RegisterInstance(constructionToShow as LibCsServices.KeyboardNavigation.HintsManager.IHintsProvider);
            
        }

        private void RegisterAdorneredTooltipService()
        {
            IAdorneredTooltipService service = new AdorneredTooltipService();
            IoC.Instance.RegisterInstance<IAdorneredTooltipService>(service);
        }

        /// <summary>
        /// CreateShowMessageBox supplies the message box, and the field is set here for later
        /// steps. MessageService wraps it with the dispatcher. LocalizedMessageService wraps
        /// MessageService with m_UiEnumLocalizator, so it must run after that field is set. The
        /// UIMessagesConverter is only registered, not passed to either service.
        /// </summary>
        private void RegisterMessageService()
        {
            IDispatcherService dispatcher = IoC.Instance.ResolveType<IDispatcherService>();
            m_ShowMessageBox = this.CreateShowMessageBox();
            UIMessagesConverter converter = new UIMessagesConverter();
            IMessageService svc = new MessageService(m_ShowMessageBox, dispatcher);
            ILocalizedMessageService locSvc = new LocalizedMessageService(
                svc,
                m_UiEnumLocalizator);
            IoC.Instance.RegisterInstance(m_UiEnumLocalizator);
            IoC.Instance.RegisterInstance(m_ShowMessageBox);
            IoC.Instance.RegisterInstance(svc);
            IoC.Instance.RegisterInstance(converter);
            IoC.Instance.RegisterInstance(locSvc);
        }

        /// <summary>
        /// The file dialog factory is bound to m_Window and the root log.
        /// </summary>
        private void RegisterFileDialogServices()
        {
            IFileDialogFactory factory = new GasKitUI.Services.FileDialog.factory.FileDialogFactory(
                m_Window,
                m_Log);
            IoC.Instance.RegisterInstance<IFileDialogFactory>(factory);
        }

        /// <summary>
        /// Needs the controls registry, the active screen service and m_ShowMessageBox. The last
        /// two are set by earlier steps in InitCommon, so this step must stay after
        /// RegisterActiveScreenService and RegisterMessageService.
        /// </summary>
        private void RegisterClosePopupService()
        {
            IGkControlsRegistry registry = IoC.Instance.ResolveType<IGkControlsRegistry>();
            IActiveScreenService activeScreenService = IoC.Instance.ResolveType<IActiveScreenService>();
            IClosePopupService service = new ClosePopupService(registry, activeScreenService, this.m_ShowMessageBox, this.m_Log.DuplicateAdd("Controls.ClosePopupService"));
            IoC.Instance.RegisterInstance<Services.IClosePopupService>(service);
        }

        private static void RegisterDispatcherService(IServiceLocator Cont)
        {
            Cont.RegisterInstance(Instances.DispatcherService);
        }

        private static void RegisterAutoCompletionService(IServiceLocator Cont)
        {
            Cont.RegisterInstance((IAutoCompletionService)new GenericAutoCompletionService());
        }


        /// <summary>
        /// Assembles the POS model factories bottom-up, wraps them through CreatePosManagerFactory
        /// and registers the result. It then does the same for the Office goods factories through
        /// CreateDBaseGoodsManagerFactory, registers card and permission helpers, and finally calls
        /// InitSupport. IPleaseWaitService must already be registered, because this method only
        /// resolves it.
        /// </summary>
        private void InitSales(IServiceLocator Cont, IDispatcherService DispatcherService)
        {
            ObraLix.Services.IPleaseWaitService.IPleaseWaitService clWait =
                IoC.Instance.ResolveType<ObraLix.Services.IPleaseWaitService.IPleaseWaitService>();

            var paymentFactory = new ObraLixImpl.Models.Pos.Sales.factories.PaymentFactory();
            var basketNotificationParamFactory = new BasketNotificationParamFactory();
            var basketNotificationsFactory = new ObraLixImpl.Models.Pos.Sales.factories.BasketNotificationsFactory(basketNotificationParamFactory);

            // The basket combines purchase, payment, notification, restriction and cheque
            // factories. The notification factory itself takes the parameter factory created just
            // above.
            m_BasketFactory = new ObraLixImpl.Models.Pos.Sales.factories.BasketFactory(
                new ObraLixImpl.Models.Pos.Sales.factories.PurchaseFactory(),
                paymentFactory,
                basketNotificationsFactory,
                new ObraLixImpl.Models.Pos.Sales.factories.BasketRestrictionsFactory(),
                new ObraLixImpl.Models.Pos.Sales.factories.ChequeFactory());

            m_FuelKindsFactory = new FuelKindFactory(m_Log);

            m_FuelNozzleFactory = new FuelNozzleFactory();
            m_FuelPumpsFactory = new FuelPumpFactory(m_FuelNozzleFactory);

            m_FuelTanksFactory = new FuelTankFactory(m_FuelKindsFactory, m_Log);

            m_GoodsFactory = new ObraLixImpl.Models.Pos.Goods.factories.impl.GoodsFactory();

            m_DepartmentsFactory = new ObraLixImpl.Models.Pos.Goods.factories.impl.DepartmentsFactory();


            m_FiscalRegPayTypesFactory = new ObraLixImpl.Models.Pos.FiscalReg.factories.impl.FiscalRegPayTypeFactory();

            m_FiscalRegsFactory = new ObraLixImpl.Models.Pos.FiscalReg.factories.impl.FiscalRegFactory(m_FiscalRegPayTypesFactory);

            m_ShiftFactory = new ObraLixImpl.Models.Pos.Shift.factories.impl.ShiftFactory();

            m_PayModeFactory = new ObraLixImpl.Models.Pos.PayMode.factories.PayModeFactory(
                new ObraLixImpl.Models.Pos.PayMode.factories.CurrentFuelPriceFactory()
                    );

            m_FuelIncomeDocumentFactory = new ObraLixImpl.Models.Pos.FuelIncomeDocument.factories.FuelIncomeDocumentFactory();

            m_FuelDecomeDocumentFactory = new ObraLixImpl.Models.Pos.FuelDecomeDocument.factories.FuelDecomeDocumentFactory();

            m_DescriptionDocumentFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.DescriptionDocumentFactory();

            m_FuelPriceDocumentFactory = new ObraLixImpl.Models.Pos.FuelPrice.factories.FuelPriceDocumentFactory(
                new ObraLixImpl.Models.Pos.FuelPrice.factories.PayModeBindingFactory(
                    new ObraLixImpl.Models.Pos.FuelPrice.factories.FuelPriceFactory(m_Log), m_Log));

            m_OfficeGoodsLogsFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeGoodsLogsFactory();

            m_FuelCounterDocumentFactory = new ObraLixImpl.Models.Pos.FuelCounterDocument.factories.FuelCounterDocumentFactory(
                new ObraLixImpl.Models.Pos.FuelCounterDocument.factories.FuelPumpBindingFactory(
                    new ObraLixImpl.Models.Pos.FuelCounterDocument.factories.DocumentNozzleFactory()));

            m_RemainingFuelDocumentFactory = new ObraLixImpl.Models.Pos.RemainingFuelDocument.factories.RemainingFuelDocumentFactory(
                new ObraLixImpl.Models.Pos.RemainingFuelDocument.factories.FuelTankDataFactory());

            m_ProblemFactory = new ObraLixImpl.Models.Pos.Problem.factories.impl.ProblemFactory(
                new ObraLixImpl.Models.Pos.Problem.factories.impl.ParamsFactory());

            m_CardsDocumentFactory = new ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.factories.CardsDocumentFactory(
               new ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.factories.DocCardFactory(
                new ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.factories.DocLimitFactory(
                    m_Log), m_Log));

            m_CardsGroupDocumentFactory = new ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.factories.CardsGroupDocumentFactory(
                new ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.factories.DocCardsGroupFactory(
                    new ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.factories.DocCardFuelPriceFactory(m_Log),
                    new ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.factories.DocCardGoodsPriceFactory(m_Log),
                    m_Log));

            // This untagged resolve returns the executor factory registered without a tag in
            // RegisterExecutorFactory. It is shared by the legacy pump factory and
            // CreatePosManagerFactory.
            IAsyncExecutorFactory execFactory = IoC.Instance.ResolveType<IAsyncExecutorFactory>();
            ObraLixImpl.Models.Pos.LegacySales.factories.LegacyPumpFactory legacyPumpFactory =
                new ObraLixImpl.Models.Pos.LegacySales.factories.LegacyPumpFactory(
                    execFactory,
                    DispatcherService);

            m_CardFactory = new ObraLixImpl.Models.Pos.LocalProcessing.Cards.factories.CardFactory(
                new ObraLixImpl.Models.Pos.LocalProcessing.Cards.factories.LimitFactory(
                    m_Log),
                m_Log);

            m_CardsGroupFactory = new ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.factories.CardsGroupFactory(
                new ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.factories.CardSaleParamFactory(), m_Log);

            m_BankCardTerminalFactory = new ObraLixImpl.Models.Pos.BankCardTerminal.factories.BankCardTerminalFactory();


            m_BarcodeCollectorFactory = new ObraLixImpl.Models.Pos.BarcodeCollector.factories.impl.BarcodeCollectorFactory();

            m_ReportFactory = new ObraLixImpl.Models.Pos.Report.factories.ReportFactory();

            // Collects every sales factory created above together with the dispatcher service and
            // the please-wait service. All fields passed here must already be assigned, since the
            // constructor gets their current values.
            var posManagersFactory = new ObraLixImpl.Models.Pos.Manager.factories.PosManagersFactory(
                m_ShiftFactory,
                m_BasketFactory,
                m_FuelKindsFactory,
                m_FuelPumpsFactory,
                m_FuelTanksFactory,
                m_GoodsFactory,
                m_DepartmentsFactory,
                m_FiscalRegsFactory,
                m_PayModeFactory,
                DispatcherService,
                clWait,
                m_FuelIncomeDocumentFactory,
                m_FuelDecomeDocumentFactory,
                m_FuelPriceDocumentFactory,
                m_FuelCounterDocumentFactory,
                m_RemainingFuelDocumentFactory,
                m_ProblemFactory,
                m_CardsDocumentFactory,
                m_CardFactory,
                m_CardsGroupDocumentFactory,
                legacyPumpFactory,
                m_CardsGroupFactory,
                m_ReportFactory,
                m_BankCardTerminalFactory,
                m_BarcodeCollectorFactory
                );

            // The hook gets the raw managers factory plus the resolved executor factory. Unlike
            // the goods and configuration hooks, it takes the executor as a parameter instead of
            // reading m_AsyncExecutorFactory.
            m_PosManagerFactory = this.CreatePosManagerFactory(posManagersFactory, execFactory);

            Cont.RegisterInstance(m_PosManagerFactory);


            m_InventoryDataFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.factories.InventoryDataFactory();

            m_GoodDocumentItemsFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeGoodDocumentItemsFactory();

            // Takes the document items factory created on the line above, so these two assignments
            // must keep their order.
            m_InventoryMovementDocumentsFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.InventoryMovementDocumentsFactory(m_GoodDocumentItemsFactory);

            m_CompletedGoodsDocFactory =
                new ObraLixImpl.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories.CompletedGoodsDocFactory(m_Log);

            m_GngSessionFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.GngSession.factories.GngSessionFactory();

            m_OfficeDocumentsManagersFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeDocumentsManagersFactory();
            m_OfficeDescriptionFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeDescriptionFactory();
            m_OfficeInventoryFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeInventoryFactory();
            m_OfficeLogsManagersFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeLogsManagersFactory();
            // Combines the four Office managers factories created just above into one factory,
            // which DBaseGoodsManagersFactory then receives.
            m_OfficeManagersFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.factories.OfficeManagersFactory(
                m_OfficeDocumentsManagersFactory,
                m_OfficeDescriptionFactory,
                m_OfficeInventoryFactory,
                m_OfficeLogsManagersFactory);
            ObraLixImpl.Models.DBaseGoods.Manager.factories.DBaseGoodsManagersFactory DBaseGoodsManagersFactory = new ObraLixImpl.Models.DBaseGoods.Manager.factories.DBaseGoodsManagersFactory(
                m_DescriptionDocumentFactory,
                m_OfficeGoodsLogsFactory,
                m_InventoryDataFactory,
                m_InventoryMovementDocumentsFactory,
                m_CompletedGoodsDocFactory,
                m_OfficeManagersFactory,
                m_GngSessionFactory,
                DispatcherService);

            m_DBaseGoodsManagerFactory = this.CreateDBaseGoodsManagerFactory(DBaseGoodsManagersFactory);

            Cont.RegisterInstance(m_DBaseGoodsManagerFactory);

            // The cards factory and the permission helpers are registered here for other code to
            // resolve; nothing else in this class uses them.
            Cont.RegisterInstance(
                (ISolroZoCardsFactory)new SolroZoCardsFactory(m_Log));

            // One PermissionGroupFactory is registered and also passed into
            // AccessRoleEnumGroupsHelper, so both see the same factory.
            PermissionGroupFactory permissionGroupFactory = new PermissionGroupFactory();
            Cont.RegisterInstance((IPermissionGroupFactory)permissionGroupFactory);
            Cont.RegisterInstance(
                (IAccessRoleEnumGroupsHelper)new AccessRoleEnumGroupsHelper(
                    permissionGroupFactory));
            Cont.RegisterInstance(
                (IReportsPermissionsGenerator)new ReportsPermissionsGenerator());

            // Runs last so that m_SupportManagerFactory is set by the time InitIoC builds
            // GasKitFactory.
            this.InitSupport(Cont, DispatcherService);
        }

        /// <summary>
        /// The ticket document factory goes into SupportManagersFactory, which
        /// CreateSupportManagerFactory wraps. The result is stored for GasKitFactory and registered
        /// in the locator.
        /// </summary>
        private void InitSupport(IServiceLocator Cont, IDispatcherService DispatcherService)
        {
            m_TicketDocumentFactory = new ObraLixImpl.Models.Support.Tickets.factories.TicketDocumentFactory();

            var managersFactory = new ObraLixImpl.Models.Support.Manager.factories.SupportManagersFactory(DispatcherService, m_TicketDocumentFactory);

            m_SupportManagerFactory = this.CreateSupportManagerFactory(managersFactory);

            Cont.RegisterInstance(m_SupportManagerFactory);
        }

        /// <summary>
        /// Builds the configuration-side factories, which come from the
        /// ObraLixImpl.Models.Configuration namespaces. Some share short names with the sales
        /// factories in InitSales, such as FuelKindFactory, FuelTankFactory and
        /// BankCardTerminalFactory, but they are separate types. The dispatcher given to
        /// ConfiguratorsFactory is the one resolved from IoC.Instance at the top of this method.
        /// </summary>
        private void InitConfigurator(IServiceLocator Cont, IDispatcherService DispatcherService)
        {

            IDispatcherService resolvedDispatcher =
                IoC.Instance.ResolveType<IDispatcherService>();

            var fuelKindFactory = new ObraLixImpl.Models.Configuration.FuelKind.impl.FuelKindFactory();
            var fuelTankFactory = new ObraLixImpl.Models.Configuration.FuelTank.impl.FuelTankFactory(
                new ObraLixImpl.Models.Configuration.FuelTank.impl.GradTableEntryFactory());
            var nozzleFactory = new ObraLixImpl.Models.Configuration.FuelPump.impl.NozzleFactory();
            var fuelPumpFactory = new ObraLixImpl.Models.Configuration.FuelPump.impl.FuelPumpFactory(
                nozzleFactory,
                new ObraLixImpl.Models.Configuration.FuelPump.impl.Params.ParamsFactory());
            var fuelPumpChannelFactory = new ObraLixImpl.Models.Configuration.FuelPumpChannel.impl.FuelPumpChannelFactory();
            var moduleFactory = new ObraLixImpl.Models.Configuration.Module.impl.ModuleFactory();
            var soundTriggerFactory = new ObraLixImpl.Models.Configuration.User.factories.SoundTriggerFactory();
            var userFactory = new ObraLixImpl.Models.Configuration.User.impl.UserFactory(soundTriggerFactory);
            var lvlMetChannelFactory = new ObraLixImpl.Models.Configuration.LevelMeterChannel.impl.LevelMeterChannelFactory();
            var lvlMetParamsFactory = new ObraLixImpl.Models.Configuration.LevelMeter.factories.ParamsFactory();
            var lvlMetFactory = new ObraLixImpl.Models.Configuration.LevelMeter.impl.LevelMeterFactory(lvlMetParamsFactory);
            var stationFactory = new ObraLixImpl.Models.Configuration.Station.impl.StationFactory();
            var scannerFactory = new ObraLixImpl.Models.Configuration.Scanner.ScannerFactory(
                new ObraLixImpl.Models.Configuration.Scanner.impl.Params.ParamsFactory());
            var accessRoleFactory = new ObraLixImpl.Models.Configuration.AccessRole.AccessRoleFactory();
            var computerFactory = new ObraLixImpl.Models.Configuration.Computer.impl.ComputerFactory();

            var solroZoCardsFuelKindBindingFactory =
                new ObraLixImpl.Models.Configuration.PayMode.factories.SolroZoCardsFuelKindBindingFactory();
            var solroZoCardsDepartmentBindingFactory =
                new ObraLixImpl.Models.Configuration.PayMode.factories.SolroZoCardsDepartmentBindingFactory();
            // The pay mode parameters factory combines the two binding factories created above,
            // and the pay mode factory is then built from it.
            var payModeParamsFactory = new ObraLixImpl.Models.Configuration.PayMode.factories.ParamsFactory(
                solroZoCardsFuelKindBindingFactory,
                solroZoCardsDepartmentBindingFactory);
            var payModeFactory = new ObraLixImpl.Models.Configuration.PayMode.factories.PayModeFactory(payModeParamsFactory);

            var workPlaceFactory = new ObraLixImpl.Models.Configuration.WorkPlace.impl.WorkPlaceFactory();
            var tradeFactory = new ObraLixImpl.Models.Configuration.Trade.factories.TradeFactory();
            var tradeDisplayFactory =
                new ObraLixImpl.Models.Configuration.TradeDisplay.factories.TradeDisplayFactory(
                    new ObraLixImpl.Models.Configuration.TradeDisplay.factories.ParamsFactory());
            var versionFactory = new ObraLixImpl.Models.Configuration.Version.factories.VersionFactory();
            var hotKeyEntriesListFactory = new ObraLixImpl.Models.Configuration.HotKey.factories.HotKeyEntriesListFactory();

            var logManagerFactory = new ObraLixImpl.Models.Configuration.LogManager.factories.LogManagerFactory();

            var bankCardTerminalFactory =
                new ObraLixImpl.Models.Configuration.BankCardTerminal.factories.BankCardTerminalFactory(
                    new ObraLixImpl.Models.Configuration.BankCardTerminal.factories.ParamsFactory(
                        new ObraLixImpl.Models.Configuration.BankCardTerminal.factories.DushanbeCityFuelKindBindingFactory()));

            var barcodeCollectorFactory =
                new ObraLixImpl.Models.Configuration.BarcodeCollector.factories.BarcodeCollectorFactory(
                    new ObraLixImpl.Models.Configuration.BarcodeCollector.factories.ParamsFactory());

            var pinPadFactory =
                new ObraLixImpl.Models.Configuration.PinPad.factories.PinPadFactory(
                    new ObraLixImpl.Models.Configuration.PinPad.factories.ParamsFactory());

            var serviceFuelerWpFactory = new ObraLixImpl.Models.Configuration.ServiceFuelerWp.factories.ServiceFuelerWpFactory();

            var terminalFactory = new ObraLixImpl.Models.Configuration.Terminal.factories.TerminalFactory();

            var tsTerminalFactory =
                new ObraLixImpl.Models.Configuration.TsTerminal.factories.TsTerminalFactory(
                    new ObraLixImpl.Models.Configuration.TsTerminal.factories.ParamsFactory());

            var unitControllerFactory =
                new ObraLixImpl.Models.Configuration.UnitController.factories.UnitControllerFactory(
                    new ObraLixImpl.Models.Configuration.UnitController.factories.ParamsFactory());

            var billAcceptorFactory =
                new ObraLixImpl.Models.Configuration.BillAcceptor.factories.BillAcceptorFactory(
                    new ObraLixImpl.Models.Configuration.BillAcceptor.factories.ParamsFactory());

            var reportFactory = new ObraLixImpl.Models.Configuration.ReportForm.factories.ReportFactory();
            var reportFormFactory = new ObraLixImpl.Models.Configuration.ReportForm.factories.ReportFormFactory();

            var payTypesFactory = new ObraLixImpl.Models.Configuration.FiscalReg.factories.PayTypesFactory();

            var fiscalRegFactory = new ObraLixImpl.Models.Configuration.FiscalReg.factories.FiscalRegFactory(
                payTypesFactory,
                new ObraLixImpl.Models.Configuration.FiscalReg.factories.ParamsFactory());

            var departmentFactory = new ObraLixImpl.Models.Configuration.Department.factories.DepartmentFactory();

            // The discount chain is nested: threshold parameters feed the discount parameters
            // factory, which feeds DiscountCfgFactory. Each of the first two also gets m_Log.
            var fixedDiscountThresholdParamsFactory =
                new ObraLixImpl.Models.Configuration.DiscountCfg.factories.FixedDiscountThresholdParamsFactory(m_Log);

            var discountCfgParamsFactory =
                new ObraLixImpl.Models.Configuration.DiscountCfg.factories.ParamsFactory(fixedDiscountThresholdParamsFactory, m_Log);

            var discountCfgFactory = new ObraLixImpl.Models.Configuration.DiscountCfg.factories.DiscountCfgFactory(discountCfgParamsFactory);


            // The argument order follows the ConfiguratorsFactory constructor rather than the
            // order of creation above. A new configurator factory has to be added at its matching
            // position here.
            IConfiguratorsFactory configuratorsFactory = new ObraLixImpl.Models.Configuration.Manager.factories.ConfiguratorsFactory(
                fuelKindFactory,
                fuelTankFactory,
                fuelPumpFactory,
                fuelPumpChannelFactory,
                moduleFactory,
                userFactory,
                fiscalRegFactory,
                lvlMetChannelFactory,
                lvlMetFactory,
                stationFactory,
                computerFactory,
                scannerFactory,
                accessRoleFactory,
                payModeFactory,
                workPlaceFactory,
                tradeFactory,
                tradeDisplayFactory,
                versionFactory,
                hotKeyEntriesListFactory,
                logManagerFactory,
                bankCardTerminalFactory,
                pinPadFactory,
                serviceFuelerWpFactory,
                terminalFactory,
                tsTerminalFactory,
                unitControllerFactory,
                billAcceptorFactory,
                reportFactory,
                reportFormFactory,
                barcodeCollectorFactory,
                resolvedDispatcher,
                discountCfgFactory,
                departmentFactory);

            // Only stored in the field, not registered; InitIoC passes it to GasKitFactory.
            m_ConfigurationManagerFactory = this.CreateConfigurationManagerFactory(configuratorsFactory);
        }

        /// <summary>
        /// Called once, from RegisterMessageService. Whatever an override returns is shared by
        /// MessageService, ClosePopupService and KeyboardFocusTracker. The default shows message
        /// boxes owned by m_Window.
        /// </summary>
        protected virtual IShowMessageBox CreateShowMessageBox()
        {
            return new Services.ShowMessageBox(m_Window);
        }

        /// <summary>
        /// Besides its parameters, the default implementation passes m_TheChiefFactory,
        /// m_GasKitFactory, m_UiEnumLocalizator and a "Screens" log to ScreensFactory. These fields
        /// must be set before it is called, which InitTheChiefAndScreensFactory ensures.
        /// MessageService and CommandFactory are placed at different positions than in this
        /// method's parameter list.
        /// </summary>
        protected virtual IScreensFactory CreateScreensFactory(
            IScreenNavigationFactory NavigationServiceFactory,
            ObraLix.Screens.Navigation.factories.GasKitNavigationFactory GasKitNavigationFactory,
            IAsyncExecutorFactory AsyncExecutorFactory,
            IValueEditorFactory ValueEditorFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IAsyncMeasurableEditorFactory MeasurableEditorFactory,
            IDispatcherService Dispatcher,
            ObraLix.Services.Status.IStatusService StatusService,
            ILanguageService Language,
            ILocalizedMessageService LocalizedMessageService,
            IAdorneredTooltipsManagerWithNavigation AdorneredTooltipsManager,
            ObraLix.Services.ConfigurationSession.factories.ISessionServiceFactory SessionServiceFactory,
            ObraLix.Services.GkStatus.IGasKitStatusService GkStatusService,
            IReactionManagerConfigurator ReactionsConfigurator,
            IShowMessageBox ShowMessageBox,
            IKeyboardNavigation KeyboardNavigation,
            ObraLix.ViewModels.Commands.factories.IGkCommandFactoryController CommandFactory,
            IWorkingScreenFactories WorkingScreenFactories,
            ICustomViewModelFactory CustomViewModelFactory,
            IMessageService MessageService)
        {
            return new ScreensFactory(
                this.m_TheChiefFactory,
                this.m_GasKitFactory,
                NavigationServiceFactory,
                GasKitNavigationFactory,
                AsyncExecutorFactory,
                ValueEditorFactory,
                ItemsCollectionViewFactory,
                MeasurableEditorFactory,
                Dispatcher,
                StatusService,
                Language,
                LocalizedMessageService,
                MessageService,
                AdorneredTooltipsManager,
                SessionServiceFactory,
                GkStatusService,
                ReactionsConfigurator,
                ShowMessageBox,
                KeyboardNavigation,
                WorkingScreenFactories,
                CustomViewModelFactory,
                CommandFactory,
                m_UiEnumLocalizator,
                m_Log.DuplicateAdd("Screens"));
        }

        /// <summary>
        /// Hook for the configuration session service factory; the default has no dependencies.
        /// </summary>
        protected virtual ISessionServiceFactory CreateSessionServiceFactory()
        {
            return new SessionServiceFactory();
        }

        /// <summary>
        /// Hook for the screen navigation factory; the default has no dependencies.
        /// </summary>
        protected virtual IScreenNavigationFactory CreateNavigationServiceFactory()
        {
            return new ScreenNavigationFactory();
        }

        /// <summary>
        /// Creates the default TheChief factory. It adds a new CUiChiefFactoryCli on each call,
        /// along with a "TheChief" log derived from m_Log, to the factories passed in.
        /// </summary>
        protected virtual ITheChiefFactory CreateTheChiefFactory(
            IDispatcherService DispatcherService,
            IAccessManagerFactory AccessManagerFactory,
            IWorkPlaceManagerFactory WorkPlaceManagerFactory,
            IStartingScreenFactory StartingScreenFactory,
            IAsyncExecutorFactory AsyncExecutorFactory,
            ISoundEffectManagerFactory SoundEffectManagerFactory,
            ISoundEffectServiceFactory SoundEffectServiceFactory)
        {
            return new ObraLix.Models.TheChief.impl.TheChiefFactory(
                DispatcherService,
                new VelveTo.CUiChiefFactoryCli(),
                AccessManagerFactory,
                WorkPlaceManagerFactory,
                StartingScreenFactory,
                AsyncExecutorFactory,
                SoundEffectManagerFactory,
                SoundEffectServiceFactory,
                this.m_Log.DuplicateAdd("TheChief"));
        }

        /// <summary>
        /// The status service comes from m_GasKitStatusService rather than a parameter.
        /// RegisterGkCommandFactory sets that field before calling this hook, and an override that
        /// uses the field depends on the same order.
        /// </summary>
        protected virtual IGkCommandFactory CreateGkCommandFactory(
            IDispatcherService Dispatcher,
            IAsyncExecutorFactory AsyncExecutorFactory,
            ILocalizedMessageService LocalizedMessageService,
            IMessageService MessageService,
            ICommandFactory CommandFactory)
        {
            return new GkCommandFactory(
                Dispatcher,
                AsyncExecutorFactory,
                m_GasKitStatusService,
                LocalizedMessageService,
                MessageService,
                CommandFactory,
                m_Log.DuplicateAdd("ViewModels.Commands"));
        }

        /// <summary>
        /// Called by RegisterWorkingScreensFactories during InitCommon.
        /// </summary>
        protected virtual IWorkingScreenFactories CreateWorkingScreenFactories()
        {
            return new WorkingScreenFactories();
        }

        /// <summary>
        /// Reads m_AsyncExecutorFactory, which holds the ordered executor set in
        /// RegisterExecutorFactory. InitSales therefore has to run after InitCommon for this hook
        /// to get a non-null value.
        /// </summary>
        protected virtual IDBaseGoodsManagerFactory CreateDBaseGoodsManagerFactory(
          ObraLixImpl.Models.DBaseGoods.Manager.factories.DBaseGoodsManagersFactory DBaseGoodsManagerFactory)
        {
            return new ObraLixImpl.Models.DBaseGoods.Manager.factories.DBaseGoodsManagerFactory(
                DBaseGoodsManagerFactory,
                this.m_AsyncExecutorFactory);
        }

        /// <summary>
        /// Wraps the POS managers factory with the executor factory that InitSales resolved and
        /// passed in.
        /// </summary>
        protected virtual IPosManagerFactory CreatePosManagerFactory(
         ObraLixImpl.Models.Pos.Manager.factories.PosManagersFactory PosManagersFactory,
         IAsyncExecutorFactory AsyncExecutorFactory)
        {
            return new ObraLixImpl.Models.Pos.Manager.factories.PosManagerFactory(
                PosManagersFactory,
                AsyncExecutorFactory);
        }

        /// <summary>
        /// Wraps the support managers factory built in InitSupport; no executor factory is
        /// involved.
        /// </summary>
        protected virtual ISupportManagerFactory CreateSupportManagerFactory(
        ObraLixImpl.Models.Support.Manager.factories.SupportManagersFactory SupportManagersFactory)
        {
            return new ObraLixImpl.Models.Support.Manager.factories.SupportManagerFactory(
                SupportManagersFactory);
        }

        /// <summary>
        /// Like CreateDBaseGoodsManagerFactory, this reads m_AsyncExecutorFactory, so it relies on
        /// InitCommon having run before InitConfigurator.
        /// </summary>
        protected virtual IConfigurationManagerFactory CreateConfigurationManagerFactory(
            IConfiguratorsFactory ConfiguratorsFactory)
        {
            return new ObraLixImpl.Models.Configuration.Manager.factories.ConfigurationManagerFactory(
                ConfiguratorsFactory, this.m_AsyncExecutorFactory);
        }
    }
}
