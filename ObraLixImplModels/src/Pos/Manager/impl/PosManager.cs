/*
 * Builds the set of point-of-sale sub-managers from one agent sales manager through a factory,
 * owns them, and tracks when they are ready to use. The constructor checks its main arguments,
 * creates two executors and then calls Init. Init reads the agent's readiness, sets nine not-ready
 * flags, subscribes to agent events, creates every sub-manager, hooks the nine tracked ones'
 * ManagerReady events and runs the set-user-info executor. Each ManagerReady event clears one
 * flag; when none remain, AreManagersReady turns true and ManagersReadyChanged fires. Dispose
 * reverses this: it unhooks, disposes the children, then runs the reset-user-info executor, whose
 * completion handler marks the object disposed and raises Disposed.
 */
using System;
using Catel.Data;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using VelveTo;
using VelveTo.SalesManager;
using VelveTo.UiChief.FiscalRegConfig;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Manager;
using ObraLix.Models.Pos.Manager.factories;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.UserPermissions;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.TheChief;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Services.PhpReporterService;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.BarcodeCollector;

namespace ObraLixImpl.Models.Pos.Manager.impl
{
    /// <summary>
    /// A Catel model. Only IsAgentReady is a registered Catel property, so it is the only one that
    /// goes through Catel's property change notification; the other state is held in plain
    /// auto-properties and reported through the class's own events.
    /// </summary>
    [Serializable]
    internal class PosManager : ModelBase, IPosManager
    {
        #region Fields

        /// <summary>
        /// Registered under the name "IsAgentReady" and read and written only through the
        /// IsAgentReady property below.
        /// </summary>
        public static readonly PropertyData IsReadyProperty = RegisterProperty("IsAgentReady", typeof (bool));

        #endregion

        #region Constructors
        /// <summary>
        /// Only Log, PosManagersFactory, GkAgentSalesManager, ConfigurationInfoManager and
        /// ExecutorFactory are checked for null here; the other arguments are stored as given and
        /// handed on to the factory during Init.
        /// </summary>
        public PosManager(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> UserId,
                          CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken> UserToken,
                          CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> WorkPlaceId,
                          IGkAgentSalesManager GkAgentSalesManager,
                          IGkFiscalRegConfigManager GkFiscalRegConfigManager,
                          IConfigurationInfoManager ConfigurationInfoManager,
                          ISystemInfo SystemInfo,
                          IPhpReporterService PhpReporterService,
                          IPosManagersFactory PosManagersFactory,
                          CoreCs.Tasks.Executor.IAsyncExecutorFactory ExecutorFactory,
                          IGasKitUiSettings GasKitUiSettings,
                          CoreCli.Log.ILog Log)
        {
            // These checks come before any field is assigned, so a null argument throws before any
            // executor is created or Init runs.
            Catel.Argument.IsNotNull("Log", Log);
            Catel.Argument.IsNotNull("PosManagersFactory", PosManagersFactory);
            Catel.Argument.IsNotNull("GkAgentSalesManager", GkAgentSalesManager);
            Catel.Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);

            m_UserToken = UserToken;
            this.m_SystemInfo = SystemInfo;
            this.m_PhpReporterService = PhpReporterService;
            m_GasKitUiSettings = GasKitUiSettings;
            m_Log = Log;

            m_UserId = UserId;
            m_WorkPlaceId = WorkPlaceId;

            m_GkFiscalRegConfigManager = GkFiscalRegConfigManager;
            m_GkSalesManager = GkAgentSalesManager;
            m_PosManagersFactory = PosManagersFactory;
            // Must be assigned before Init, which passes ConfigurationInfoManager to
            // CreateShiftManager; moved below Init, the shift manager would receive null.
            this.ConfigurationInfoManager = ConfigurationInfoManager;

            // Both executors must exist before Init, because Init ends by running
            // m_SetUserInfoExecutor and Dispose later runs m_ResetUserInfoExecutor. Each wraps a
            // private procedure that calls the agent and returns KlResultOk.
            m_SetUserInfoExecutor = ExecutorFactory.Create(SetUserInfoProc, "SalesSetUserInfo");
            m_ResetUserInfoExecutor = ExecutorFactory.Create(ResetUserInfoProc, "SalesResetUserInfo");

            // After Init returns, every sub-manager property is set and the event subscriptions
            // are live, so callers can use them as soon as the constructor finishes.
            Init();
        }

        #endregion


        #region Properties

        /// <summary>
        /// Flags of the nine tracked managers that have not yet raised ManagerReady. Init sets all
        /// nine and OnManagerReady clears them one by one; the state counts as complete when it
        /// equals PosManagersCheckList.Ready.
        /// </summary>
        public PosManagersCheckList NotReadyManagersState { get; private set; }

        /// <summary>
        /// Starts from the agent's current readiness in Init and afterwards follows the
        /// IsReadyChanged events of the agent sales manager.
        /// </summary>
        public bool IsAgentReady
        {
            get { return GetValue<bool>(IsReadyProperty); }
            private set { SetValue(IsReadyProperty, value); }
        }

        /// <summary>
        /// False until the first SalesStatusChanged event arrives, then copied from IsNoErrorState
        /// of the fetched status. It is independent of AreManagersReady.
        /// </summary>
        public bool AreCliManagersReady { get; private set; }
        /// <summary>
        /// Set to false in Init and to true once NotReadyManagersState reaches Ready; the shown
        /// code never sets it back to false.
        /// </summary>
        public bool AreManagersReady { get; private set; }
        /// <summary>
        /// A cached copy taken on each SalesStatusChanged event, so it keeps its default until the
        /// first event; GetAgentSalesManagerStatus queries the agent directly instead.
        /// </summary>
        public SalesStatusCli AgentErrorsStatus { get; private set; }
        /// <summary>
        /// Each sub-manager property is assigned once, in Init. Most wrap the matching sub-manager
        /// obtained from the agent sales manager; PumpOrderManager, TestFillingManager,
        /// GoodsReturnBasketManager and LegacyPumpManager are instead built from other managers of
        /// this class.
        /// </summary>
        public IShiftManager ShiftManager { get; private set; }
        public ISalesBasketManager SalesBasketManager { get; private set; }
        public ILegacyPumpManager LegacyPumpManager { get; private set; }
        public IFuelKindsManager FuelKindManager { get; private set; }
        public IFuelPumpsManager FuelPumpsManager { get; private set; }
        public IFuelTanksManager FuelTanksManager { get; private set; }
        public ISalesGoodsManager SalesGoodsManager { get; private set; }
        public ISalesDepartmentsManager SalesDepartmentsManager { get; private set; }
        public IFiscalRegManager FiscalRegsManager { get; private set; }
        public IPayModeManager PayModeManager { get; private set; }
        public IFuelPriceManager FuelPriceManager { get; private set; }
        public IFuelIncomeDocumentManager FuelIncomeDocumentManager { get; private set; }
        public IFuelDecomeDocumentManager FuelDecomeDocumentManager { get; private set; }
        public IFuelCounterManager FuelCounterManager { get; private set; }
        public IRemainingFuelManager RemainingFuelManager { get; private set; }
        public IReportManager ReportManager { get; private set; }
        public IProblemManager ProblemManager { get; private set; }
        public ICardsDocManager CardsDocManager { get; private set; }
        public ICardsManager CardsManager { get; private set; }
        public ICardsGroupDocManager CardsGroupDocManager { get; private set; }
        public ICardsGroupManager CardsGroupManager { get; private set; }
        public IUserPermissionsManager UserPermissionsManager { get; private set; }
        public IBankCardTerminalManager BankCardTerminalManager { get; private set; }
        public IBarcodeCollectorManager BarcodeCollectorManager { get; private set; }
        public IPumpOrderManager PumpOrderManager { get; private set; }
        public ITestFillingManager TestFillingManager { get; private set; }
        public IGoodsReturnBasketManager GoodsReturnBasketManager { get; private set; }
        /// <summary>
        /// Supplied by the caller, yet Dispose disposes it together with the managers created here,
        /// so this object takes over its lifetime.
        /// </summary>
        public IConfigurationInfoManager ConfigurationInfoManager { get; private set; }

        /// <summary>
        /// IsDisposing is true from the start of Dispose until the reset executor's completion
        /// handler runs; IsDisposed is set only in that handler, so both stay false until Dispose
        /// is called.
        /// </summary>
        public bool IsDisposing { get; private set; }
        public bool IsDisposed { get; private set; }

        #endregion

        #region Fields

        private readonly IGkAgentSalesManager m_GkSalesManager;
        private readonly IPosManagersFactory m_PosManagersFactory;
        private readonly CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> m_UserId;
        private readonly CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> m_WorkPlaceId;
        private readonly CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken> m_UserToken;
        private readonly IGkFiscalRegConfigManager m_GkFiscalRegConfigManager;
        private readonly ISystemInfo m_SystemInfo;
        private readonly IPhpReporterService m_PhpReporterService;
        private readonly IGasKitUiSettings m_GasKitUiSettings;
        private readonly ILog m_Log;

        /// <summary>
        /// Created by the executor factory in the constructor from SetUserInfoProc and
        /// ResetUserInfoProc, and never replaced.
        /// </summary>
        private readonly IExecutor<CoreCli.Result> m_SetUserInfoExecutor;
        private readonly IExecutor<CoreCli.Result> m_ResetUserInfoExecutor;

        #endregion

        #region Methods

        #region Public methods

        /// <summary>
        /// Tears down in a fixed order: detach the readiness handlers, dispose the children, detach
        /// the agent events, then reset the user info. The object counts as disposed only after the
        /// reset executor reports completion.
        /// </summary>
        public void Dispose()
        {
            // A second call while disposal is under way or after it has finished returns at once,
            // so the children are disposed only once.
            if (IsDisposing || IsDisposed)
                return;

            IsDisposing = true;

            // Handlers already removed by OnManagerReady are removed again here; for field-like
            // events, removing a handler that is absent has no effect.
            FuelPumpsManager.ManagerReady -= OnManagerReady;
            FuelTanksManager.ManagerReady -= OnManagerReady;
            FuelKindManager.ManagerReady -= OnManagerReady;
            FiscalRegsManager.ManagerReady -= OnManagerReady;
            ShiftManager.ManagerReady -= OnManagerReady;
            SalesBasketManager.ManagerReady -= OnManagerReady;
            SalesGoodsManager.ManagerReady -= OnManagerReady;
            SalesDepartmentsManager.ManagerReady -= OnManagerReady;
            PayModeManager.ManagerReady -= OnManagerReady;
  
            // All 27 managers built in Init are disposed here, plus the injected
            // ConfigurationInfoManager, which makes 28 calls.
            ShiftManager.Dispose();
            FuelPumpsManager.Dispose();
            LegacyPumpManager.Dispose();
            FuelTanksManager.Dispose();
            FuelKindManager.Dispose();
            SalesGoodsManager.Dispose();
            SalesDepartmentsManager.Dispose();
            FiscalRegsManager.Dispose();
            SalesBasketManager.Dispose();
            PayModeManager.Dispose();
            FuelPriceManager.Dispose();
            FuelDecomeDocumentManager.Dispose();
            FuelIncomeDocumentManager.Dispose();
            FuelCounterManager.Dispose();
            RemainingFuelManager.Dispose();
            ReportManager.Dispose();
            ConfigurationInfoManager.Dispose();
            ProblemManager.Dispose();
            CardsDocManager.Dispose();
            CardsManager.Dispose();
            CardsGroupDocManager.Dispose();
            CardsGroupManager.Dispose();
            UserPermissionsManager.Dispose();
            BankCardTerminalManager.Dispose();
            BarcodeCollectorManager.Dispose();
            PumpOrderManager.Dispose();
            TestFillingManager.Dispose();
            GoodsReturnBasketManager.Dispose();

            // The agent events are detached only after the children are gone; the reset run
            // receives ResetUserInfoExecutorOnExecuted, which completes the disposal.
            m_GkSalesManager.IsReadyChanged -= GkSalesManagerOnIsAgentReadyChanged;
            m_GkSalesManager.SalesStatusChanged -= GkSalesManagerOnSalesStatusChanged;
            m_ResetUserInfoExecutor.Run(ResetUserInfoExecutorOnExecuted, false);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called once, from the constructor. The order matters: managers that are passed into
        /// other factory calls must be created before those calls, and the ManagerReady
        /// subscriptions are added only after all the managers exist.
        /// </summary>
        private void Init()
        {
            CoreCli.Log.Logs.Trace(m_Log, "Init() - begin");

            // The agent's readiness is read directly here because IsReadyChanged only reports
            // later changes; no IsAgentReadyChanged event is raised for this first value.
            IsAgentReady = m_GkSalesManager.IsAgentReady();

            AreManagersReady = false;

            // Marks all nine tracked managers as not ready. For example, if ShiftManager and then
            // the other eight report ready, each report clears one flag, and after the ninth the
            // state equals Ready.
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                  PosManagersCheckList.ShiftManager);
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                  PosManagersCheckList.FuelTanksManager);
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                  PosManagersCheckList.FuelPumpsManager);
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                  PosManagersCheckList.FuelKindsManager);
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                  PosManagersCheckList.FiscalRegManager);
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                  PosManagersCheckList.SalesBasketManager);
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                  PosManagersCheckList.SalesGoodsManager);
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                  PosManagersCheckList.SalesDepartmentsManager);
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.SetFlag(NotReadyManagersState,
                                                                PosManagersCheckList.SalesPayModeManager);

            // Logs the combined flag value so the starting not-ready set appears in the trace.
            CoreCli.Log.Logs.Trace(m_Log, "{0}", NotReadyManagersState);
           
            // The agent's event handlers are attached before the sub-managers are built;
            // AgentErrorsStatus is not fetched here, only when a status event arrives.
            m_GkSalesManager.IsReadyChanged += GkSalesManagerOnIsAgentReadyChanged;
            m_GkSalesManager.SalesStatusChanged += GkSalesManagerOnSalesStatusChanged;
            // Each factory call receives the agent's matching sub-manager and a log from
            // DuplicateAdd tagged with the manager's name. GetSalesFuelManager is used three
            // times, for the pumps, tanks and kinds managers.
            ShiftManager = m_PosManagersFactory.CreateShiftManager(m_GkSalesManager.GetSalesShiftManager(),
                                                                   ConfigurationInfoManager, m_Log.DuplicateAdd("ShiftManager"));
            FuelPumpsManager = m_PosManagersFactory.CreatePumpsManager(m_GkSalesManager.GetSalesFuelManager(), m_SystemInfo,
                                                                          m_Log.DuplicateAdd("FuelPumpsManager"));
            FuelTanksManager = m_PosManagersFactory.CreateTanksManager(m_GkSalesManager.GetSalesFuelManager(),
                                                                          m_Log.DuplicateAdd("FuelTanksManager"));
            FuelKindManager = m_PosManagersFactory.CreateKindsManager(m_GkSalesManager.GetSalesFuelManager(),
                                                                         m_Log.DuplicateAdd("FuelKindManager"));
            SalesGoodsManager = m_PosManagersFactory.CreateSalesGoodsManager(m_GkSalesManager.GetSalesGoodsManager(),
                                                                             m_Log.DuplicateAdd("GoodsManager"));
            SalesDepartmentsManager = m_PosManagersFactory.CreateSalesDepartmentsManager(
                                                                                         m_GkSalesManager.GetSalesDepartmentsManager(),
                                                                                         m_Log.DuplicateAdd("DepartmentsManager"));
            FiscalRegsManager = m_PosManagersFactory.CreateFiscalRegsManager(m_GkSalesManager.GetSalesFiscalRegsManager(),
                                                                                m_GkFiscalRegConfigManager, m_Log.DuplicateAdd("FiscalRegsManager"));
            SalesBasketManager = m_PosManagersFactory.CreateSalesBasketManager(m_GkSalesManager.GetSalesBasketManager(),
                                                                                  m_Log.DuplicateAdd("BasketManager"));
            PayModeManager = m_PosManagersFactory.CreatePayModeManager(m_GkSalesManager.GetSalesPayModeManager(),
                                                                   m_Log.DuplicateAdd("PayModeManager"));

                                                                   FuelPriceManager = m_PosManagersFactory.CreateFuelPriceManager(m_GkSalesManager.GetSalesFuelPriceManager(),
                                                                   m_Log.DuplicateAdd("FuelPriceManager"));
            FuelIncomeDocumentManager = m_PosManagersFactory.CreateFuelIncomeDocumentManager(m_GkSalesManager.GetSalesFuelIncomeManager(),
                                                                   m_Log.DuplicateAdd("FuelIncomeDocumentManager"));
            FuelDecomeDocumentManager = m_PosManagersFactory.CreateFuelDecomeDocumentManager(m_GkSalesManager.GetSalesFuelDecomeManager(),
                                                                   m_Log.DuplicateAdd("FuelDecomeDocumentManager"));
            ProblemManager = m_PosManagersFactory.CreateProblemManager(m_GkSalesManager.GetSalesProblemManager(),
                                                                  m_Log.DuplicateAdd("ProblemManager"));

            // These three depend on SalesBasketManager (and PumpOrderManager also on
            // FuelPumpsManager), so they must stay below the lines that create those managers.
            PumpOrderManager = m_PosManagersFactory.CreatePumpOrderManager(SalesBasketManager, FuelPumpsManager,
                                                                  m_Log.DuplicateAdd("PumpOrderManager"));
            TestFillingManager = m_PosManagersFactory.CreateTestFillingManager(SalesBasketManager,
                                                                  m_Log.DuplicateAdd("TestFillingBasketManager"));
            GoodsReturnBasketManager = m_PosManagersFactory.CreateGoodsReturnBasketManager(SalesBasketManager,
                                                                     m_Log.DuplicateAdd("GoodsReturnBasketManager"));

            FuelCounterManager = m_PosManagersFactory.CreateFuelCounterManager(m_GkSalesManager.GetSalesFuelCounterManager(),
                                                                   m_Log.DuplicateAdd("FuelCounterManager"));

            RemainingFuelManager = m_PosManagersFactory.CreateRemainingFuelManager(m_GkSalesManager.GetSalesRemainingFuelManager(),
                                                                   m_Log.DuplicateAdd("RemainingFuelManager"));

            // Needs ShiftManager, which was created above, along with the reporter service that
            // was injected into the constructor.
            ReportManager = m_PosManagersFactory.CreateReportManager(m_GkSalesManager.GetSalesReportManager(),
                                                                     ShiftManager, m_PhpReporterService,
                                                                   m_Log.DuplicateAdd("ReportManager"));

            CardsDocManager = m_PosManagersFactory.CreateCardsDocManager(m_GkSalesManager.GetSalesCardsDocManager(),
                                                                   m_Log.DuplicateAdd("CardsDocManager"));

            CardsManager = m_PosManagersFactory.CreateCardsManager(m_GkSalesManager.GetSalesCardsManager(),
                                                                   m_Log.DuplicateAdd("CardsManager"));

            CardsGroupDocManager = m_PosManagersFactory.CreateCardsGroupDocManager(m_GkSalesManager.GetSalesCardsGroupDocManager(),
                                                                   m_Log.DuplicateAdd("CardsGroupDocManager"));

            CardsGroupManager = m_PosManagersFactory.CreateCardsGroupManager(m_GkSalesManager.GetSalesCardsGroupManager(),
                                                                                m_Log.DuplicateAdd("CardsGroupManager"));

            // Built only from managers of this class plus the UI settings, so it has to come after
            // the pumps, basket and tanks managers are created.
            LegacyPumpManager = m_PosManagersFactory.CreateLegacyPumpManager(FuelPumpsManager,
                                                                             SalesBasketManager,
                                                                             FuelTanksManager,
                                                                             m_GasKitUiSettings,
                                                                             m_Log.DuplicateAdd("LegacyPumpManager"));

            UserPermissionsManager = m_PosManagersFactory.CreateUserPermissionsManager(m_GkSalesManager.GetUserPermissionsManager(),
                                                                                m_Log.DuplicateAdd("UserPermissionsManager"));

            BankCardTerminalManager = m_PosManagersFactory.CreateBankCardTerminalManager(m_GkSalesManager.GetSalesBankCardTerminalManager(),
                                                                                        m_Log.DuplicateAdd("BankCardTerminalManager"));

            BarcodeCollectorManager = m_PosManagersFactory.CreateBarcodeCollectorManager(m_GkSalesManager.GetSalesBarcodeCollectorManager(),
                                                                                         m_Log.DuplicateAdd("BarcodeCollectorManager"));

            // Only these nine managers feed NotReadyManagersState. Flags are cleared only when a
            // ManagerReady event arrives; the IsManagerReady values traced below are logged and
            // not used.
            FuelPumpsManager.ManagerReady += OnManagerReady;
            FuelTanksManager.ManagerReady += OnManagerReady;
            FuelKindManager.ManagerReady += OnManagerReady;
            FiscalRegsManager.ManagerReady += OnManagerReady;
            ShiftManager.ManagerReady += OnManagerReady;
            SalesBasketManager.ManagerReady += OnManagerReady;
            SalesGoodsManager.ManagerReady += OnManagerReady;
            SalesDepartmentsManager.ManagerReady += OnManagerReady;
            PayModeManager.ManagerReady += OnManagerReady;

            CoreCli.Log.Logs.Trace(m_Log, "FuelPumpsManager.IsManagerReady: {0}", FuelPumpsManager.IsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "FuelTanksManager.IsManagerReady: {0}", FuelTanksManager.IsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "FuelKindManager.IsManagerReady: {0}", FuelKindManager.IsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "FiscalRegsManager.IsManagerReady: {0}", FiscalRegsManager.IsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "ShiftManager.IsManagerReady: {0}", ShiftManager.IsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "SalesBasketManager.IsManagerReady: {0}", SalesBasketManager.IsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "SalesGoodsManager.IsManagerReady: {0}", SalesGoodsManager.IsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "SalesDepartmentsManager.IsManagerReady: {0}", SalesDepartmentsManager.IsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "PayModeManager.IsManagerReady: {0}", PayModeManager.IsManagerReady);
            // Sends the user, token and workplace ids to the agent only after every manager and
            // subscription is in place.
            m_SetUserInfoExecutor.Run();

            CoreCli.Log.Logs.Trace(m_Log, "Init() - end");
        }

        /// <summary>
        /// Re-reads the status from the agent instead of using the event arguments, caches it,
        /// derives AreCliManagersReady from IsNoErrorState and then raises
        /// AgentErrorsStatusChanged.
        /// </summary>
        private void GkSalesManagerOnSalesStatusChanged(object Sender, EventArgs Args)
        {
            CoreCli.Log.Logs.Trace(m_Log, "GkSalesManagerOnSalesStatusChanged()");

            AgentErrorsStatus = m_GkSalesManager.GetSalesStatusCli();

            AreCliManagersReady = AgentErrorsStatus.IsNoErrorState;

            OnAgentErrorsStatusChanged();
        }

        /// <summary>
        /// Maps the sender, compared by reference, to its flag and unsubscribes it, so each manager
        /// is counted only once. For example, with ShiftManager and FuelTanksManager still flagged,
        /// a ShiftManager event leaves only FuelTanksManager flagged, and a later FuelTanksManager
        /// event reaches Ready.
        /// </summary>
        private void OnManagerReady(object Sender, EventArgs Args)
        {
            // If the sender matches none of the nine managers, flags keeps the value Ready, and
            // that value is what gets cleared.
            PosManagersCheckList flags = PosManagersCheckList.Ready;

            if (Sender == PayModeManager)
            {
                flags = PosManagersCheckList.SalesPayModeManager;
                CoreCli.Log.Logs.Trace(m_Log, "PayModeManager.IsManagerReady: {0}", PayModeManager.IsManagerReady);
                PayModeManager.ManagerReady -= OnManagerReady;
            }

            if (Sender == FuelPumpsManager)
            {
                flags = PosManagersCheckList.FuelPumpsManager;
                CoreCli.Log.Logs.Trace(m_Log, "FuelPumpsManager.IsManagerReady: {0}", FuelPumpsManager.IsManagerReady);
                FuelPumpsManager.ManagerReady -= OnManagerReady;
            }

            if (Sender == FuelTanksManager)
            {
                flags = PosManagersCheckList.FuelTanksManager;
                CoreCli.Log.Logs.Trace(m_Log, "FuelTanksManager.IsManagerReady: {0}", FuelTanksManager.IsManagerReady);
                FuelTanksManager.ManagerReady -= OnManagerReady;
            }

            if (Sender == FuelKindManager)
            {
                flags = PosManagersCheckList.FuelKindsManager;
                CoreCli.Log.Logs.Trace(m_Log, "FuelKindManager.IsManagerReady: {0}", FuelKindManager.IsManagerReady);
                FuelKindManager.ManagerReady -= OnManagerReady;
            }

            if (Sender == FiscalRegsManager)
            {
                flags = PosManagersCheckList.FiscalRegManager;
                CoreCli.Log.Logs.Trace(m_Log, "FiscalRegsManager.IsManagerReady: {0}", FiscalRegsManager.IsManagerReady);
                FiscalRegsManager.ManagerReady -= OnManagerReady;
            }

            if (Sender == ShiftManager)
            {
                flags = PosManagersCheckList.ShiftManager;
                CoreCli.Log.Logs.Trace(m_Log, "ShiftManager.IsManagerReady: {0}", ShiftManager.IsManagerReady);
                ShiftManager.ManagerReady -= OnManagerReady;
            }

            if (Sender == SalesGoodsManager)
            {
                flags = PosManagersCheckList.SalesGoodsManager;
                CoreCli.Log.Logs.Trace(m_Log, "SalesGoodsManager.IsManagerReady: {0}", SalesGoodsManager.IsManagerReady);
                SalesGoodsManager.ManagerReady -= OnManagerReady;
            }

            if (Sender == SalesBasketManager)
            {
                flags = PosManagersCheckList.SalesBasketManager;
                CoreCli.Log.Logs.Trace(m_Log, "SalesBasketManager.IsManagerReady: {0}", SalesBasketManager.IsManagerReady);
                SalesBasketManager.ManagerReady -= OnManagerReady;
            }

            if (Sender == SalesDepartmentsManager)
            {
                flags = PosManagersCheckList.SalesDepartmentsManager;
                CoreCli.Log.Logs.Trace(m_Log, "SalesDepartmentsManager.IsManagerReady: {0}", SalesDepartmentsManager.IsManagerReady);
                SalesDepartmentsManager.ManagerReady -= OnManagerReady;
            }
        
            // Clears only the sender's bit and leaves the other pending flags unchanged.
            NotReadyManagersState = Catel.Enum<PosManagersCheckList>.Flags.ClearFlag(NotReadyManagersState, flags);

            // Reaching Ready is the only place where AreManagersReady becomes true and
            // ManagersReadyChanged is raised.
            if (NotReadyManagersState == PosManagersCheckList.Ready)
            {
                AreManagersReady = true;

                CoreCli.Log.Logs.Info(m_Log, "AreManagersReady: true");

                OnManagersReadyChanged();
            }
            // The remaining flags are logged on every call, whether or not readiness was reached.
            CoreCli.Log.Logs.Trace(m_Log, "[PosManager]: {0}", NotReadyManagersState);
        
        }

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnManagersReadyChanged()
        {
            var eh = ManagersReadyChanged;
            if (eh != null)
                eh(this, EventArgs.Empty);
        }

        #endregion

        #region IPosManager Members

        /// <summary>
        /// IsAgentReadyChanged follows the agent's readiness, ManagersReadyChanged marks the point
        /// where all nine tracked managers are ready, and AgentErrorsStatusChanged follows the
        /// agent's status changes.
        /// </summary>
        public event EventHandler IsAgentReadyChanged;
        public event EventHandler ManagersReadyChanged;
        public event EventHandler AgentErrorsStatusChanged;

        /// <summary>
        /// Returns the live status from the agent on every call, unlike AgentErrorsStatus, which
        /// only holds the value from the last event.
        /// </summary>
        public SalesStatusCli GetAgentSalesManagerStatus()
        {
            return m_GkSalesManager.GetSalesStatusCli();
        }

        #endregion

        /// <summary>
        /// Uses the same local-copy pattern as the other raisers; it is called only from the agent
        /// readiness handler.
        /// </summary>
        protected virtual void OnIsReadyChanged()
        {
            var eh = IsAgentReadyChanged;
            if (eh != null)
                eh(this, EventArgs.Empty);
        }

        /// <summary>
        /// Takes the new value from the event arguments rather than querying the agent again.
        /// Setting the Catel property notifies property watchers, and OnIsReadyChanged then raises
        /// this class's own event.
        /// </summary>
        private void GkSalesManagerOnIsAgentReadyChanged(object Sender, IsAgentReadyChangedEventArgs IsAgentReadyChangedEventArgs)
        {
            CoreCli.Log.Logs.Trace(m_Log, "GkSalesManagerOnIsAgentReadyChanged()");
            IsAgentReady = IsAgentReadyChangedEventArgs.IsAgentReady;
            CoreCli.Log.Logs.Info(m_Log, "IsAgentReady: {0}", IsAgentReady);
            OnIsReadyChanged();
        }

        protected virtual void OnAgentErrorsStatusChanged()
        {
            var eh = AgentErrorsStatusChanged;
            if (eh != null)
                eh(this, EventArgs.Empty);
        }

        /// <summary>
        /// Run through m_SetUserInfoExecutor at the end of Init. The log entry is written after the
        /// agent call, and the procedure returns KlResultOk whenever that call returns.
        /// </summary>
        private CoreCli.Result SetUserInfoProc()
        {
            m_GkSalesManager.SetUserInfo(m_UserId, m_UserToken, m_WorkPlaceId);
            CoreCli.Log.Logs.Info(m_Log, "GkSalesManager.SetUserInfo()");

            return CoreCli.ResCode.KlResultOk;
        }

        /// <summary>
        /// Run through m_ResetUserInfoExecutor from Dispose; it returns KlResultOk whenever
        /// ResetUserInfo returns.
        /// </summary>
        private CoreCli.Result ResetUserInfoProc()
        {
            m_GkSalesManager.ResetUserInfo();
            return CoreCli.ResCode.KlResultOk;
        }

        /// <summary>
        /// Completion handler for the reset run that Dispose starts. The result in Args is not
        /// inspected, so disposal is marked finished whatever the reset returned; it then raises
        /// Disposed.
        /// </summary>
        private void ResetUserInfoExecutorOnExecuted(object Sender, TaskExecutedEventArgs<object, CoreCli.Result> Args)
        {
            IsDisposing = false;
            IsDisposed = true;
            CoreCli.Log.Logs.Info(m_Log, "Disposed");
            OnWasDisposed();
        }

        /// <summary>
        /// Raised only from the reset completion handler, after IsDisposed has been set to true.
        /// </summary>
        protected virtual void OnWasDisposed()
        {
            var eh = Disposed;
            if (eh != null)
                eh(this, EventArgs.Empty);
        }

        /// <summary>
        /// Subscribers learn here that disposal has finished, which is after all the children were
        /// disposed and the user info was reset.
        /// </summary>
        public event EventHandler Disposed;

        #endregion
    }
}
