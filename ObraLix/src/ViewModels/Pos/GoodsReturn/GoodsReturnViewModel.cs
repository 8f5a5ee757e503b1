/*
 * Drives the goods-return screen by binding to the current basket of the goods-return basket
 * manager. It exposes that basket's return data (cheques, state mode, search progress, shifts) as
 * bindable properties, and offers four async commands: find cheques by number, start a return with
 * the selected cheque, start a free return, and cancel. The constructor registers the commands and
 * subscribes to CurrentBasket changes, and each change runs InitBasket, which rebuilds or clears
 * the cheque mapper, the shift selector and the derived properties, then refreshes command
 * dependencies. Becoming visible picks up the current basket or starts async basket creation, and
 * OnClosing drops the subscription.
 */
using System;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Diagnostics;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.GoodsReturn;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.GoodsReturn.Data;
using ObraLix.ViewModels.Pos.GoodsReturn.Helpers;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.GoodsReturn
{
    /// <summary>
    /// Commands report through CoreCli.Result values, and a forbidden execution is turned into a
    /// status event specific to each command.
    /// </summary>
    public class GoodsReturnViewModel : GkViewModelBase
    {

        /// <summary>
        /// Registered properties go through GetValue/SetValue, so bound views are notified whenever
        /// InitBasket swaps or clears these values.
        /// </summary>
        public static readonly PropertyData ChequesProperty = RegisterProperty<GoodsReturnViewModel, IItemsCollectionView<IChequeData>>((GoodsReturnViewModel model) => model.Cheques);
        public static readonly PropertyData CanSetPrimaryDataProperty = RegisterProperty<GoodsReturnViewModel, IValue<CoreCli.Result>>((GoodsReturnViewModel model) => model.CanSetPrimaryData);
        public static readonly PropertyData GoodsReturnDataStateModeProperty = RegisterProperty<GoodsReturnViewModel, IValue<TStateMode>>((GoodsReturnViewModel model) => model.GoodsReturnDataStateMode);
        public static readonly PropertyData IsChequesSerchInProgressProperty = RegisterProperty<GoodsReturnViewModel, IValue<bool>>((GoodsReturnViewModel model) => model.IsChequesSerchInProgress);
        public static readonly PropertyData ShiftsProperty = RegisterProperty<GoodsReturnViewModel, IItemsCollectionView<ShiftContext>>((GoodsReturnViewModel model) => model.Shifts);

        private readonly IGoodsReturnScreen m_Screen;
        private readonly IGoodsReturnBasketManager m_GoodsReturnBasketManager;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitStatusService m_StatusService;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitUiSettings m_GasKitUiSettings;
        private readonly IItemsCollectionViewFactory m_ItemsCollectionViewFactory;
        private readonly IShiftManager m_ShiftManager;
        private readonly ISalesBasketManager m_SalesBasketManager;
        private readonly ILog m_Log;
        private readonly IExecutor<IGoodsReturnBasketManager, CreateGoodsReturnBasketRes> m_CreateGoodsReturnBasketExecutor;
        /// <summary>
        /// Wraps the basket's return cheques as IChequeData; it is replaced for each new basket and
        /// is null until the first one arrives.
        /// </summary>
        private ObservableCollectionMapper<IChequeData, ICheque> m_Cheques;
        /// <summary>
        /// Local copy of the current basket; the commands' CanExecute depends on it, so changing
        /// its Value re-evaluates them.
        /// </summary>
        private readonly EditableValue<IBasket> m_Basket = new EditableValue<IBasket>();
        /// <summary>
        /// Owned and disposed here; rebuilt for each non-null basket so it always targets
        /// m_Basket.Value.
        /// </summary>
        private GoodsReturnShiftSelector m_GoodsReturnShiftSelector;

        public GoodsReturnViewModel(IGoodsReturnScreen Screen, IGoodsReturnBasketManager GoodsReturnBasketManager, IGasKitNavigation GasKitNavigation, IGasKitStatusService StatusService, IDispatcherService DispatcherService, IGasKitUiSettings GasKitUiSettings, IGkCommandFactory CommandFactory, IAsyncExecutorFactory AsyncExecutorFactory, IItemsCollectionViewFactory ItemsCollectionViewFactory, IValueEditorFactory ValueEditorFactory, IShiftManager ShiftManager, ISalesBasketManager SalesBasketManager, ILog Log)
        {
            // The view model logs through the log returned by base.CreateLog rather than the
            // injected one directly.
            m_Log = base.CreateLog(Log);
            m_Screen = Screen;
            m_GoodsReturnBasketManager = GoodsReturnBasketManager;
            m_GasKitNavigation = GasKitNavigation;
            m_StatusService = StatusService;
            m_DispatcherService = DispatcherService;
            m_GasKitUiSettings = GasKitUiSettings;
            m_ItemsCollectionViewFactory = ItemsCollectionViewFactory;
            m_ShiftManager = ShiftManager;
            m_SalesBasketManager = SalesBasketManager;

            // The data factory snapshots the selected cheque at execution time; its CanExecute
            // dependencies are set afterwards by UpdateReturnWithChequeDependencies.
            base.RegisterCommand(this.ReturnWithCheque = CommandFactory.CreateAsyncCommand(this.ReturnWithChequeDataFactory, this.OnReturnWithChequeExecute, "ReturnWithCheque")
                .CanExecute(this.OnReturnWithChequeCanExecute,
                    (Data, Result) => this.OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.GoodsReturn_StartWithCheque))
                .Build());

            // Re-evaluated whenever m_Basket changes, since the only check is that a basket
            // exists.
            base.RegisterCommand(this.ReturnWithoutCheque = CommandFactory.CreateAsyncCommand(this.ReturnWithoutChequeDataFactory, this.OnReturnWithoutChequeExecute, "ReturnWithoutCheque")
                .CanExecute(this.OnReturnWithoutChequeCanExecute,
                    (Data, Result) => this.OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.GoodsReturn_StartWithoutCheque),
                    Depends().On(this.m_Basket))
                .Build());

            // Failures are shown as a blocking status; dependencies start with m_Basket and gain
            // ChequeNumberToSearch once a basket is set.
            base.RegisterCommand(this.FindCheques = CommandFactory.CreateAsyncCommand(this.GetFindChequesData, this.OnFindChequesExecute, "FindCheques")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_FinReturnCheques, Result))
                .CanExecute(this.OnFindChequesCanExecute,
                    (Data, Result) => this.OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.Basket_FinReturnCheques),
                    Depends().On(this.m_Basket))
                .Build());

            // Reuses ReturnWithoutChequeDataFactory because cancelling only needs the basket from
            // that data.
            base.RegisterCommand(this.CancelReturn = CommandFactory.CreateAsyncCommand(this.ReturnWithoutChequeDataFactory, this.OnCancelReturnExecute, "CancelReturn")
                .CanExecute(this.OnCancelReturnCanExecute,
                    (Data, Result) => this.OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.GoodsReturn_CancelReturn),
                    Depends().On(this.m_Basket))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.GoodsReturn_CancelReturn, Result))
                .Build());

            // Must follow the ReturnWithCheque assignment; Cheques is still null here, so the
            // command depends only on m_Basket.
            this.UpdateReturnWithChequeDependencies();
            // Created after the commands; FindCheques only starts tracking it when InitBasket sees
            // a non-null basket.
            this.ChequeNumberToSearch = new DispatcherEditableValue<string>();
            this.m_CreateGoodsReturnBasketExecutor = AsyncExecutorFactory.Create<IGoodsReturnBasketManager, CreateGoodsReturnBasketRes>(this.CreateGoodsReturnBasketProc, "CreateGoodsReturnBasket");
            // Unsubscribed in OnClosing; every later basket change flows into InitBasket.
            this.m_GoodsReturnBasketManager.CurrentBasket.ValueChanged += this.CurrentBasketOnValueChanged;
        }

        public EditableValue<string> ChequeNumberToSearch { get; private set; }

        public IValue<IBasket> Basket
        {
            get { return this.m_Basket; }
        }

        public IItemsCollectionView<IChequeData> Cheques
        {
            get { return GetValue<IItemsCollectionView<IChequeData>>(ChequesProperty); }

            private set { SetValue(ChequesProperty, value); }
        }

        public IValue<CoreCli.Result> CanSetPrimaryData
        {
            get { return GetValue<IValue<CoreCli.Result>>(CanSetPrimaryDataProperty); }

            private set { SetValue(CanSetPrimaryDataProperty, value); }
        }


        public IValue<TStateMode> GoodsReturnDataStateMode
        {
            get { return GetValue<IValue<TStateMode>>(GoodsReturnDataStateModeProperty); }

            private set { SetValue(GoodsReturnDataStateModeProperty, value); }
        }

        public IValue<bool> IsChequesSerchInProgress
        {
            get { return GetValue<IValue<bool>>(IsChequesSerchInProgressProperty); }

            private set { SetValue(IsChequesSerchInProgressProperty, value); }
        }

        /// <summary>
        /// Comes from UI settings, not from the basket, so it does not change when the basket is
        /// replaced.
        /// </summary>
        public IValue<string> ReturnFindChequeScreenHint
        {
            get { return m_GasKitUiSettings.ReturnFindChequeScreenHint; }
        }

        public IItemsCollectionView<ShiftContext> Shifts
        {
            get { return GetValue<IItemsCollectionView<ShiftContext>>(ShiftsProperty); }

            private set { SetValue(ShiftsProperty, value); }
        }

        public ICommand ReturnWithCheque { get; private set; }

        /// <summary>
        /// Starts the return on the selected cheque's own basket, and navigates to the with-cheque
        /// screen only if that call succeeded; otherwise its result is returned unchanged.
        /// </summary>
        private CoreCli.Result OnReturnWithChequeExecute(ReturnWithChequeData Data)
        {
            if (Data.ChequeData == null)
                return CoreCli.ResCode.GoodsReturn_NoCheque;

            var res = Data.ChequeData.Basket.GoodsReturnBeginByCheque(Data.ChequeId);

            if (!res)
                return res;

            // The cheque data is copied to a local so the queued navigation lambda uses this
            // cheque.
            var chequeData = Data.ChequeData;
            // Navigation is queued on the dispatcher, so the command result returns before the
            // screen switches.
            this.m_DispatcherService.BeginInvoke(() => { this.m_GasKitNavigation.Window.Pos.ReturnGoodsWithCheque(chequeData); });
            return res;
        }

        /// <summary>
        /// Only checks that a cheque is selected; whether the return can begin is decided by
        /// GoodsReturnBeginByCheque.
        /// </summary>
        private CoreCli.Result OnReturnWithChequeCanExecute(ReturnWithChequeData Arg)
        {
            if (Arg.ChequeData == null)
                return CoreCli.ResCode.GoodsReturn_ChequeNotSelected;

            return CoreCli.ResCode.Success;
        }

        /// <summary>
        /// Before a basket is initialised Cheques is null, so the data carries no cheque and
        /// CanExecute yields ChequeNotSelected.
        /// </summary>
        private ReturnWithChequeData ReturnWithChequeDataFactory()
        {
            if (this.Cheques == null)
                return new ReturnWithChequeData(null);
            return new ReturnWithChequeData(this.Cheques.Selected);
        }

        public ICommand ReturnWithoutCheque { get; private set; }

        /// <summary>
        /// A null basket here is treated as unexpected and flagged through TraceEx.Fail before
        /// returning Basket_UnknownBasket.
        /// </summary>
        private CoreCli.Result OnReturnWithoutChequeExecute(ReturnWithoutChequeData Data)
        {
            if (Data.Basket == null)
            {
                TraceEx.Fail("Basket is null");
                return CoreCli.ResCode.Basket_UnknownBasket;
            }

            // A free return begins on the screen's basket itself; navigation happens only if this
            // succeeds.
            var res = Data.Basket.GoodsReturnBeginFree();

            if (!res)
                return res;

            this.m_DispatcherService.BeginInvoke(() => { this.m_GasKitNavigation.Window.Pos.ReturnGoodsWithoutCheque(Data.Basket); });
            return res;
        }

        private CoreCli.Result OnReturnWithoutChequeCanExecute(ReturnWithoutChequeData Arg)
        {
            if (Arg.Basket == null)
                return CoreCli.ResCode.Basket_UnknownBasket;

            return CoreCli.ResCode.Success;
        }

        /// <summary>
        /// Shared by ReturnWithoutCheque and CancelReturn; both read only the basket from this
        /// data.
        /// </summary>
        private ReturnWithoutChequeData ReturnWithoutChequeDataFactory()
        {
            return new ReturnWithoutChequeData(this.m_Basket.Value, TStateMode.STMReturnByCheque);
        }

        public ICommand FindCheques { get; private set; }

        /// <summary>
        /// The search text must parse as an unsigned integer: "1234" gives id 1234, while "", "abc"
        /// or "-5" leave the id Invalid, so CanExecute returns Args_Invalid.
        /// </summary>
        private FindChequesData GetFindChequesData()
        {
            var id = Id<CCheque>.Invalid;
            uint checkNumber;
            if (uint.TryParse(ChequeNumberToSearch.Value, out checkNumber))
                id = new Id<CCheque>(checkNumber);

            return new FindChequesData(this.m_Basket.Value, id);
        }

        /// <summary>
        /// Traces the basket and cheque id when tracing is on, clears any shift selection, then
        /// asks the basket to search using the cheque id as primary data.
        /// </summary>
        private CoreCli.Result OnFindChequesExecute(FindChequesData Data)
        {
            if (Data.Basket == null)
                return CoreCli.ResCode.Basket_UnknownBasket;

            if (Logs.IsTrace(this.m_Log))
                PrefixExt.Trace(this.m_Log, LogId.MakePrefix(Data.Basket.Id), "FindCheque: {0}", LogId.MakeTag(Data.ChequeId));

            // Queued on the dispatcher, so the shift may be unselected after the search call below
            // has already started.
            this.m_DispatcherService.BeginInvoke(() => { this.m_GoodsReturnShiftSelector.UnselectShift(); });

            return Data.Basket.SetPurchaseGoodsReturnPrimaryData(Data.ChequeId);
        }

        private CoreCli.Result OnFindChequesCanExecute(FindChequesData Arg)
        {
            if (Arg.Basket == null)
                return CoreCli.ResCode.Basket_UnknownBasket;

            if (!Arg.ChequeId.IsValid)
                return CoreCli.ResCode.Args_Invalid;

            return CoreCli.ResCode.Success;
        }

        /// <summary>
        /// Runs on the async executor; the basket id from the out parameter is returned with the
        /// result for the completion handler.
        /// </summary>
        private CreateGoodsReturnBasketRes CreateGoodsReturnBasketProc(IGoodsReturnBasketManager BasketManager)
        {
            Id<CBasket> basketId;
            var res = BasketManager.CreateGoodsReturnBasket(out basketId, "");
            return new CreateGoodsReturnBasketRes(res, basketId);
        }

        /// <summary>
        /// Only failures are reported, as a blocking status; a successful creation shows nothing
        /// here.
        /// </summary>
        private void OnCreateGoodsReturnBasketExecuted(object Sender, TaskExecutedEventArgs<IGoodsReturnBasketManager, CreateGoodsReturnBasketRes> Args)
        {
            var res = Args.Result.Res;
            if (!res)
                this.m_StatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsReturn_CreateBasket, res));
        }

        public ICommand CancelReturn { get; private set; }

        /// <summary>
        /// Closes the return basket and, only on success, queues navigation back to the main Pos
        /// screen.
        /// </summary>
        private CoreCli.Result OnCancelReturnExecute(ReturnWithoutChequeData Arg)
        {
            if (Arg.Basket == null)
                return CoreCli.ResCode.Basket_UnknownBasket;

            var res = Arg.Basket.Close();
            if (res)
            {
                this.m_DispatcherService.BeginInvoke(() => { this.m_GasKitNavigation.Window.Pos.Pos(); });
            }
            return res;
        }

        private CoreCli.Result OnCancelReturnCanExecute(ReturnWithoutChequeData Arg)
        {
            if (Arg.Basket == null)
                return CoreCli.ResCode.Basket_UnknownBasket;

            return CoreCli.ResCode.Success;
        }

        /// <summary>
        /// Reuses an existing current basket; basket creation starts only if m_Basket is still null
        /// after that.
        /// </summary>
        public override void InitializeOnVisible()
        {
            base.InitializeOnVisible();

            var basket = this.m_GoodsReturnBasketManager.CurrentBasket.Value;
            if (basket != null)
            {
                this.InitBasket(basket);
            }

            if (this.m_Basket.Value == null)
            {
                this.m_CreateGoodsReturnBasketExecutor.Run(this.m_GoodsReturnBasketManager, this.OnCreateGoodsReturnBasketExecuted, true);
            }
        }

        /// <summary>
        /// Without a basket the search text is not a dependency, since CanExecute fails on the
        /// missing basket anyway.
        /// </summary>
        private void UpdateFindChequesDependencies()
        {
            var deps = this.m_Basket.Value == null ? Depends().On(m_Basket) : Depends().On(m_Basket).On(this.ChequeNumberToSearch);
            this.FindCheques.UpdateCanExecuteDepends(deps);
        }

        /// <summary>
        /// Once Cheques exists, the command also re-evaluates when its Selected item changes.
        /// </summary>
        private void UpdateReturnWithChequeDependencies()
        {
            var deps = this.Cheques == null
                ? Depends().On(this.m_Basket)
                : Depends().On(this.m_Basket).On(this.Cheques, X => X.Selected);

            this.ReturnWithCheque.UpdateCanExecuteDepends(deps);
        }

        /// <summary>
        /// Called for every basket change, including null; each non-null basket disposes and
        /// rebuilds the mapper, cheque view and shift selector so nothing refers to the previous
        /// basket.
        /// </summary>
        private void InitBasket(IBasket Basket)
        {
            this.m_Basket.Value = Basket;

            // With no basket, owned helpers are disposed and every bound property is cleared so
            // views show nothing.
            if (this.m_Basket.Value == null)
            {
                DestroyDisposable(this.m_Cheques);
                DestroyDisposable(this.m_GoodsReturnShiftSelector);

                CanSetPrimaryData = null;
                GoodsReturnDataStateMode = null;
                IsChequesSerchInProgress = null;
                Cheques = null;
                this.Shifts = null;

                // Dependencies must be reset after clearing, otherwise commands would still track
                // the disposed Cheques view.
                this.UpdateReturnWithChequeDependencies();
                this.UpdateFindChequesDependencies();
                
                return;
            }
            
            // The previous mapper is disposed before a new one is registered, keeping only one
            // mapper alive.
            DestroyDisposable(this.m_Cheques);

            // Each basket cheque is wrapped in BasketChequeData built from its ChequeReturnData,
            // the basket and a duplicated log.
            RegisterDisposable(
                this.m_Cheques = new ObservableCollectionMapper<IChequeData, ICheque>(this.GetBasket().ReturnData.Cheques, Cheque => new BasketChequeData(Cheque.ChequeReturnData, this.GetBasket(), this.m_Log.DuplicateAdd("BasketChequeData"))));

            CanSetPrimaryData = this.GetBasket().ReturnData.CanSetPrimaryData;
            GoodsReturnDataStateMode = this.GetBasket().ReturnData.GoodsReturnDataStateMode;
            IsChequesSerchInProgress = this.GetBasket().ReturnData.IsChequesSerchInProgress;
            // Selection is bound to the basket's SelectedChequeId by ChequeId; choosing an item
            // calls GoodsReturnSelectCheque with its id, one call at a time in async mode.
            Cheques =
                this.m_ItemsCollectionViewFactory.Create(this.m_Cheques, this.GetBasket().ReturnData.SelectedChequeId, Data => Data.ChequeId, Id => this.GetBasket().GoodsReturnSelectCheque(Id), "SelectCheque")
                    .Async(EditorAsyncMode.Single)
                    .Build();

            DestroyDisposable(this.m_GoodsReturnShiftSelector);
            // The selector receives a callback that clears the cheque search text.
            RegisterDisposable(
                this.m_GoodsReturnShiftSelector = new GoodsReturnShiftSelector(this.m_Basket.Value, this.m_ShiftManager, this.m_SalesBasketManager, this.m_ItemsCollectionViewFactory, this.m_DispatcherService,
                                                                               () => this.ChequeNumberToSearch.Value = string.Empty));
            // Shifts is taken from the new selector so the view binds to the one that is alive.
            this.Shifts = this.m_GoodsReturnShiftSelector.Shifts;

            // Run last, after Cheques is replaced, so the dependencies point at the new view.
            this.UpdateReturnWithChequeDependencies();
            this.UpdateFindChequesDependencies();
        }

        private IBasket GetBasket()
        {
            var basket = this.m_Basket.Value;
            return basket;
        }

        /// <summary>
        /// Ignores the event arguments and reads CurrentBasket again, so a null value clears the
        /// screen.
        /// </summary>
        private void CurrentBasketOnValueChanged(object Sender, EventArgs Args)
        {
            this.InitBasket(this.m_GoodsReturnBasketManager.CurrentBasket.Value);
        }

        /// <summary>
        /// Removing the handler stops basket changes from reaching this view model after it closes.
        /// </summary>
        protected override void OnClosing()
        {
            base.OnClosing();

            this.m_GoodsReturnBasketManager.CurrentBasket.ValueChanged -= this.CurrentBasketOnValueChanged;
        }
    }
}
