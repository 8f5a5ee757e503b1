/*
 * Drives a pump-based sales screen. It keeps one selected pump valid as pumps are added or deleted
 * and as the screen is shown, closed or refocused, and passes the id of that pump's basket to the
 * basket manager through an executor. Commands select a pump or cycle its nozzles, set a pay mode
 * on the selected pump, and open the tank or cash-results windows. Shift problems are shown as
 * status messages. The column count is read from UI settings and written back through a second
 * executor whenever it changes. Handlers subscribed in the constructor are removed in OnClosed.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections.impl;
using CoreCs.Diagnostics;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Screens;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.LegacySales;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using CommandCatel = Catel.MVVM.Command;
using ICommand = LibCsMvvm.Commands.ICommand;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.TheChief;
#endregion

namespace ObraLix.ViewModels.Pos.LegacySales
{
    public class LegacySalesScreenViewModel : GkViewModelBase
    {
        #region Dependency Properties

        /// <summary>
        /// Catel property whose change callback replaces the basket listener, reports the new
        /// basket id and stores the selection on the screen.
        /// </summary>
        public static readonly PropertyData SelectedPumpProperty = RegisterProperty<LegacySalesScreenViewModel, ILegacyPump>(Vm => Vm.SelectedPump, null,
            (Vm, Args) => Vm.SelectedPumpChanged());

        /// <summary>
        /// Catel property with default 0. Its change callback saves the new value through
        /// m_SetLegacySalesScreenParamExecutor.
        /// </summary>
        public static readonly PropertyData ColumnsCountProperty = RegisterProperty<LegacySalesScreenViewModel, int>(Vm => Vm.ColumnsCount, 0,
            (Vm, Args) => Vm.ColumnsCountChanged());

        #endregion

        #region Fields

        /// <summary>
        /// Weak listener on the selected pump's Basket value. SelectedPumpChanged destroys it and
        /// creates a new one for each new selection, so only the current pump's basket raises
        /// notifications.
        /// </summary>
        private IWeakEventListener m_PumpBasketListener;
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IFiscalRegManager m_FiscalRegsManager;
        private readonly ILegacySalesScreen m_LegacySalesScreen;
        private readonly ILegacyPumpManager m_LegacyPumpManager;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IProblemManager m_ProblemManager;
        private readonly IShiftManager m_ShiftManager;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly ISalesBasketManager m_BasketManager;
        /// <summary>
        /// Runs NotifyActiveBasketId with the basket id that NotifyBasketChanged computes.
        /// </summary>
        private readonly IExecutor<Id<CBasket>, Result> m_NotifyActiveBasketExecutor;
        /// <summary>
        /// Runs SetLegacySalesScreenParamProc with each new ColumnsCount.
        /// </summary>
        private readonly IExecutor<int, Result> m_SetLegacySalesScreenParamExecutor;
        private readonly IGasKitUiSettings m_GasKitUiSettings;
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Backing field for FiscalRegs. InitFiscalRegs disposes and rebuilds it each time the
        /// screen becomes visible.
        /// </summary>
        private FilteredCollection<IFiscalReg> m_FiscalRegs;
        private readonly ILog m_Log;

        #endregion

        #region Constructor

        /// <summary>
        /// Subscribes to screen, pump-manager and shift events, then builds the commands. It ends
        /// by choosing an initial pump and loading the column count. Both of these assignments run
        /// property change callbacks, so the executors and the listener field must already be set
        /// up.
        /// </summary>
        public LegacySalesScreenViewModel(ILegacySalesScreen LegacySalesScreen, IFuelTanksManager FuelTanksManager, IFiscalRegManager FiscalRegManager,
            ISalesBasketManager BasketManager, IProblemManager ProblemManager, IShiftManager ShiftManager, IGasKitUiSettings GasKitUiSettings,
            IGasKitNavigation GasKitNavigation, IGasKitStatusService GasKitStatusService, IDispatcherService DispatcherService,
            IGkCommandFactory GkCommandFactory, IAsyncExecutorFactory ExecutorFactory, ILog Log)
        {
            Argument.IsNotNull("LegacySalesScreen", LegacySalesScreen);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("ProblemManager", ProblemManager);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Argument.IsNotNull("BasketManager", BasketManager);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("LegacySalesScreen.GasKitUiSettings", LegacySalesScreen.GasKitUiSettings);

            m_Log = CreateLog(Log);
            m_LegacySalesScreen = LegacySalesScreen;
            m_LegacySalesScreen.ScreenClosed += LegacySalesScreenOnScreenClosed;

            m_LegacyPumpManager = LegacySalesScreen.LegacyPumpManager;
            m_LegacyPumpManager.Added += LegacyPumpManagerOnPumpsAdded;
            m_LegacyPumpManager.Deleted += LegacyPumpManagerOnDeleted;

            m_GasKitNavigation = GasKitNavigation;
            m_ProblemManager = ProblemManager;
            m_ShiftManager = ShiftManager;
            m_ShiftManager.IsShiftExpired.ValueChanged += OnShiftExpiredChanged;
            m_GasKitStatusService = GasKitStatusService;
            m_BasketManager = BasketManager;
            m_DispatcherService = DispatcherService;
            // Column persistence uses the settings object taken from the screen. ShowTanksPanel is
            // taken from the GasKitUiSettings parameter.
            m_GasKitUiSettings = LegacySalesScreen.GasKitUiSettings;
            m_NotifyActiveBasketExecutor = ExecutorFactory.Create<Id<CBasket>>(NotifyActiveBasketId, "NotifyActiveBasket");
            m_SetLegacySalesScreenParamExecutor = ExecutorFactory.Create<int>(SetLegacySalesScreenParamProc, "SetLegacySalesScreenParam");
            ShowTanksPanel = GasKitUiSettings.ShowTanksPanelLegacySales;

            using (new DisposableStopwatch(Span => { }))
            {
                m_FuelTanksManager = FuelTanksManager;
                m_FiscalRegsManager = FiscalRegManager;

                #region SelectPump

                // GetSelectPumpExecuteData turns the pump id into NozzleSelectData, and
                // OnSelectPumpExecute then acts on that data.
                RegisterCommand(SelectPump = GkCommandFactory.CreateAsyncCommand<Id<CPump>, NozzleSelectData>(GetSelectPumpExecuteData, OnSelectPumpExecute, "SelectPump")
                    .Build(), null);

                #endregion

                #region SelectPayMode

                RegisterCommand(SelectPayMode = GkCommandFactory.CreateAsyncCommand<Id<CPayMode>, BasketPayModeData>(OnSelectPayModeGetData, OnSelectPayMode, "SelectPayMode")
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LegacyPump_SetPayMode, Result))
                    .Build(), null);

                #endregion

                #region NavigateToTanks

                RegisterCommand(NavigateToTanks = GkCommandFactory.CreateCommand<IFuelTank>(OnNavigateToTanksExecute, "NavigateToTanks")
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                    .Build(), null);

                #endregion

                #region NavigateToCashResults

                RegisterCommand(NavigateToCashResults = GkCommandFactory.CreateCommand<IFiscalReg>(OnNavigateToCashResultsExecute, "NavigateToCashResults")
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                    .Build(), null);

                #endregion
            }

            // Sets up the basket listener and reports the basket through SelectedPumpChanged
            // before the column count is loaded.
            SelectedPump = ComputeSelectedPump();

            UpdateColumnsCount();
        }

        #endregion

        #region Commands

        #region NavigateToCashResults

        public ICommand NavigateToCashResults { get; private set; }

        private Result OnNavigateToCashResultsExecute(IFiscalReg FiscalReg)
        {
            return m_GasKitNavigation.Window.Pos.CashResults(FiscalReg);
        }

        #endregion

        #region SelectPump

        public ICommand<Id<CPump>> SelectPump { get; private set; }

        /// <summary>
        /// Tapping the pump that is already selected asks it for the next-nozzle data. Tapping any
        /// other pump, or tapping with nothing selected, produces SetPump data. For example, if
        /// pump 5 is selected and 5 is tapped, nozzle data comes back; if 7 is tapped, SetPump(7)
        /// comes back.
        /// </summary>
        private NozzleSelectData GetSelectPumpExecuteData(Id<CPump> Pump)
        {
            return SelectedPump != null && SelectedPump.Id == Pump ? SelectedPump.GetNextNozzleData(Pump) : NozzleSelectData.SetPump(Pump);
        }

        private Result OnSelectPumpExecute(NozzleSelectData Data)
        {
            // An invalid requested pump id means the data is a nozzle change on the current pump.
            // Any other id switches pumps.
            if (SelectedPump != null && Data.RequestedPumpId == Id<CPump>.Invalid)
            {
                return ChangeCurrentNozzle(Data);
            }
            // The pump switch goes through the dispatcher service. The command reports OK even if
            // ChangeCurrentPump finds no pump with that id.
            m_DispatcherService.Invoke(() => ChangeCurrentPump(Data.RequestedPumpId));
            return Result.OK;
        }

        #endregion

        #region SelectPayMode

        public ICommand<Id<CPayMode>> SelectPayMode { get; private set; }

        private BasketPayModeData OnSelectPayModeGetData(Id<CPayMode> PayMode)
        {
            // With no selected pump the data is the default value, and OnSelectPayMode then
            // returns SelectedPumpIsNull.
            if (SelectedPump == null) return default(BasketPayModeData);
            var data = SelectedPump.GetSetPayModeData(PayMode);
            return data;
        }

        private Result OnSelectPayMode(BasketPayModeData PayMode)
        {
            if (SelectedPump == null) return DtErrorType.SelectedPumpIsNull;
            Result result = SelectedPump.SetPayMode(PayMode);
            return result;
        }

        #endregion

        #region NavigateToTanks

        public ICommand NavigateToTanks { get; private set; }

        private Result OnNavigateToTanksExecute(IFuelTank FuelTank)
        {
            return m_GasKitNavigation.Window.Pos.RemainingFuel(FuelTank);
        }

        #endregion

        #endregion

        /// <summary>
        /// A live view of the pump manager's collection, not a copy kept by this view model.
        /// </summary>
        public ObservableCollection<ILegacyPump> Pumps
        {
            get { return m_LegacyPumpManager.Items; }
        }

        public ObservableCollection<IFuelTank> Tanks
        {
            get { return m_FuelTanksManager.Items; }
        }

        /// <summary>
        /// Raises a change notification by hand because this property is field-backed, not a Catel
        /// property.
        /// </summary>
        public FilteredCollection<IFiscalReg> FiscalRegs
        {
            get { return m_FiscalRegs; }
            private set
            {
                m_FiscalRegs = value;
                RaisePropertyChanged(() => FiscalRegs);
            }
        }

        public ILegacyPump SelectedPump
        {
            get { return GetValue<ILegacyPump>(SelectedPumpProperty); }
            set { SetValue(SelectedPumpProperty, value); }
        }

        public int ColumnsCount
        {
            get { return GetValue<int>(ColumnsCountProperty); }
            set { SetValue(ColumnsCountProperty, value); }
        }

        public IValue<bool> ShowTanksPanel { get; private set; }

        /// <summary>
        /// Calls NotifyBasketChanged directly so the basket id is reported each time the screen is
        /// shown, not only through the SelectedPump change callback.
        /// </summary>
        public override void InitializeOnVisible()
        {
            base.InitializeOnVisible();

            SelectedPump = ComputeSelectedPump();
            NotifyBasketChanged();
            InitProblems();
            InitFiscalRegs();
        }

        protected override bool DoRefreshFocus()
        {
            SelectedPump = ComputeSelectedPump();
            return base.DoRefreshFocus();
        }

        /// <summary>
        /// A shift that has not been opened takes precedence, and the expiry check runs only when
        /// no such problem exists.
        /// </summary>
        private void InitProblems()
        {
            if (InitProblemShiftNotOpened()) return;
            InitProblemShiftExpired();
        }

        private bool InitProblemShiftNotOpened()
        {
            // Looks for a PKShiftNotOpened problem. If one exists it shows a background status
            // whose reaction opens the shift window.
            if (m_ProblemManager.Items.FirstOrDefault(Problem => Problem.ProblemKind.Value == ProblemStatusManager.TProblemKinds.PKShiftNotOpened) == null) return false;
            m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.LegacySales_Problem, DtErrorType.ShiftIsNotOpened)
            {
                ReactionCallback = () => m_GasKitNavigation.Window.Pos.Shift()
            });
            return true;
        }

        /// <summary>
        /// Shows a blocking status only while IsShiftExpired is true. It is called on show, on
        /// every change of that value, and on every non-null pump selection.
        /// </summary>
        private bool InitProblemShiftExpired()
        {
            if (!m_ShiftManager.IsShiftExpired.Value) return false;
            m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LegacySales_Problem, DtErrorType.ShiftIsExpired)
            {
                ReactionCallback = () => m_GasKitNavigation.Window.Pos.Shift()
            });
            return true;
        }

        private void InitFiscalRegs()
        {
            // Disposes the previous filtered collection before replacing it, so repeated shows do
            // not pile up live collections.
            DestroyDisposable(FiscalRegs);

            FiscalRegs = new FilteredCollection<IFiscalReg>(m_FiscalRegsManager.Items)
            {
                Filter = FiscalReg => FiscalReg.IsMyWorkPlaceExplicitBinding.GetVal() || FiscalReg.IsMyWorkPlaceImplicitBinding.GetVal()
            };

            // Registered so the collection is also disposed along with the view model.
            RegisterDisposable(FiscalRegs);
        }

        private void LegacySalesScreenOnScreenClosed(object Sender, EventArgs Args)
        {
            // Clearing the selection runs SelectedPumpChanged with null. That removes the basket
            // listener, reports the default basket id and stores null on the screen.
            SelectedPump = null;
        }

        protected override void OnClosed(bool? result)
        {
            // Removes each handler the constructor subscribed. Without this, the managers and the
            // screen would keep this view model alive.
            m_LegacyPumpManager.Added -= LegacyPumpManagerOnPumpsAdded;
            m_LegacyPumpManager.Deleted -= LegacyPumpManagerOnDeleted;
            m_LegacySalesScreen.ScreenClosed -= LegacySalesScreenOnScreenClosed;
            m_ShiftManager.IsShiftExpired.ValueChanged -= OnShiftExpiredChanged;
            base.OnClosed(result);
        }

        private void OnShiftExpiredChanged(object Sender, EventArgs E)
        {
            InitProblemShiftExpired();
        }

        private void LegacyPumpManagerOnDeleted(object Sender, ManagerItemChangeEventArg<ILegacyPump> ManagerItemChangeEventArg)
        {
            ILegacyPump pump = ManagerItemChangeEventArg.Item;
            // Only deleting the selected pump triggers a new choice. Other deletions leave the
            // selection alone.
            if (pump != SelectedPump) return;
            SelectedPump = ComputeSelectedPump();
        }

        /// <summary>
        /// Prefers the pump stored on the screen if it is still in Pumps. Otherwise it takes the
        /// first pump, or null when there are none. For example, if the stored pump was deleted and
        /// pumps A and B remain, A is chosen.
        /// </summary>
        private ILegacyPump ComputeSelectedPump()
        {
            if (m_LegacySalesScreen.Selected != null && Pumps.Contains(m_LegacySalesScreen.Selected))
            {
                return m_LegacySalesScreen.Selected;
            }
            if (Pumps.Count == 0)
            {
                return null;
            }
            return Pumps.First();
        }

        private Result NotifyActiveBasketId(Id<CBasket> BasketId)
        {
            return m_BasketManager.NotifyCurrentOpennedBasket(BasketId);
        }

        private Result ChangeCurrentNozzle(NozzleSelectData Data)
        {
            // The caller has already checked that SelectedPump is not null.
            return SelectedPump.NextNozzle(Data);
        }

        private void ChangeCurrentPump(Id<CPump> PumpId)
        {
            ILegacyPump pump = Pumps.FirstOrDefault(Pump => Pump.Id == PumpId);
            // An id that matches no pump leaves the current selection unchanged.
            if (pump == null) return;
            SelectedPump = pump;
        }

        private void SelectedPumpChanged()
        {
            // The old listener is destroyed first so that the previous pump's basket can no longer
            // trigger NotifyBasketChanged.
            DestroyListener(m_PumpBasketListener);

            if (SelectedPump != null)
            {
                m_PumpBasketListener = RegisterWeakValueChangedEvent<IBasket>(SelectedPump.Basket, OnSelectedPumpBasketChanged);
                InitProblemShiftExpired();
            }

            NotifyBasketChanged();

            // Saves the selection on the screen so ComputeSelectedPump can restore it when the
            // view model is rebuilt or refocused.
            m_LegacySalesScreen.StoreSelectedFuelPump(SelectedPump);
        }

        private void OnSelectedPumpBasketChanged(object Sender, EventArgs Args)
        {
            NotifyBasketChanged();
        }

        private void NotifyBasketChanged()
        {
            // Reports the default basket id when no pump is selected or the pump has no basket.
            // Otherwise it reports that basket's id.
            Id<CBasket> basketId = SelectedPump == null ? default(Id<CBasket>) : SelectedPump.Basket.GetVal() == null ? default(Id<CBasket>) : SelectedPump.Basket.GetVal().Id;
            m_NotifyActiveBasketExecutor.Run(basketId);
        }

        private void ShowResult<T>(GkEvents EventType, TaskExecutedEventArgs<T, Result> Args)
        {
            // A status is shown only when the executed task's result counts as a failure.
            if (!Args.Result) ShowStatus(EventType, Args.Result);
        }

        private void ShowStatus(GkEvents EventType, Result OperationResult)
        {
            // Shown at background severity, unlike the blocking statuses of the commands.
            m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, EventType, OperationResult));
        }

        private void ColumnsCountChanged()
        {
            // Runs on every change of ColumnsCount, including the one UpdateColumnsCount makes
            // from the constructor.
            m_SetLegacySalesScreenParamExecutor.Run(ColumnsCount);
        }

        private void UpdateColumnsCount()
        {
            // A stored value of 0 becomes 3. Because the property default is also 0, the change
            // callback then saves 3. Any other stored value, such as 4, is used as it is.
            int columnsCount = m_GasKitUiSettings.GetLegacySalesScreenParam();
            //compatibility with default parameter
            if (columnsCount == 0)
            {
                ColumnsCount = 3;
            }
            else
            {
                ColumnsCount = columnsCount;
            }
        }

        private Result SetLegacySalesScreenParamProc(int Arg)
        {
            // Returns the settings call's Result so the executor can report failures.
            return m_GasKitUiSettings.SetLegacySalesScreenParam(Arg);
        }

        private void LegacyPumpManagerOnPumpsAdded(object Sender, ManagerItemChangeEventArg<ILegacyPump> ManagerItemChangeEventArg)
        {
            // Additions matter only while the screen is visible and no pump is selected, for
            // example when the first pump arrives in an empty list.
            if (IsVisible)
            {
                if (SelectedPump == null)
                {
                    SelectedPump = ComputeSelectedPump();
                }
            }
        }
    }
}
