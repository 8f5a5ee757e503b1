/*
 * Backs the screen for returning goods without a cheque. It takes its basket from the screen and
 * shows the basket's return purchases as editable rows. It also exposes commands to add and remove
 * goods, set the purchase date, scan additional storno information, print the storno cheque and
 * cancel the return. Each command is built from a data factory, a can-execute check that is re-run
 * when its listed dependencies change, and an execute step, with a status message describing the
 * result. The constructor subscribes to the basket's IsActive value and opens the goods return
 * window when the basket turns inactive; OnClosing removes that subscription.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Diagnostics;
using CoreCs.Services;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using LibCsMvvm.Commands;
using ObraLix.Localization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.TheChief;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.GoodsReturn;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.GoodsReturn.Data;
using ObraLix.ViewModels.Pos.GoodsReturn.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket;
using CliResult = CoreCli.Result;

namespace ObraLix.ViewModels.Pos.GoodsReturn
{
    /// <summary>
    /// Several helpers read fields in the constructor, so those fields must be assigned before the
    /// helpers are built.
    /// </summary>
    public class GoodsReturnWithoutChequeViewModel : GkViewModelBase
    {
        #region Inner types

        /// <summary>
        /// Argument for the RemoveGoods command. It holds the row that was selected when the
        /// command data was created, so later selection changes do not alter what the command works
        /// on.
        /// </summary>
        public class GoodsData
        {
            /// <summary>
            /// The context may be null when nothing is selected; OnRemoveGoodsCanExecute rejects
            /// that case.
            /// </summary>
            public GoodsData(GoodsFreeReturnDataContext GoodsContex)
            {
                Context = GoodsContex;
            }

            public GoodsFreeReturnDataContext Context { get; private set; }
        }

        #endregion //Inner types
        #region Fields

        /// <summary>
        /// Written by the pay-mode mapper built in the constructor, not by the screen, and exposed
        /// read-only through CurrentPayMode.
        /// </summary>
        private readonly EditableValue<IPayMode> m_CurrentPayMode;
        private readonly IBasket m_Basket;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitUiSettings m_GasKitUiSettings;
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_BackgroundMeasurableEditorWithStatusFactory;
        private readonly IItemsCollectionViewFactory m_ItemsCollectionViewFactory;
        private readonly IShiftManager m_ShiftManager;
        private readonly ISalesBasketManager m_SalesBasketManager;
        private readonly IExecutorWithStatusFactory m_ExecutorWithStatusFactory;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IUIEnumLocalizator 	m_UiEnumLocalizator;
        private readonly IShowMessageBox m_ShowMessageBox;
        private readonly ILog m_Log;
        /// <summary>
        /// Backing store for the ChequeDateToSearch editor; OnSetChequeDate is its only writer
        /// here.
        /// </summary>
        private readonly DispatcherEditableValue<DateTime?> m_ChequeDateToSearch;

        /// <summary>
        /// Keeps one row context per purchase in the basket's return data; it is registered for
        /// disposal together with the view model.
        /// </summary>
        private readonly ObservableCollectionMapper<GoodsFreeReturnDataContext, IPurchase> m_GoodsMapper;
        /// <summary>
        /// Changed only through SelectedGoods, which also rewires the RemoveGoods dependencies.
        /// </summary>
        private GoodsFreeReturnDataContext m_SelectedGoods;
        private GoodsReturnShiftSelector m_GoodsReturnShiftSelector;
        private readonly BasketChequesProcessingHelper m_BasketChequesProcessingHelper;

        /// <summary>
        /// Created near the end of the constructor, after the basket field it reads has been set.
        /// </summary>
        private IBasketNotificationsHandler m_BasketNotificationsHandler;

        #endregion //Fields
        #region .ctor()

        public GoodsReturnWithoutChequeViewModel(
            IGoodsReturnWithoutChequeScreen Screen,
            IGkValueEditorFactory ValueEditorFactory,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGasKitUiSettings GasKitUiSettings,
            IBackgroundMeasurableEditorWithStatusFactory BackgroundMeasurableEditorWithStatusFactory,
            IGkCommandFactory CommandFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IShiftManager ShiftManager,
            ISalesBasketManager SalesBasketManager,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            IFiscalRegManager FiscalRegManager,
            IPayModeManager PayModeManager,
            IUIEnumLocalizator UiEnumLocalizator,
            IShowMessageBox ShowMessageBox,
            IBasketNotificationsHandlerFactory BasketNotificationsHandlerFactory,
            ILog Log
        )
        {
            #region Arguments check.

            // Catel throws ArgumentNullException for a null argument, so construction stops before
            // any field is assigned or any event is subscribed.
            Catel.Argument.IsNotNull("Screen", Screen);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("BackgroundMeasurableEditorWithStatusFactory", BackgroundMeasurableEditorWithStatusFactory);
            Catel.Argument.IsNotNull("CommandFactory", CommandFactory);
            Catel.Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
            Catel.Argument.IsNotNull("Log", Log);

            #endregion //Arguments check.

            m_CurrentPayMode = new EditableValue<IPayMode>();
            m_Basket = Screen.Basket;
            // Subscribed here and removed in OnClosing; without that removal the basket would keep
            // calling into a closed view model.
            m_Basket.IsActive.ValueChanged += IsActiveOnValueChanged;
            m_DispatcherService = DispatcherService;
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitUiSettings = GasKitUiSettings;
            m_BackgroundMeasurableEditorWithStatusFactory = BackgroundMeasurableEditorWithStatusFactory;
            m_ItemsCollectionViewFactory = ItemsCollectionViewFactory;
            m_ShiftManager = ShiftManager;
            m_SalesBasketManager = SalesBasketManager;
            m_ExecutorWithStatusFactory = ExecutorWithStatusFactory;
            m_FiscalRegManager = FiscalRegManager;
            m_UiEnumLocalizator = UiEnumLocalizator;
            m_ShowMessageBox = ShowMessageBox;
            m_Log = CreateLog(Log);

            // The editor below writes through OnSetChequeDate into this value, and the
            // SetPurchaseDate command reads it back through the editor.
            m_ChequeDateToSearch = new DispatcherEditableValue<DateTime?>();

            ChequeDateToSearch = ValueEditorFactory.Create(m_ChequeDateToSearch, OnSetChequeDate).Build();
            // Holds the basket's own sum object rather than a copy of its amount, so it is not
            // recomputed here.
            TotalChequeSum = m_Basket.ReturnData.TotalRealSum;

            // CreateGoodsFreeReturnDataContext reads the log, basket and factory fields, which are
            // all assigned above. This matters if the mapper converts existing purchases as soon
            // as it is created.
            RegisterDisposable(m_GoodsMapper = 
                new ObservableCollectionMapper<GoodsFreeReturnDataContext, IPurchase>(
                    m_Basket.ReturnData.Purchases,
                    CreateGoodsFreeReturnDataContext
                )
            );
            // The data factory captures the basket. The can-execute check is re-run whenever
            // CanPrintStornoCheque changes, and a refused run is reported under
            // GoodsReturn_PrintCheque.
            RegisterCommand(
                PrintCheque = CommandFactory.CreateAsyncCommand(() => new PrintChequeData(m_Basket), OnPrintChequeExecute, "PrintCheque")
                    .CanExecute(OnPrintChequeCanExecute,
                        (Data, Result) => OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.GoodsReturn_PrintCheque),
                        Depends().On(m_Basket.CanPrintStornoCheque)                        
                    )
                    .WithStatus(
                        Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsReturn_PrintCheque, Result)
                    )
                    .Build()
            );
            // A synchronous command with no data object. Its check reads CanAddGoodsPurchase
            // directly and is re-run when that value changes.
            RegisterCommand(
                AddGoods = 
                    CommandFactory.CreateCommand(OnAddGoodsExecute, "AddGoods")
                        .CanExecute(OnAddGoodsCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.GoodsReturn_AddGoods),
                            Depends().On(m_Basket.CanAddGoodsPurchase))
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                            GkEvents.GoodsReturn_AddGoods, Result))
                        .Build()
            );
            // Starts with an empty dependency set because nothing is selected yet. The
            // SelectedGoods setter replaces it with the selected row's CanRemove value.
            RegisterCommand(
                RemoveGoods =
                    CommandFactory.CreateAsyncCommand(RemoveGoodsDataFactory, OnRemoveGoodsExecute, "RemoveGoods")
                        .CanExecute(OnRemoveGoodsCanExecute,
                                    (Data, Result) => OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.GoodsReturn_RemoveGoods),
                                    Depends()
                                    )
                        .WithStatus(
                                    Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsReturn_RemoveGoods, Result)
                                   )
                        .Build()
            );
            // Re-evaluated when either the date editor or the basket's IsActive changes, which are
            // the two inputs of OnSetPurchaseDateCanExecute.
            RegisterCommand(
                SetPurchaseDate =
                    CommandFactory.CreateAsyncCommand(PurchaseDateDataFactory, OnSetPurchaseDateExecute, "SetPurchaseDate")
                        .CanExecute(OnSetPurchaseDateCanExecute,
                                    (Data, Result) => OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.GoodsReturn_SetPurchaseDate),
                                    Depends().On(ChequeDateToSearch).On(m_Basket.IsActive)
                                    )
                        .WithStatus(
                                    Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsReturn_SetPurchaseDate, Result)
                                   )
                        .Build()
             );
            // Unlike the other commands, its status uses Background severity and the
            // GoodsReturn_CancelReturn event. A refused run is reported under
            // GoodsReturn_CancelReturnWithoutCheque.
            RegisterCommand(
                CancelReturn =
                    CommandFactory.CreateAsyncCommand(ReturnWithoutChequeDataFactory, OnCancelDocumentExecute, "CancelReturnWithoutCheque")
                        .CanExecute(OnCancelReturnCanExecute,
                                    (Data, Result) => OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.GoodsReturn_CancelReturnWithoutCheque),
                                    Depends().On(m_Basket.CanCloseBasket))
                        .WithStatus(
                                    Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.GoodsReturn_CancelReturn, Result)
                                   )
                        .Build()
            );
            // The check is re-run when CanScanStornoAddInfo changes. The basket does the scan
            // itself in OnStornoAddInfoExecute.
            RegisterCommand(
                ScanStornoAddInfo =
                    CommandFactory.CreateAsyncCommand(() => new ScanStornoAddInfoData(m_Basket), OnStornoAddInfoExecute, "ScanStornoAddInfo")
                        .CanExecute(OnStornoAddInfoCanExecute,
                                    (Data, Result) => OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.GoodsReturn_StornoAddInfo),
                                    Depends().On(m_Basket.CanScanStornoAddInfo)
                                   )
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsReturn_StornoAddInfo, Result)
                                    )
                        .Build()
            );

            // Must be created before Shifts is assigned below, because Shifts is taken from it.
            RegisterDisposable(
                               m_GoodsReturnShiftSelector = new GoodsReturnShiftSelector(m_Basket,
                                                                                         m_ShiftManager,
                                                                                         m_SalesBasketManager,
                                                                                         m_ItemsCollectionViewFactory,
                                                                                         m_DispatcherService)
                              );
            // Handles the cheques listed in the return data's PrintedCheques and gets its own
            // named child of this view model's log.
            RegisterDisposable(
                               m_BasketChequesProcessingHelper = new BasketChequesProcessingHelper(
                                                                                                   m_Basket,
                                                                                                   m_Basket.ReturnData.PrintedCheques,
                                                                                                   m_ExecutorWithStatusFactory,
                                                                                                   m_FiscalRegManager,
                                                                                                   m_UiEnumLocalizator,
                                                                                                   m_ShowMessageBox,
                                                                                                   m_Log.DuplicateAdd("BasketChequesProcessingHelper")
                                                                                                  )
            );

            // Shares the selector's shift view instead of building a separate one.
            Shifts = m_GoodsReturnShiftSelector.Shifts;

            // Связываем выбранное значение из админки и редактор
            RegisterDisposable(
                               new ItemsCollectionBasedItemMapper<IPayMode, CPayMode>(
                                                                                      m_Basket.DefaultPayMode,
                                                                                      NullPayMode.Instance,
                                                                                      PayMode => m_CurrentPayMode.Value = PayMode,
                                                                                      PayModeManager
                                                                                     )
            );

            // Uses the Basket property, which returns m_Basket, so it must run after that field is
            // set.
            RegisterDisposable(
                               m_BasketNotificationsHandler = BasketNotificationsHandlerFactory.Create(Basket, m_Log)
                              );

            #region Update basket notification. [TASK 71581.253567]
            
            // Runs once at the end of construction so notifications reflect the basket state as it
            // is when the screen opens.
            m_BasketNotificationsHandler.UpdateNotificationPresentation();

            #endregion //Update basket notification. [TASK 71581.253567]
        }

        #endregion //.ctor()
        #region Properties

        /// <summary>
        /// Read-only view of the pay mode set by the mapper; the screen cannot write to it.
        /// </summary>
        public IValue<IPayMode> CurrentPayMode
        {
            get { return m_CurrentPayMode; }
        }

        public IBasket Basket
        {
            get { return m_Basket; }
        }

        public IValueEditor<DateTime?> ChequeDateToSearch { get; private set; }

        public ISum TotalChequeSum { get; private set; }

        /// <summary>
        /// Returns the mapper itself, which is an ObservableCollection, so rows appear and
        /// disappear as purchases are added to or removed from the basket.
        /// </summary>
        public ObservableCollection<GoodsFreeReturnDataContext> Goods
        {
            get { return m_GoodsMapper; }
        }

        public IValue<bool> IsBasketActive
        {
            get { return m_Basket.IsActive; }
        }

        /// <summary>
        /// Stored without a null check, because null means no row is selected.
        /// </summary>
        public GoodsFreeReturnDataContext SelectedGoods
        {
            get { return m_SelectedGoods; }
            set
            {
                m_SelectedGoods = value;
                // Switching the dependency source keeps RemoveGoods's can-execute state following
                // the row currently selected. For example, selecting a row whose CanRemove later
                // changes refreshes the command, while clearing the selection leaves it with no
                // dependency.
                RemoveGoods.UpdateCanExecuteDepends((m_SelectedGoods == null
                                                    ? Depends()
                                                    : Depends().On(m_SelectedGoods.GoodsPurchase.CanRemove))
                                                    );
            }
        }
        
        public ICommand AddGoods { get; private set; }

        public ICommand PrintCheque { get; private set; }

        public ICommand RemoveGoods { get; private set; }

        public ICommand CancelReturn { get; private set; }

        public ICommand SetPurchaseDate { get; private set; }

        public ICommand ScanStornoAddInfo { get; private set; }

        /// <summary>
        /// A pass-through to the basket's return data; ScanStornoAddInfo is how it gets filled
        /// here.
        /// </summary>
        public IValue<string> StornoAddInfo
        {
            get { return m_Basket.ReturnData.StornoAddInfo; }
        }

        public IValue<bool> IsNeedStornoAddInfo
        {
            get { return m_Basket.IsNeedStornoAddInfo; }
        }

        /// <summary>
        /// Hint text taken from UI settings and passed to the screen unchanged.
        /// </summary>
        public IValue<string> FreeReturnChequeScreenHint
        {
            get { return m_GasKitUiSettings.FreeReturnChequeScreenHint; }
        }


        public IItemsCollectionView<ShiftContext> Shifts { get; private set; }

        #endregion //Properties
        #region Cmds ACANs

        #region ChequeDate
        
        /// <summary>
        /// Checks run in order, so an inactive basket is reported before a missing date. For
        /// example, an active basket with no date gives GoodsReturn_WithoutChequeDate, and an
        /// active basket with a date gives Ok.
        /// </summary>
        private CliResult OnSetPurchaseDateCanExecute(ChequeDateData Arg)
        {
            if (!Arg.IsActive)
            {
                return ResCodes.GoodsReturn_InactiveBasket;
            }

            return ChequeDateToSearch.Value != null ? ResCodes.Ok : ResCodes.GoodsReturn_WithoutChequeDate;
        }
        
        private CliResult OnSetPurchaseDateExecute(ChequeDateData ChequeDateData)
        {
            // No cheque backs this return, so an invalid cheque id is passed and only the date
            // drives the basket's primary return data.
            return m_Basket.SetPurchaseGoodsReturnPrimaryData(Id<CCheque>.Invalid, ChequeDateData.Date);
        }

        private ChequeDateData PurchaseDateDataFactory()
        {
            // Reads the editor value and IsActive together, so the check and the execution see the
            // same pair.
            return new ChequeDateData(ChequeDateToSearch.Value, m_Basket.IsActive.Value);
        } 
        #endregion //ChequeDate

        #region RemoveGoods

        private CliResult OnRemoveGoodsCanExecute(GoodsData Arg)
        {
            // A null Context means nothing was selected when the data was created. Otherwise the
            // selected row's own CanRemove value decides.
            if (Arg.Context != null) return Arg.Context.GoodsPurchase.CanRemove.Value;

            return ResCodes.GkVM_InvalidArguments;
        }

        private CliResult OnRemoveGoodsExecute(GoodsData Arg)
        {
            // Removes by purchase id, and expects Context to be set, which is the case the
            // can-execute check lets through.
            return m_Basket.RemovePurchase(Arg.Context.PurchaseId);
        }

        private GoodsData RemoveGoodsDataFactory()
        {
            return new GoodsData(SelectedGoods);
        }

        #endregion //RemoveGoods

        /// <summary>
        /// Accepts any value, including null, and always reports Ok. Validation of the date is left
        /// to the SetPurchaseDate check.
        /// </summary>
        private CliResult OnSetChequeDate(DateTime? Time)
        {
            m_ChequeDateToSearch.Value = Time;
            return ResCodes.Ok;
        }

        /// <summary>
        /// Row factory for the goods mapper. It returns null, logs a warning if warnings are
        /// enabled and fails a trace assertion in three cases: the purchase is null, the purchase
        /// is not a goods purchase, or its goods id is missing from AvailableGoods.
        /// </summary>
        private GoodsFreeReturnDataContext CreateGoodsFreeReturnDataContext(IPurchase Purchase)
        {
            if (Purchase == null)
            {
                if (Logs.IsWarning(m_Log))
                {
                    Logs.Warning(m_Log, "CreateGoodsFreeReturnDataContext() - purchase is null");
                }
                TraceEx.Fail("CreateGoodsFreeReturnDataContext() - purchase is null");
                return null;
            }

            if (!(Purchase is IGoodsPurchase))
            {
                if (Logs.IsWarning(m_Log))
                {
                    Logs.Warning(m_Log, @"CreateGoodsFreeReturnDataContext() - {0} is not goods purchase", LogId.MakeTag(Purchase.Id));
                }
                TraceEx.Fail(@"CreateGoodsFreeReturnDataContext() - {0} is not goods purchase", LogId.MakeTag(Purchase.Id));
                return null;
            }

            var goodPurchase = (IGoodsPurchase) Purchase;

            // Finds the matching goods by the purchase's return GoodsId. If several entries share
            // that id, FirstOrDefault takes the first one, and its ReturnPrices feed the row.
            var goodsData = m_Basket.ReturnData.AvailableGoods.FirstOrDefault(Data => Data.Id.Equals(goodPurchase.ReturnData.GoodsId.Value));
            if (goodsData == null)
            {
                if (Logs.IsWarning(m_Log))
                {
                    Logs.Warning(m_Log, @"CreateGoodsFreeReturnDataContext() - Cant find IGoodsDescriptionData with same goods Id for purchase {0}", LogId.MakeTag(Purchase.Id));
                }
                TraceEx.Fail(@"CreateGoodsFreeReturnDataContext() - Cant find IGoodsDescriptionData with same goods Id for purchase {0}", LogId.MakeTag(Purchase.Id));
                return null;
            }

            // Each row gets its own basket purchase data wrapper, while the basket, purchase and
            // shared factories are passed in by reference.
            return new GoodsFreeReturnDataContext(new BasketGoodsPurchaseData(goodPurchase, m_Basket),
                                                  m_Basket,
                                                  goodPurchase,
                                                  goodsData.ReturnPrices,
                                                  m_BackgroundMeasurableEditorWithStatusFactory,
                                                  m_ItemsCollectionViewFactory,
                                                  m_DispatcherService);

        }

        #region PrintCheque

        private CliResult OnPrintChequeCanExecute(PrintChequeData Data)
        {
            // Decided by the value captured in PrintChequeData, which the command re-checks when
            // the basket's CanPrintStornoCheque changes.
            return Data.CanPrintStorno;
        }

        private CliResult OnPrintChequeExecute(PrintChequeData Data)
        {
            // Runs on the basket held in the data object, not through the field, so it uses the
            // basket that was captured when the data was created.
            return Data.Basket.PrintStornoCheque();
        }

        #endregion

        #region AddGoods

        private CliResult OnAddGoodsCanExecute()
        {
            // Read live from the basket, since this command has no data object.
            return m_Basket.CanAddGoodsPurchase.Value;
        }

        private CliResult OnAddGoodsExecute()
        {
            // Opens the modal goods selector for this basket. Rows come back through the basket's
            // purchases and the mapper, not through this call's result.
            return m_GasKitNavigation.Modal.Pos.ReturnGoodsSelector(m_Basket);
        }
        #endregion //AddGoods

        #region Cancel


        private ReturnWithoutChequeData ReturnWithoutChequeDataFactory()
        {
            // Captures the basket together with the current state mode of its return data when the
            // command is invoked.
            return new ReturnWithoutChequeData(m_Basket, m_Basket.ReturnData.GoodsReturnDataStateMode.Value);
        }

        private CliResult OnCancelDocumentExecute(ReturnWithoutChequeData Arg)
        {
            // A null basket is rejected in both the check and the execution. Otherwise closing is
            // delegated to the basket.
            if (Arg.Basket == null) return ResCodes.GkVM_InvalidArguments;

            return Arg.Basket.Close();
        }

        private CliResult OnCancelReturnCanExecute(ReturnWithoutChequeData Arg)
        {
            if (Arg.Basket == null) return ResCodes.GkVM_InvalidArguments;

            // The same CanCloseBasket value this command's dependencies listen to.
            return Arg.Basket.CanCloseBasket.Value;
        }
        #endregion //Cancel

        #region ActiveBasket changed

        /// <summary>
        /// Reacts only when IsActive becomes false, for example after the basket is closed, and
        /// moves to the goods return window. A change to true does nothing.
        /// </summary>
        private void IsActiveOnValueChanged(object Sender, EventArgs Args)
        {
            if (!m_Basket.IsActive.Value)
            {
                m_GasKitNavigation.Window.Pos.GoodsReturn(); 
            }
        }

        #endregion //ActiveBasket changed

        #region ScanStornoAddInfo

        private CliResult OnStornoAddInfoCanExecute(ScanStornoAddInfoData Data)
        {
            // Uses the value captured in the data object rather than reading the basket again.
            return Data.CanStornoAddInfo;
        }

        private CliResult OnStornoAddInfoExecute(ScanStornoAddInfoData Data)
        {
            // Runs on the basket held in the data object, so the scan targets the basket captured
            // at invocation.
            return Data.Basket.ScanStornoAddInfo();
        }

        #endregion

        #endregion Cmds ACANs
        #region Close

        protected override void OnClosing()
        {
            // Unsubscribes before base closing so a later IsActive change cannot navigate from a
            // view model that is already closing.
            m_Basket.IsActive.ValueChanged -= IsActiveOnValueChanged;
            base.OnClosing();
        }

        #endregion Close
    }
}
