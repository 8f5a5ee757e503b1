/*
 * Tracks start-up readiness of the point-of-sale manager and the services behind it, and closes
 * the modal initialisation screen once everything is ready. The constructor checks its
 * dependencies and computes IsFullyReady. Init then either leaves at once or subscribes to the
 * manager's change events and takes a first snapshot of every flag. Each event handler refreshes
 * its group of bindable flags and then calls UpdateErrorStatus, which recomputes IsFullyReady and,
 * if the screen is set to close on readiness, hides the modal through the dispatcher. Event
 * handlers are detached both on that navigation and in OnClosed, whichever happens first.
 */
using System;

using Catel.Data;

using CoreCli.Log;
using CoreCs.Services;

using ObraLix.Screens.Navigation;
using ObraLix.Screens.Sys;
using ObraLix.Models.Pos.Manager;
using ObraLix.Services.StartingScreen;
using ObraLix.Localization;
using ObraLix.Models.TheChief;
using ObraLix.Services.Message;

namespace ObraLix.ViewModels.Sys
{    
    /// <summary>
    /// Bindable view model for the initialisation screen: every public flag is a Catel-registered
    /// property, so each assignment below raises change notifications for the view.
    /// </summary>
    public class SystemInitViewModel: GkViewModelBase
    {
        /// <summary>
        /// The flags from here to IsGkGateReady are copied from the agent's SalesStatusCli snapshot
        /// in UpdateAgentsIsReady; each one is refreshed together with the others whenever
        /// AgentErrorsStatusChanged fires.
        /// </summary>
        public static readonly PropertyData IsGkGateReadyProperty =
            RegisterProperty("IsGkGateReady", typeof(bool), null);

        public static readonly PropertyData IsAgentGkModulesReadyProperty =
            RegisterProperty("IsAgentGkModulesReady", typeof(bool), null);

        public static readonly PropertyData IsReporterReadyProperty =
            RegisterProperty("IsReporterReady", typeof(bool), null);

        public static readonly PropertyData IsDbRegistratorReadyProperty =
            RegisterProperty("IsDbRegistratorReady", typeof(bool), null);

        public static readonly PropertyData IsAgentScannerReadyProperty =
            RegisterProperty("IsAgentScannerReady", typeof(bool), null);

        public static readonly PropertyData IsAgentFiscalRegReadyProperty =
            RegisterProperty("IsAgentFiscalRegReady", typeof(bool), null);

        public static readonly PropertyData IsAgentGoodsReadyProperty =
            RegisterProperty("IsAgentGoodsReady", typeof(bool), null);

        public static readonly PropertyData IsAgentFuelReadyProperty =
            RegisterProperty("IsAgentFuelReady", typeof(bool), null);

        public static readonly PropertyData IsAgentPayModeReadyProperty =
            RegisterProperty("IsAgentPayModeReady", typeof(bool), null);

        public static readonly PropertyData IsAgentConfigReadyProperty =
            RegisterProperty("IsAgentConfigReady", typeof(bool), null);

        public static readonly PropertyData IsAgentStateStorageReadyProperty =
            RegisterProperty("IsAgentStateStorageReady", typeof(bool), null);

        /// <summary>
        /// Mirrors m_PosManager.AreManagersReady; refreshed by UpdateAreManagersReady on
        /// ManagersReadyChanged.
        /// </summary>
        public static readonly PropertyData AreManagersReadyProperty =
            RegisterProperty("AreManagersReady", typeof(bool), null);

        /// <summary>
        /// True only when the agent, the managers and the client managers of the pos manager all
        /// report ready; this is the single value that decides whether the screen closes.
        /// </summary>
        public static readonly PropertyData IsFullyReadyProperty =
            RegisterProperty("IsFullyReady", typeof(bool), null);

        /// <summary>
        /// Despite its name, this flag mirrors m_PosManager.IsAgentReady and is refreshed on
        /// IsAgentReadyChanged.
        /// </summary>
        public static readonly PropertyData IsAgentSalesManagerReadyProperty =
            RegisterProperty("IsAgentSalesManagerReady", typeof(bool), null);

        /// <summary>
        /// Stored inverted: it is true when the status snapshot reports IsNoErrorState as false.
        /// </summary>
        public static readonly PropertyData IsErrorStateProperty = 
            RegisterProperty("IsErrorState", typeof(bool), null);

        public static readonly PropertyData IsDbaseReadyProperty = 
            RegisterProperty("IsDbaseReady", typeof(bool), null);

        public static readonly PropertyData IsAgentAccessReadyProperty = 
            RegisterProperty("IsAgentAccessReady", typeof(bool), null);

        public static readonly PropertyData IsAgentSalesReadyProperty = 
            RegisterProperty("IsAgentSalesReady", typeof(bool), null);

        public static readonly PropertyData IsAgentShiftReadyProperty = 
            RegisterProperty("IsAgentShiftReady", typeof(bool), null);

        /// <summary>
        /// The per-manager flags from here on are seeded by polling in UpdateManagersIsReady and
        /// later set to true by OnManagerReady; they are shown to the user but do not feed
        /// IsFullyReady.
        /// </summary>
        public static readonly PropertyData IsFiscalRegManagerReadyProperty =
            RegisterProperty("IsFiscalRegManagerReady", typeof(bool), null);

        public static readonly PropertyData IsFuelKindsManagerReadyProperty =
            RegisterProperty("IsFuelKindsManagerReady", typeof(bool), null);

        public static readonly PropertyData IsFuelPumpsManagerReadyProperty =
            RegisterProperty("IsFuelPumpsManagerReady", typeof(bool), null);

        public static readonly PropertyData IsFuelTanksManagerReadyProperty =
            RegisterProperty("IsFuelTanksManagerReady", typeof(bool), null);

        public static readonly PropertyData IsPayModeManagerReadyProperty =
            RegisterProperty("IsPayModeManagerReady", typeof(bool), null);

        public static readonly PropertyData IsReportManagerReadyProperty =
            RegisterProperty("IsReportManagerReady", typeof(bool), null);

        public static readonly PropertyData IsSalesBasketManagerReadyProperty =
            RegisterProperty("IsSalesBasketManagerReady", typeof(bool), null);

        public static readonly PropertyData IsSalesGoodsManagerReadyProperty =
            RegisterProperty("IsSalesGoodsManagerReady", typeof(bool), null);

        public static readonly PropertyData IsShiftManagerReadyProperty =
            RegisterProperty("IsShiftManagerReady", typeof(bool), null);

        /// <summary>
        /// Mirrors m_PosManager.AreCliManagersReady rather than a field of the status snapshot.
        /// </summary>
        public static readonly PropertyData AreCliManagersReadyProperty =
            RegisterProperty("AreCliManagersReady", typeof(bool), null);

        /// <summary>
        /// Validates every dependency, keeps references, computes the initial IsFullyReady and runs
        /// Init, so the view model may already have closed the screen before the constructor
        /// returns.
        /// </summary>
        public SystemInitViewModel(ISystemInitScreen SystemInitScreen, 
                                   IStartingScreenService StartingScreenService, 
                                   IGasKitNavigation GasKitNavigation,
                                   IShowMessageBox ShowMessageBox,
                                   IUIEnumLocalizator EnumLocalizator,
                                   IDispatcherService DispatcherService,
                                   IGasKitInfo GasKitInfo,
                                   ILog Log)
        {
            Catel.Argument.IsNotNull("SystemInitScreen", SystemInitScreen);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("StartingScreenService", StartingScreenService);
            Catel.Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
            Catel.Argument.IsNotNull("EnumLocalizator", EnumLocalizator);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("GasKitInfo", GasKitInfo);
            Catel.Argument.IsNotNull("Log", Log);

            // The log from CreateLog is used for all later trace output of this view model.
            m_Log = CreateLog(Log);
            m_StartingScreenService = StartingScreenService;
            m_EnumLocalizator = EnumLocalizator;
            m_DispatcherService = DispatcherService;

            // The rest of construction runs inside a trace region, so its log lines are grouped
            // under "ctor".
            using (CoreCli.Log.LogExtension.TraceRegion(m_Log, "ctor"))
            {
                Catel.Argument.IsNotNull("SystemInitScreen", SystemInitScreen);
                Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
                // The pos manager must exist because every update method and event subscription
                // dereferences it without further checks.
                Catel.Argument.IsNotNull("SystemInitScreen.PosManager", SystemInitScreen.PosManager);

                m_GasKitNavigation = GasKitNavigation;
                m_ShowMessageBox = ShowMessageBox;
                m_SystemInitScreen = SystemInitScreen;
                m_PosManager = SystemInitScreen.PosManager;
                m_GasKitInfo = GasKitInfo;

                // IsFullyReady must be computed before Init, because Init's first branch reads it
                // to decide whether to leave immediately.
                UpdateIsFullyReady();

                Init();
            }
        }

        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IShowMessageBox m_ShowMessageBox;
        private readonly ILog m_Log;
        private readonly ISystemInitScreen m_SystemInitScreen;            
        /// <summary>
        /// Taken from the screen once; every event this view model listens to comes from this
        /// object or its sub-managers.
        /// </summary>
        private readonly IPosManager m_PosManager;
        private readonly IStartingScreenService m_StartingScreenService;
        private readonly IUIEnumLocalizator m_EnumLocalizator;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitInfo m_GasKitInfo;

        /// <summary>
        /// Chooses between closing at once and waiting for readiness; the waiting branch must
        /// subscribe before it snapshots the state.
        /// </summary>
        private void Init()
        {
            // Closing at once passes false, so the licence alarm is handled only when readiness is
            // reached through an event.
            if (IsFullyReady && m_SystemInitScreen.CloseOnManagersReady)
            {
                // менеджер уже готов
                NavigateToStartingScreen(false);
            }
            else
            {
                // Aggregate change events; each handler refreshes its own group of flags and then
                // re-evaluates IsFullyReady.
                m_PosManager.ManagersReadyChanged += new EventHandler(PosManagerManagersReadyChanged);
                m_PosManager.IsAgentReadyChanged +=new EventHandler(PosManagerOnIsAgentReadyChanged);
                m_PosManager.AgentErrorsStatusChanged += new EventHandler(AgentErrorsStatusChanged);

                // One handler serves all eight sub-managers; OnManagerReady tells them apart by
                // comparing Sender with each manager reference.
                m_PosManager.FiscalRegsManager.ManagerReady += OnManagerReady;
                m_PosManager.FuelKindManager.ManagerReady += OnManagerReady;
                m_PosManager.FuelPumpsManager.ManagerReady += OnManagerReady;
                m_PosManager.FuelTanksManager.ManagerReady += OnManagerReady;
				m_PosManager.PayModeManager.ManagerReady += OnManagerReady;
                m_PosManager.SalesBasketManager.ManagerReady += OnManagerReady;
                m_PosManager.SalesGoodsManager.ManagerReady += OnManagerReady;
                m_PosManager.ShiftManager.ManagerReady += OnManagerReady;

                // Reading the current state after subscribing means a readiness change that
                // happens between the two steps is still seen, either through the event or through
                // this snapshot.
                UpdateManagersIsReady();
                // False is passed to the three updates so that UpdateErrorStatus runs once at the
                // end instead of up to four times. If all three conditions already held, each call
                // would otherwise try to navigate.
                UpdateAgentsIsReady(false);                
                UpdateIsAgentReady(false);
                UpdateAreManagersReady(false);
                UpdateErrorStatus();
            }
        }

        /// <summary>
        /// Polls IsManagerReady on each sub-manager so that managers that became ready before
        /// subscription show as ready. The trace lines record the polled values.
        /// </summary>
        private void UpdateManagersIsReady()
        {
            IsFiscalRegManagerReady = m_PosManager.FiscalRegsManager.IsManagerReady;
            IsFuelKindsManagerReady = m_PosManager.FuelKindManager.IsManagerReady;
            IsFuelPumpsManagerReady = m_PosManager.FuelPumpsManager.IsManagerReady;
            IsFuelTanksManagerReady = m_PosManager.FuelTanksManager.IsManagerReady;
            IsPayModeManagerReady = m_PosManager.PayModeManager.IsManagerReady;
            IsSalesBasketManagerReady = m_PosManager.SalesBasketManager.IsManagerReady;
            IsSalesGoodsManagerReady = m_PosManager.SalesGoodsManager.IsManagerReady;
            IsShiftManagerReady = m_PosManager.ShiftManager.IsManagerReady;

            CoreCli.Log.Logs.Trace(m_Log, "UpdateManagersIsReady()");
            CoreCli.Log.Logs.Trace(m_Log, "IsFiscalRegManagerReady: {0}", IsFiscalRegManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "IsFuelKindsManagerReady: {0}", IsFuelKindsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "IsFuelPumpsManagerReady: {0}", IsFuelPumpsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "IsFuelTanksManagerReady: {0}", IsFuelTanksManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "IsPayModeManagerReady: {0}", IsPayModeManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "IsSalesBasketManagerReady: {0}", IsSalesBasketManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "IsSalesGoodsManagerReady: {0}", IsSalesGoodsManagerReady);
            CoreCli.Log.Logs.Trace(m_Log, "IsShiftManagerReady: {0}", IsShiftManagerReady);
        }

        /// <summary>
        /// Handlers pass true so the screen can close as soon as the agent turns ready; Init passes
        /// false and calls UpdateErrorStatus itself.
        /// </summary>
        private void UpdateIsAgentReady(bool IsUpdateErrorStatus = true)
        {
            IsAgentSalesManagerReady = m_PosManager.IsAgentReady;

            if (IsUpdateErrorStatus)
                UpdateErrorStatus();
        }

        /// <summary>
        /// Same pattern as UpdateIsAgentReady, for the aggregate manager readiness.
        /// </summary>
        private void UpdateAreManagersReady(bool IsUpdateErrorStatus = true)
        {
            AreManagersReady = m_PosManager.AreManagersReady;

            if (IsUpdateErrorStatus)
                UpdateErrorStatus();
        }

        /// <summary>
        /// Copies one SalesStatusCli snapshot into the detail flags, so all of them reflect the
        /// same moment of the agent status.
        /// </summary>
        private void UpdateAgentsIsReady(bool IsUpdateErrorStatus = true)
        {
            // Read once into a local so that each field below comes from the same status object
            // rather than from repeated property reads.
            VelveTo.SalesManager.SalesStatusCli errorsStatus = m_PosManager.AgentErrorsStatus;

            this.IsErrorState = !errorsStatus.IsNoErrorState;
            this.IsDbaseReady = errorsStatus.IsDBaseReady;
            this.IsAgentAccessReady = errorsStatus.IsAccessManagerReady;
            this.IsAgentSalesReady = errorsStatus.IsSalesManagerReady;
            this.IsAgentShiftReady = errorsStatus.IsShiftManagerReady;
            this.IsAgentStateStorageReady = errorsStatus.IsStateStorageReady;
            this.IsAgentConfigReady = errorsStatus.IsConfigManagerReady;
            this.IsAgentPayModeReady = errorsStatus.IsPayModeManagerReady;
            this.IsAgentFuelReady = errorsStatus.IsFuelManagerReady;
            this.IsAgentGoodsReady = errorsStatus.IsGoodsManagerReady;
            this.IsAgentFiscalRegReady = errorsStatus.IsFiscalRegManagerReady;
            this.IsAgentScannerReady = errorsStatus.IsScannerManagerReady;
            this.IsDbRegistratorReady = errorsStatus.IsDbRegistratorReady;
            this.IsReporterReady = errorsStatus.IsReporterReady;
            this.IsAgentGkModulesReady = errorsStatus.IsGkModulesManagerReady;
            this.IsGkGateReady = errorsStatus.IsGkGateReady;

            // Refreshed here because the error-status event is the only subscribed event that
            // updates this flag.
            this.AreCliManagersReady = m_PosManager.AreCliManagersReady;

            if (IsUpdateErrorStatus)
                UpdateErrorStatus();
        }

        /// <summary>
        /// Central decision point: every update path ends here when asked to, and this is the only
        /// place that closes the screen in response to an event.
        /// </summary>
        private void UpdateErrorStatus()
        {
            // Recomputed from the pos manager itself, not from the view-model flags, so a stale
            // flag cannot block or trigger closing.
            UpdateIsFullyReady();

            CoreCli.Log.Logs.Trace(m_Log, "UpdateErrorStatus() {0}", IsFullyReady);

            if (IsFullyReady && m_SystemInitScreen.CloseOnManagersReady)
            {
                // Navigation is marshalled onto the dispatcher, so hiding the modal runs on the
                // dispatcher's thread whatever thread raised the triggering event.
                m_DispatcherService.Invoke(() =>
                {
                    NavigateToStartingScreen(true);
                });
            }
        }

        /// <summary>
        /// Conjunction of three pos-manager values. Example: agent ready true, managers ready true,
        /// client managers ready false gives false, and the screen stays open until the third turns
        /// true.
        /// </summary>
        private void UpdateIsFullyReady()
        {
            IsFullyReady = m_PosManager.IsAgentReady 
                           && m_PosManager.AreManagersReady
                           && m_PosManager.AreCliManagersReady;
        }

        /// <summary>
        /// Leaves the initialisation screen by hiding the modal; the argument is true only on the
        /// event-driven path through UpdateErrorStatus.
        /// </summary>
        private void NavigateToStartingScreen(bool NeedHandleLicenceSupportAlarm)
        {
            // Handlers are detached first so that further readiness events cannot start a second
            // navigation while the modal is being hidden.
            Unsubscribe();

            // The navigation result is only logged; a failed HideModal does not stop the licence
            // alarm handling below.
            CoreCli.Result result = m_GasKitNavigation.HideModal();
            CoreCli.Log.Logs.Info(m_Log, "Navigate to StartingScreen: {0}", result.ToString());

            // Passes the stored info, message box and localizator to the licence alarm helper once
            // the system has become ready.
            if (NeedHandleLicenceSupportAlarm)
                LicenceSupportAlarmHelper.HandleLicenceSupportAlarm(m_GasKitInfo, m_ShowMessageBox, m_EnumLocalizator);
        }

        /// <summary>
        /// Fires when the aggregate manager readiness changes; the refresh may close the screen.
        /// </summary>
        private void PosManagerManagersReadyChanged(object sender, EventArgs e)
        {
            CoreCli.Log.Logs.Trace(m_Log, "PosManagerManagersReadyChanged()");

            UpdateAreManagersReady(true);
        }

        /// <summary>
        /// Fires when the agent readiness changes; the refresh may close the screen.
        /// </summary>
        private void PosManagerOnIsAgentReadyChanged(object Sender, EventArgs Args)
        {
            CoreCli.Log.Logs.Trace(m_Log, "PosManagerOnIsAgentReadyChanged()");
            
            UpdateIsAgentReady(true);
        }

        /// <summary>
        /// Fires when the agent status snapshot changes; refreshes all detail flags and the
        /// client-manager flag, then may close the screen.
        /// </summary>
        private void AgentErrorsStatusChanged(object sender, EventArgs e)
        {
            CoreCli.Log.Logs.Trace(m_Log, "AgentErrorsStatusChanged()");

            UpdateAgentsIsReady(true);
        }

        /// <summary>
        /// Shared ManagerReady handler. It matches Sender by reference against each sub-manager,
        /// sets that flag to true and detaches from that manager only, so each flag is set at most
        /// once. A sender that matches none is ignored. It does not call UpdateErrorStatus, because
        /// these flags do not affect IsFullyReady.
        /// </summary>
        private void OnManagerReady(object Sender, EventArgs Args)
        {
            CoreCli.Log.Logs.Trace(m_Log, "OnManagerReady()");

            // A true flag is never reset here; a manager that later stops being ready is not
            // reflected until UpdateManagersIsReady is run again.
            if (Sender == m_PosManager.FiscalRegsManager)
            {
                IsFiscalRegManagerReady = true;
                m_PosManager.FiscalRegsManager.ManagerReady -= OnManagerReady;

                CoreCli.Log.Logs.Trace(m_Log, "IsFiscalRegManagerReady: true");
            }
            else if (Sender == m_PosManager.FuelKindManager)
            {
                IsFuelKindsManagerReady = true;
                m_PosManager.FuelKindManager.ManagerReady -= OnManagerReady;

                CoreCli.Log.Logs.Trace(m_Log, "IsFuelKindsManagerReady: true");
            }
            else if (Sender == m_PosManager.FuelPumpsManager)
            {
                IsFuelPumpsManagerReady = true;
                m_PosManager.FuelPumpsManager.ManagerReady -= OnManagerReady;

                CoreCli.Log.Logs.Trace(m_Log, "IsFuelPumpsManagerReady: true");
            }
            else if (Sender == m_PosManager.FuelTanksManager)
            {
                IsFuelTanksManagerReady = true;
                m_PosManager.FuelTanksManager.ManagerReady -= OnManagerReady;

                CoreCli.Log.Logs.Trace(m_Log, "IsFuelTanksManagerReady: true");
            }
            else if (Sender == m_PosManager.PayModeManager)
            {
                IsPayModeManagerReady = true;
                m_PosManager.PayModeManager.ManagerReady -= OnManagerReady;

                CoreCli.Log.Logs.Trace(m_Log, "IsPayModeManagerReady: true");
            }
            else if (Sender == m_PosManager.SalesBasketManager)
            {
                IsSalesBasketManagerReady = true;
                m_PosManager.SalesBasketManager.ManagerReady -= OnManagerReady;

                CoreCli.Log.Logs.Trace(m_Log, "IsSalesBasketManagerReady: true");
            }
            else if (Sender == m_PosManager.SalesGoodsManager)
            {
                IsSalesGoodsManagerReady = true;
                m_PosManager.SalesGoodsManager.ManagerReady -= OnManagerReady;

                CoreCli.Log.Logs.Trace(m_Log, "IsSalesGoodsManagerReady: true");
            }
            else if (Sender == m_PosManager.ShiftManager)
            {
                IsShiftManagerReady = true;
                m_PosManager.ShiftManager.ManagerReady -= OnManagerReady;

                CoreCli.Log.Logs.Trace(m_Log, "IsShiftManagerReady: true");
            }
        }

        #region Catel

        /// <summary>
        /// Covers the case where the screen closes before full readiness, so that the pos manager
        /// stops calling into a closed view model.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            CoreCli.Log.Logs.Trace(m_Log, "OnClosed()");
            // Detaching comes before the base call so that no handler runs while the base class
            // finishes closing.
            Unsubscribe();

            base.OnClosed(Result);
        }

        /// <summary>
        /// Detaches every handler attached in Init. It is called from both NavigateToStartingScreen
        /// and OnClosed, so it can run twice for one view model.
        /// </summary>
        private void Unsubscribe()
        {
            m_PosManager.AgentErrorsStatusChanged -= AgentErrorsStatusChanged;
            m_PosManager.ManagersReadyChanged -= PosManagerManagersReadyChanged;
            m_PosManager.IsAgentReadyChanged -= PosManagerOnIsAgentReadyChanged;

			m_PosManager.ShiftManager.ManagerReady -= OnManagerReady;
			m_PosManager.SalesGoodsManager.ManagerReady -= OnManagerReady;
			m_PosManager.SalesBasketManager.ManagerReady -= OnManagerReady;
			m_PosManager.FiscalRegsManager.ManagerReady -= OnManagerReady;
			m_PosManager.FuelKindManager.ManagerReady -= OnManagerReady;
			m_PosManager.FuelPumpsManager.ManagerReady -= OnManagerReady;
			m_PosManager.FuelTanksManager.ManagerReady -= OnManagerReady;
			m_PosManager.PayModeManager.ManagerReady -= OnManagerReady;
        }

        /// <summary>
        /// Set only by UpdateIsFullyReady; setting it from elsewhere would not trigger navigation,
        /// which reads the pos manager directly.
        /// </summary>
        public bool IsFullyReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsFullyReadyProperty); }
            set { SetValue(SystemInitViewModel.IsFullyReadyProperty, value); } 
        }
        
        public bool AreManagersReady
        {
            get { return GetValue<bool>(SystemInitViewModel.AreManagersReadyProperty); }
            set { SetValue(SystemInitViewModel.AreManagersReadyProperty, value); }
        }

        /// <summary>
        /// Bound flag for the agent readiness reported by the pos manager.
        /// </summary>
        public bool IsAgentSalesManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentSalesManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentSalesManagerReadyProperty, value); }
        }

        /// <summary>
        /// True when the agent status reports errors; see the inversion in UpdateAgentsIsReady.
        /// </summary>
        public bool IsErrorState
        {
            get { return GetValue<bool>(SystemInitViewModel.IsErrorStateProperty); }
            set { SetValue(SystemInitViewModel.IsErrorStateProperty, value); }
        }

        public bool IsDbaseReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsDbaseReadyProperty); }
            set { SetValue(SystemInitViewModel.IsDbaseReadyProperty, value); }
        }

        public bool IsAgentAccessReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentAccessReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentAccessReadyProperty, value); }
        }

        public bool IsAgentSalesReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentSalesReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentSalesReadyProperty, value); }
        }

        public bool IsAgentShiftReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentShiftReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentShiftReadyProperty, value); }
        }

        public bool IsAgentStateStorageReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentStateStorageReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentStateStorageReadyProperty, value); }
        }

        public bool IsAgentConfigReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentConfigReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentConfigReadyProperty, value); }
        }

        public bool IsAgentPayModeReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentPayModeReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentPayModeReadyProperty, value); }
        }

        public bool IsAgentFuelReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentFuelReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentFuelReadyProperty, value); }
        }

        public bool IsAgentGoodsReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentGoodsReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentGoodsReadyProperty, value); }
        }

        public bool IsAgentFiscalRegReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentFiscalRegReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentFiscalRegReadyProperty, value); }
        }

        public bool IsAgentScannerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentScannerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentScannerReadyProperty, value); }
        }

        public bool IsDbRegistratorReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsDbRegistratorReadyProperty); }
            set { SetValue(SystemInitViewModel.IsDbRegistratorReadyProperty, value); }
        }

        public bool IsReporterReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsReporterReadyProperty); }
            set { SetValue(SystemInitViewModel.IsReporterReadyProperty, value); }
        }

        public bool IsAgentGkModulesReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsAgentGkModulesReadyProperty); }
            set { SetValue(SystemInitViewModel.IsAgentGkModulesReadyProperty, value); }
        }

        public bool IsGkGateReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsGkGateReadyProperty); }
            set { SetValue(SystemInitViewModel.IsGkGateReadyProperty, value); }
        }        

        /// <summary>
        /// The per-manager properties below are written by UpdateManagersIsReady and
        /// OnManagerReady.
        /// </summary>
        public bool IsFiscalRegManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsFiscalRegManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsFiscalRegManagerReadyProperty, value); }
        }

        public bool IsFuelKindsManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsFuelKindsManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsFuelKindsManagerReadyProperty, value); }
        }

        public bool IsFuelPumpsManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsFuelPumpsManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsFuelPumpsManagerReadyProperty, value); }
        }

        public bool IsFuelTanksManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsFuelTanksManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsFuelTanksManagerReadyProperty, value); }
        }

        public bool IsPayModeManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsPayModeManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsPayModeManagerReadyProperty, value); }
        }

        public bool IsReportManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsReportManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsReportManagerReadyProperty, value); }
        }

        public bool IsSalesBasketManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsSalesBasketManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsSalesBasketManagerReadyProperty, value); }
        }

        public bool IsSalesGoodsManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsSalesGoodsManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsSalesGoodsManagerReadyProperty, value); }
        }

        public bool IsShiftManagerReady
        {
            get { return GetValue<bool>(SystemInitViewModel.IsShiftManagerReadyProperty); }
            set { SetValue(SystemInitViewModel.IsShiftManagerReadyProperty, value); }
        }

        /// <summary>
        /// Client-manager readiness, written in UpdateAgentsIsReady.
        /// </summary>
        public bool AreCliManagersReady
        {
            get { return GetValue<bool>(SystemInitViewModel.AreCliManagersReadyProperty); }
            set { SetValue(SystemInitViewModel.AreCliManagersReadyProperty, value); }
        }

        #endregion
    }
}
