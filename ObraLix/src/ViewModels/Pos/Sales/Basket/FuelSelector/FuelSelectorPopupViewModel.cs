/*
 * Runs a popup in which the user picks a fuel pump and nozzle, either to create a fuel purchase in
 * a basket or to change or move the nozzle of an existing fuel purchase. Each public constructor
 * picks its mode by subscribing its own PopupOpened handler, and both chain to the protected
 * constructor, which sets up logging and registers the commands. When the popup opens, the handler
 * fills Pumps with helper models and then picks the starting pump and nozzle. Confirming a nozzle
 * runs SelectFuel: GenerateSelectFuelData takes a snapshot of the selection, OnSelectFuelExecute
 * closes the popup and calls SetFuel, and any failure is shown through the status service.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CoreCs.BaseTypes;
using CoreCs.Helpers;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common;

using CoreCli;
using CoreCli.Log;

using LibCsMvvm.Commands;

using Catel;
using Catel.Data;
using Catel.MVVM;

using VelveTo.SalesManager;

using ObraLix.Screens.Pos;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Sales.Basket.FuelSelector
{
    /// <summary>
    /// The base class supplies the popup lifecycle used here (PopupOpened, IsClosed, DoClosePopup,
    /// OnClosed), command registration, logging helpers and the Select/Prev/Next overrides.
    /// </summary>
    public class FuelSelectorPopupViewModel : PopupListContentViewModelBase
    {
        #region Data members

        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly IAsyncExecutorFactory m_AsyncExecutorFactory;
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Set only by the purchase constructor and null in basket mode, which
        /// GenerateSelectFuelData and SetFuel use to tell the two modes apart.
        /// </summary>
        private readonly IFuelPurchase m_FuelPurchase;
        private readonly ILog m_Log;
        private readonly IGasKitStatusService m_GasKitStatusService;
        /// <summary>
        /// Set only by the basket constructor; OnClosed logs whether it is non-null to record which
        /// mode the instance ran in.
        /// </summary>
        private readonly IBasketScreen m_BasketScreen;
        /// <summary>
        /// Not readonly: it is read from the basket screen when the popup opens, not at
        /// construction, so it stays null until then and for good in purchase mode.
        /// </summary>
        private IBasket m_Basket;

        /// <summary>
        /// Property names are resolved once from lambda expressions and then used as labels in the
        /// trace output of the observers.
        /// </summary>
        private readonly string m_NameSelectedPump;
        private readonly string m_NameCurrentPump;

        #endregion

        #region Constructors, Destructors

        /// <summary>
        /// Purchase mode: the chained constructor runs first, so m_Log already exists when the
        /// trace lines below use it.
        /// </summary>
        public FuelSelectorPopupViewModel(IFuelPurchase FuelPurchase,
                                          IFuelPumpsManager FuelPumpsManager,
                                          IAsyncExecutorFactory ExecutorFactory,
                                          IDispatcherService DispatcherService,
                                          IGasKitStatusService GasKitStatusService,
                                          IGkCommandFactory GkCommandFactory,
                                          ILog Log)
            : this(FuelPumpsManager, ExecutorFactory, DispatcherService, GasKitStatusService, GkCommandFactory, Log)
        {
            Argument.IsNotNull("GkStatusService", GasKitStatusService);
            Argument.IsNotNull("FuelPurchase", FuelPurchase);

            m_FuelPurchase = FuelPurchase;

            m_Log.TraceWithTid(FormatLogMessage("IFuelPurchase .ctor"));
            // Reads m_FuelPurchase.Id, so the argument check above must come before this line.
            m_Log.TraceWithTid(FormatLogMessage("Initialized with fuel purchase {0}", m_FuelPurchase.Id));

            PopupOpened += OnOpenWithFuelPurchase;
        }

        /// <summary>
        /// Basket mode: only the screen is stored here, and its Basket and OpenFuelSelectorTask are
        /// read later, when the popup opens.
        /// </summary>
        public FuelSelectorPopupViewModel(IBasketScreen BasketScreen,
                                          IFuelPumpsManager FuelPumpsManager,
                                          IAsyncExecutorFactory ExecutorFactory,
                                          IDispatcherService DispatcherService,
                                          IGasKitStatusService GasKitStatusService,
                                          IGkCommandFactory GkCommandFactory,
                                          ILog Log)
            : this(FuelPumpsManager, ExecutorFactory, DispatcherService, GasKitStatusService, GkCommandFactory, Log)
        {
            Argument.IsNotNull("BasketScreen", BasketScreen);

            m_Log.TraceWithTid(FormatLogMessage("IBasketScreen .ctor"));

            m_BasketScreen = BasketScreen;

            PopupOpened += OnOpenWithBasket;
        }

        /// <summary>
        /// C'tor
        /// </summary>
        /// <param name="FuelPumpsManager">Fuel pump manager that manages accessing of
        /// all pumps and all asociated nozzles</param>
        /// <param name="ExecutorFactory">Async executor factory instance</param>
        /// <param name="DispatcherService">Instance to call the dispatcher of the GUI thread</param>
        /// <param name="Log">Log instance</param>
        protected FuelSelectorPopupViewModel(IFuelPumpsManager FuelPumpsManager,
                                             IAsyncExecutorFactory ExecutorFactory,
                                             IDispatcherService DispatcherService,
                                             IGasKitStatusService GasKitStatusService,
                                             IGkCommandFactory GkCommandFactory,
                                             ILog Log)
            : base(GkCommandFactory, Log)
        {
            m_NameSelectedPump = NameHelper.GetName((FuelSelectorPopupViewModel Vm) => Vm.SelectedPump);
            m_NameCurrentPump = NameHelper.GetName((FuelSelectorPopupViewModel Vm) => Vm.CurrentPump);

            Argument.IsNotNull("GkStatusService", GasKitStatusService);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);

            // m_Log is created before any other step logs, including the trace lines in both
            // public constructors that chain to this one.
            m_Log = CreateLog(Log);

            m_FuelPumpsManager = FuelPumpsManager;
            m_AsyncExecutorFactory = ExecutorFactory;
            m_DispatcherService = DispatcherService;
            m_GasKitStatusService = GasKitStatusService;

            // Starts empty; one of the Init…PumpModelHelpers methods fills it when the popup
            // opens.
            Pumps = new System.Collections.ObjectModel.ObservableCollection<FuelSelectorPumpModelHelper>();

            // The factory pairs GenerateSelectFuelData, which turns the nozzle argument into a
            // SelectFuelData snapshot, with OnSelectFuelExecute, which acts on that snapshot.
            RegisterCommand(SelectFuel = GkCommandFactory.CreateAsyncCommand<IFuelNozzle, SelectFuelData>(GenerateSelectFuelData, OnSelectFuelExecute, "SelectFuel")
                                                         .Build());

            // The WithStatus lambda wraps the command's Result in a Blocking message under the
            // Common_Select event; the two nozzle commands below do the same with their own
            // events.
            RegisterCommand(SelectPump = GkCommandFactory.CreateCommand<Id<CPump>>(OnSelectPumpExectue, "SelectPump")
                                                         .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                                           GkEvents.Common_Select,
                                                                                                           Result))
                                                         .Build());

            RegisterCommand(NextNozzle = GkCommandFactory.CreateCommand(OnNextNozzleExecuted, "NextNozzle")
                                                         .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                                           GkEvents.Common_NextItem,
                                                                                                           Result))
                                                         .Build());

            RegisterCommand(PrevNozzle = GkCommandFactory.CreateCommand(OnPrevNozzleExecuted, "PrevNozzle")
                                                         .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                                           GkEvents.Common_PrevItem,
                                                                                                           Result))
                                                         .Build());
        }

        #endregion

        #region Properties

        public IFuelNozzle CurrentNozzle
        {
            get { return GetValue<IFuelNozzle>(CurrentNozzleProperty); }
            private set { SetValue(CurrentNozzleProperty, value); }
        }

        public static readonly PropertyData CurrentNozzleProperty = RegisterProperty<FuelSelectorPopupViewModel, IFuelNozzle>(Vm => Vm.CurrentNozzle, null, null, true);

        public IFuelPump CurrentPump
        {
            get { return GetValue<IFuelPump>(CurrentPumpProperty); }
            private set { SetValue(CurrentPumpProperty, value); }
        }

        /// <summary>
        /// The change callback sends each new non-null CurrentPump to the trace log.
        /// </summary>
        public static readonly PropertyData CurrentPumpProperty = RegisterProperty<FuelSelectorPopupViewModel, IFuelPump>(Vm => Vm.CurrentPump, null, (Vm, A) => Vm.OnCurrentPumpChanged(), true);

        public string PopupStyle
        {
            // For example, 6 pumps give "Small" and 7 give "Big"; the value is computed from
            // Pumps.Count on every read.
            get
            {
                //6 pumps can be shown without scroll bar.
                if (Pumps.Count <= 6)
                    return "Small";
                
                return "Big";
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<FuelSelectorPumpModelHelper> Pumps
        {
            get { return GetValue<System.Collections.ObjectModel.ObservableCollection<FuelSelectorPumpModelHelper>>(PumpsProperty); }
            set { SetValue(PumpsProperty, value); }
        }

        public static readonly PropertyData PumpsProperty = RegisterProperty("Pumps", typeof(System.Collections.ObjectModel.ObservableCollection<FuelSelectorPumpModelHelper>));

        public FuelSelectorPumpModelHelper SelectedPump
        {
            get { return GetValue<FuelSelectorPumpModelHelper>(SelectedPumpProperty); }
            set { SetValue(SelectedPumpProperty, value); }
        }

        /// <summary>
        /// The change callback traces the newly selected pump's id.
        /// </summary>
        public static readonly PropertyData SelectedPumpProperty = RegisterProperty<FuelSelectorPopupViewModel, FuelSelectorPumpModelHelper>(Vm => Vm.SelectedPump, null, (Vm, A) => Vm.OnSelectedPumpChanged(), true);
        #endregion

        #region Commands

        /// <summary>
        /// Command to select a fuel nozzle to set it to the fuel purchase.
        /// </summary>
        public ICommand<IFuelNozzle> SelectFuel { get; private set; }

        /// <summary>
        /// Returns all needed data to select a fuel nozzle.
        /// </summary>
        /// <param name="FuelNozzle"></param>
        /// <returns></returns>
        private SelectFuelData GenerateSelectFuelData(IFuelNozzle FuelNozzle)
        {
            // A null argument, as SelectExecute passes, falls back to the nozzle currently
            // selected on SelectedPump; if no pump is selected either, nozzle stays null.
            var nozzle = FuelNozzle;

            if (nozzle == null && SelectedPump != null)
                nozzle = SelectedPump.SelectedFuelNozzle.GetVal();

            var changable = false;
            var moveable = false;

            // In basket mode both flags stay false. In purchase mode at most one of them can
            // become true, because the two helpers require opposite values of CanChangeNozzle and
            // CanMoveOrder.
            if (m_FuelPurchase != null)
            {
                changable = IsPurchaseChangable(m_FuelPurchase);
                moveable = IsPurchaseMovable(m_FuelPurchase);
            }

            // Without a nozzle these placeholder values are passed on, and SetFuel's PumpId &&
            // NozzleNum test decides whether the pair can be used.
            var pumpId = nozzle != null ? nozzle.PumpId : Id<CPump>.Invalid;
            var nozzleNum = nozzle != null ? nozzle.Num.GetVal() : Num<CNozzle>.Zero;

            // In purchase mode m_Basket is null, and in basket mode m_FuelPurchase is null;
            // SetFuel branches on which of them is set.
            return new SelectFuelData(m_Basket,
                                      m_FuelPurchase,
                                      pumpId,
                                      nozzleNum,
                                      changable,
                                      moveable);
        }

        /// <summary>
        /// Method to select a fuel nozzle to set it to the fuel purchase.
        /// </summary>
        /// <param name="NozzleData"></param>
        private Result OnSelectFuelExecute(SelectFuelData NozzleData)
        {
            // Always execute this call on GUI
            m_DispatcherService.Invoke(() => DoClosePopup());

            // The popup has already been closed above, so a failed or rejected selection still
            // closes it. IsInitialized is false only for a default-constructed SelectFuelData.
            if (!NozzleData.IsInitialized)
                return Result.Basket_NotInitialized;

            return SetFuel(NozzleData);
        }

        /// <summary>
        /// Command to select a pump
        /// </summary>
        public ICommand<Id<CPump>> SelectPump { get; private set; }

        /// <summary>
        /// Action to select a pump.
        /// </summary>
        private Result OnSelectPumpExectue(Id<CPump> PumpId)
        {
            // The pump is looked up only among the helpers shown in the popup, so a pump the
            // manager knows but the list omits gives FuelPump_NotExist.
            var pump = Pumps.FirstOrDefault(PumpModelHelper => PumpModelHelper.FuelPump.Id == PumpId);

            if (pump == null)
                return Result.FuelPump_NotExist;

            // A pump with one nozzle has nothing to choose, so pressing it confirms that nozzle at
            // once through SelectFuel, which also closes the popup.
            if (pump.Nozzles.Count == 1)
            {
                SelectFuel.Execute(pump.Nozzles[0]);
                return Result.Success;
            }

            // Pressing the pump that is already selected steps to its next nozzle instead of
            // reselecting the pump.
            if (SelectedPump == pump)
            {
                SelectedPump.SelectNextNozzle();
                return Result.Success;
            }

            // Keeps -1 when no pump was selected before; otherwise the old nozzle position carries
            // over, so moving from position 2 on one pump selects position 2 on the new pump.
            var posOfSelectedNozzle = -1;

            if (SelectedPump != null)
            {
                posOfSelectedNozzle = SelectedPump.GetSelectedNozzlePos();
                // The old pump's highlight is cleared before the new pump becomes SelectedPump, so
                // only one pump shows a selection.
                SelectedPump.HideSelection();
            }

            pump.SetSelectedNozzlePos(posOfSelectedNozzle);

            SelectedPump = pump;

            return Result.Success;
        }

        /// <summary>
        /// Command to select the next fuel nozzle at a fuel pump
        /// </summary>
        public ICommand NextNozzle { get; private set; }

        /// <summary>
        /// Command to select the previos fuel nozzle at a fuel pump
        /// </summary>
        public ICommand PrevNozzle { get; private set; }

        #endregion

        #region Overrides

        /// Detects the current used fuel pump if there is a basket screen defined.
        private void SetCurrentPump()
        {
            // Runs only in basket mode, where m_BasketScreen is set; the basket is captured as it
            // stands at open time.
            m_Basket = m_BasketScreen.Basket;

            m_Log.TraceWithTid(FormatLogMessage("Initialized with basket {0}", m_Basket.Id));

            var openFuelSelectorTask = m_BasketScreen.OpenFuelSelectorTask;

            if (openFuelSelectorTask == null)
            {
                m_Log.TraceWithTid(FormatLogMessage("openFuelSelectorTask is null"));
                return;
            }

            // The task is used once: the first open of an unfinished task takes its preferred pump
            // and marks it finished, so later opens show all pumps again.
            if (!openFuelSelectorTask.IsFinished)
            {
                CurrentPump = openFuelSelectorTask.PreferredPump;

                openFuelSelectorTask.SetFinished();

                m_Log.TraceWithTid(FormatLogMessage("Initialized with current pump {0}", CurrentPump.Id));
                return;
            }

            m_Log.Trace(FormatLogMessage("openFuelSelectorTask already finished"));
        }

        /// <summary>
        /// The order matters: SetCurrentPump must run first because InitSelectPumpModelHelpers
        /// lists only CurrentPump when it is set, and all pumps otherwise.
        /// </summary>
        private void OnOpenWithBasket(object Sender, EventArgs E)
        {
            m_Log.Trace(FormatLogMessage("OnOpenWithBasket()"));

            //Get the current pump from the BasketScreenModel object.
            SetCurrentPump();

            //Prepare the pump popup item source according to the basket screen (OnOpenWithBasket) or fuel purchase screen (OnOpenWithFuelPurchase)
            InitSelectPumpModelHelpers();

            //The current pump exists. Try to set the first taken nozzle on this pump as selected one 
            if (CurrentPump != null)
            {
                // The current pump is selected first, then its first taken nozzle, or position 0
                // if none of its nozzles is taken.
                InitSelectedPump();
                InitTakenNozzle(CurrentPump);
            }
            //The current pump does not exists. Try to select the first taken nozzle of all pumps
            else
            {
                // No preferred pump: the first pump in list order that has a taken nozzle is
                // selected.
                InitFirstTakenNozzle();
            }
        }

        private void OnOpenWithFuelPurchase(object Sender, EventArgs E)
        {
            m_Log.TraceWithTid(FormatLogMessage("OnOpenWithFuelPurchase() - IsClosed {0}", IsClosed));

            // The nozzle-change flag is tested first, so a purchase allowing both shows the change
            // list. If neither flag is set, Pumps stays as it is and the popup opens with no list
            // built.
            if (m_FuelPurchase.CanChangeNozzle.Value)
            {
                // On a new instance CurrentPump is still null here, because it is set only below,
                // so every pump from the manager is listed.
                InitSelectPumpModelHelpers();
            }
            else if (m_FuelPurchase.CanMoveOrder.Value)
            {
                InitMovePumpModelHelpers();
            }

            // The purchase's own pump becomes CurrentPump; if the manager cannot find it, the
            // popup stays without a selection.
            CurrentPump = m_FuelPumpsManager.FindItem(m_FuelPurchase.PumpId);

            if (CurrentPump == null)
                return;

            // The purchase's NozzleId is compared with nozzle numbers, and CurrentNozzle is null
            // when none of them matches.
            CurrentNozzle = CurrentPump.Nozzles.FirstOrDefault(Nozzle => Nozzle.Num.GetVal() == m_FuelPurchase.NozzleId);

            // CurrentPump is non-null at this point, so InitCurrentNozzle goes to
            // InitSelectedNozzle.
            InitCurrentNozzle();
        }

        //Unregister the popup for the next call of the popup.
        protected override void OnClosed(bool? Result)
        {
            m_Log.TraceWithTid(FormatLogMessage("OnClosed() - IsInitialized with basket = {0}", m_BasketScreen != null));

            // Both handlers are removed whatever the mode, so opening this instance again does not
            // repeat the initialization.
            PopupOpened -= OnOpenWithBasket;
            PopupOpened -= OnOpenWithFuelPurchase;

            base.OnClosed(Result);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// An existing purchase wins over the basket; if neither is set, the snapshot has nothing
        /// to act on and Basket_SelectFuelDataInvalid is returned.
        /// </summary>
        private Result SetFuel(SelectFuelData FuelSelectData)
        {
            var basket = FuelSelectData.Basket;
            var purchase = FuelSelectData.Purchase;
            var pumpId = FuelSelectData.PumpId;
            var nozzleNum = FuelSelectData.NozzleNum;
            var isPurchaseChangable = FuelSelectData.IsPurchaseChangable;
            var isPurchaseMovable = FuelSelectData.IsPurchaseMovable;

            if (purchase != null)
                return SetFuelForPurchase(purchase, isPurchaseChangable, isPurchaseMovable, pumpId, nozzleNum);

            if (basket != null)
                return SetFuelForBasket(basket, pumpId, nozzleNum);

            return Result.Basket_SelectFuelDataInvalid;
        }

        /// <summary>
        /// The pump and nozzle are checked first, then Basket.CreateFuelPurchase is called. Every
        /// failure is shown as a Blocking status under Basket_CreateFuelPurchase and also returned.
        /// </summary>
        private Result SetFuelForBasket(IBasket       Basket,
                                        Id<CPump>     PumpId,
                                        Num<CNozzle>  NozzleNum)
        {
            if (m_Log.IsTrace())
                m_Log.TraceWithTid(FormatLogMessage("SetFuelForBasket() - basket {0}", Basket.Id));

            var res = PumpId && NozzleNum ? Result.Success : Result.Basket_NotInitialized;

            if (!res)
            {
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                           GkEvents.Basket_CreateFuelPurchase,
                                                                           res));

                return res;
            }

            var subRes = Basket.CreateFuelPurchase(PumpId, NozzleNum);

            if (!subRes)
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                           GkEvents.Basket_CreateFuelPurchase,
                                                                           subRes));

            return subRes;
        }

        private Result SetFuelForPurchase(IFuelPurchase FuelPurchase,
                                          Boolean       IsPurchaseChangable,
                                          Boolean       IsPurchaseMovable,
                                          Id<CPump>     PumpId,
                                          Num<CNozzle>  NozzleNum)
        {
            // Both flags come from IsPurchaseChangable and IsPurchaseMovable, which cannot both be
            // true, so this guard refuses a snapshot built any other way.
            if (IsPurchaseChangable && IsPurchaseMovable)
                return Result.FuelPurchase_NotInitialized;

            // Here an unusable pump/nozzle pair gives Common_ParameterInvalid, while the basket
            // path uses Basket_NotInitialized.
            var res = PumpId && NozzleNum ? Result.Success : Result.Common_ParameterInvalid;

            // Changing sets a new pump and nozzle on the same purchase; failures are reported
            // under FuelPurchase_SetPumpNozzle.
            if (IsPurchaseChangable)
            {
                if (m_Log.IsTrace())
                    m_Log.Trace(FormatLogMessage("SetFuelForPurchase() - Changing fuel purchase {0}", FuelPurchase.Id));

                if (!res)
                {
                    m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                               GkEvents.FuelPurchase_SetPumpNozzle,
                                                                               res));

                    return res;
                }

                var setRes = FuelPurchase.SetPumpNozzle(PumpId, NozzleNum);

                if (!setRes)
                    m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                               GkEvents.FuelPurchase_SetPumpNozzle,
                                                                               setRes));

                return setRes;
            }

            // Any snapshot that is not changeable reaches the move path, including one with
            // neither flag set.
            if (m_Log.IsTrace())
                m_Log.Trace(FormatLogMessage("SetFuelForPurchase() - Moving fuel purchase {0}", FuelPurchase.Id));

            if (!res)
            {
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                           GkEvents.FuelPurchase_MovePumpNozzle,
                                                                           res));
                return res;
            }

            Id<CPurchase> purchaseId;
            // The id returned through purchaseId is not read afterwards; only the Result goes back
            // to the caller.
            var subRes = FuelPurchase.MovePumpNozzle(PumpId, NozzleNum, out purchaseId);

            if (!subRes)
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                           GkEvents.FuelPurchase_MovePumpNozzle,
                                                                           subRes));

            return subRes;
        }

        /// <summary>
        /// Changeable only when CanChangeNozzle is true and CanMoveOrder is false; with both true
        /// or both false, neither this nor IsPurchaseMovable holds.
        /// </summary>
        private Boolean IsPurchaseChangable(IFuelPurchase FuelPurchase)
        {
            return FuelPurchase.CanChangeNozzle.Value && !FuelPurchase.CanMoveOrder.Value;
        }

        private Boolean IsPurchaseMovable(IFuelPurchase FuelPurchase)
        {
            return !FuelPurchase.CanChangeNozzle.Value && FuelPurchase.CanMoveOrder.Value;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Executes SelectFuel with no argument, so the nozzle highlighted on SelectedPump is used.
        /// Success is returned whatever the command itself returns.
        /// </summary>
        protected override Result SelectExecute()
        {
            SelectFuel.Execute();
            return Result.Success;
        }

        private void InitCurrentNozzle()
        {
            if (CurrentPump != null)
                InitSelectedNozzle();
            else
                InitFirstTakenNozzle();
        }

        /// <summary>
        /// Pumps are scanned in list order, and the first one with a taken nozzle is selected with
        /// that nozzle. If none has one, the first pump gets position 0, and an empty list leaves
        /// SelectedPump null.
        /// </summary>
        private void InitFirstTakenNozzle()
        {
            // Search for first pump with taken nozzle
            IFuelNozzle takenNozzle;

            foreach (var vmPump in Pumps)
            {
                takenNozzle = vmPump.GetFirstTakenNozzle();

                if (takenNozzle == null)
                    continue;

                SelectedPump = vmPump;
                SelectedPump.SetSelectedNozzle(takenNozzle);
                return;
            }

            //Set the selected pump to the first pump.
            SelectedPump = Pumps.FirstOrDefault();

            if (SelectedPump == null)
                return;

            SelectedPump.SetSelectedNozzlePos(0);
        }

        /// <summary>
        /// Returns true only when a taken nozzle was found and selected. Otherwise position 0 is
        /// selected, or nothing at all if the pump is not in the list.
        /// </summary>
        private Boolean InitTakenNozzle(IFuelPump Pump)
        {
            var helper = Pumps.FirstOrDefault(Helper => Helper.FuelPump == Pump);

            if (helper == null)
                return false;

            var takenNozzle = helper.GetFirstTakenNozzle();

            if (takenNozzle != null)
            {
                helper.SetSelectedNozzle(takenNozzle);
                return true;
            }

            helper.SetSelectedNozzlePos(0);

            return false;
        }

        private void InitSelectedPump()
        {
            // SelectedPump becomes null if CurrentPump has no helper in Pumps.
            SelectedPump = Pumps.FirstOrDefault(Helper => Helper.FuelPump == CurrentPump);
        }

        private void InitSelectedNozzle()
        {
            //Set some pump to the state "Selected"
            SelectedPump = Pumps.FirstOrDefault(Helper => Helper.FuelPump == CurrentPump);
            // If CurrentPump is not in the list, no nozzle is selected. Otherwise CurrentNozzle is
            // passed on, even when it is null.
            if (SelectedPump == null)
                return;

            //Set the item to the state "Selected"
            SelectedPump.SetSelectedNozzle(CurrentNozzle);
        }

        #endregion

        /// <summary>
        /// Moves the selection to the neighbouring pump returned by Pumps.Prev and carries over the
        /// nozzle position: position 1 on the old pump becomes position 1 on the new one. The
        /// default position 0 applies when no pump was selected.
        /// </summary>
        protected override Result PrevExecute()
        {
            if (Pumps.Count == 0)
                return Result.FuelPump_NotExist;

            int posOfSelectedNozzle = 0;

            if (SelectedPump != null)
            {
                posOfSelectedNozzle = SelectedPump.GetSelectedNozzlePos();
                SelectedPump.HideSelection();
            }

            SelectedPump = Pumps.Prev(SelectedPump);

            if (SelectedPump != null)
            {
                SelectedPump.SetSelectedNozzlePos(posOfSelectedNozzle);
            }

            return Result.Success;
        }

        /// <summary>
        /// Mirrors PrevExecute, using Pumps.Next to choose the pump; an empty list returns
        /// FuelPump_NotExist before any selection changes.
        /// </summary>
        protected override Result NextExecute()
        {
            if (Pumps.Count == 0)
                return Result.FuelPump_NotExist;
            
            int posOfSelectedNozzle = 0;
            
            if (SelectedPump != null)
            {
                posOfSelectedNozzle = SelectedPump.GetSelectedNozzlePos();
                SelectedPump.HideSelection();
            }

            SelectedPump = Pumps.Next(SelectedPump);

            if (SelectedPump != null)
            {
                SelectedPump.SetSelectedNozzlePos(posOfSelectedNozzle);
            }

            return Result.Success;
        }

        /// <summary>
        /// The nozzle commands move only within SelectedPump and fail with FuelPump_NotExist when
        /// no pump is selected.
        /// </summary>
        private Result OnPrevNozzleExecuted()
        {
            if (SelectedPump == null)
                return Result.FuelPump_NotExist;

            SelectedPump.SelectPrevNozzle();

            return Result.Success;
        }

        private Result OnNextNozzleExecuted()
        {
            if (SelectedPump == null)
                return Result.FuelPump_NotExist;

            SelectedPump.SelectNextNozzle();

            return Result.Success;
        }

        private void OnSelectFuelExecuted(object Sender, TaskExecutedEventArgs<SelectFuelData, Result> E)
        {
            // Unlike the Blocking messages in SetFuel, this reports the task result at Background
            // severity under FuelPurchase_SetFuel.
            m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                       GkEvents.FuelPurchase_SetFuel,
                                                                       E.Result));
        }

        /// <summary>
        /// Asks the purchase which nozzles it may be moved to, then lists only the manager's pumps
        /// that appear in that list, in manager order. Each helper gets the whole list.
        /// </summary>
        private void InitMovePumpModelHelpers()
        {
            var availableList = new List<AvailableFuelNozzlesForMoveOrder>();
            m_FuelPurchase.GetAvailableFuelNozzlesForMoveOrder(availableList);

            // A list that is already filled is logged as a warning and then cleared, so the popup
            // never holds pumps twice.
            if (Pumps.Any())
                m_Log.WarningWithTid(FormatLogMessage("InitMovePumpModelHelpers() - already initialized with {0} Pumps", Pumps.Count));

            Pumps.Clear();
            
            foreach (var fuelPump in m_FuelPumpsManager.Items)
            {
                if (availableList.Any(Order => Order.PumpId == fuelPump.Id))
                    Pumps.Add(new FuelSelectorMoveOrderPumpModelHelper(fuelPump, availableList, m_Log.DuplicateAdd(nameof(FuelSelectorMoveOrderPumpModelHelper))));
            }
        }

        /// <summary>
        /// Lists only CurrentPump when one is set, and every pump from the manager otherwise; like
        /// the move variant, it clears any earlier list first.
        /// </summary>
        private void InitSelectPumpModelHelpers()
        {
            if (Pumps.Any())
                m_Log.WarningWithTid(FormatLogMessage("InitSelectPumpModelHelpers() - already initialized with {0} Pumps", Pumps.Count));

            Pumps.Clear();

            if (CurrentPump == null)
            {
                foreach (var fuelPump in m_FuelPumpsManager.Items)
                {
                    Pumps.Add(new FuelSelectorPumpModelHelper(fuelPump, m_Log.DuplicateAdd(nameof(FuelSelectorMoveOrderPumpModelHelper))));
                }
            }
            else
            {
                Pumps.Add(new FuelSelectorPumpModelHelper(CurrentPump, m_Log.DuplicateAdd(nameof(FuelSelectorMoveOrderPumpModelHelper))));
            }
        }

        #region Observers

        private void OnSelectedPumpChanged()
        {
            if (SelectedPump == null)
                return;

            m_Log.Trace("{0}: {1}", m_NameSelectedPump, SelectedPump.PumpId);
        }

        private void OnCurrentPumpChanged()
        {
            if (CurrentPump == null)
                return;

            m_Log.Trace("{0}: {1}", m_NameCurrentPump, CurrentPump.Id);
        }
        #endregion

        #region Data Structs

        /// <summary>
        /// Fixed snapshot of one selection, so SetFuel works on the values read when the command
        /// was invoked rather than on later changes to the view model.
        /// </summary>
        private struct SelectFuelData
        {
            public SelectFuelData(IBasket Basket,
                                  IFuelPurchase Purchase,
                                  Id<CPump> PumpId,
                                  Num<CNozzle> NozzleNum,
                                  Boolean IsPurchaseChangable,
                                  Boolean IsPurchaseMovable)
                : this()
            {
                // Only this constructor sets IsInitialized, so default(SelectFuelData) keeps it
                // false, and OnSelectFuelExecute rejects such data with Basket_NotInitialized.
                IsInitialized = true;

                this.Basket = Basket;
                this.Purchase = Purchase;
                this.PumpId = PumpId;
                this.NozzleNum = NozzleNum;
                this.IsPurchaseChangable = IsPurchaseChangable;
                this.IsPurchaseMovable = IsPurchaseMovable;
            }

            public Boolean IsInitialized { get; private set; }
            public IBasket Basket { get; private set; }
            public IFuelPurchase Purchase { get; private set; }
            public Id<CPump> PumpId { get; set; }
            public Num<CNozzle> NozzleNum { get; set; }
            public Boolean IsPurchaseChangable { get; private set; }
            public Boolean IsPurchaseMovable { get; private set; }
        }
        #endregion
    }
}
