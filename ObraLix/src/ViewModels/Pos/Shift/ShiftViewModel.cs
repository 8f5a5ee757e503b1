/*
 * View model for the shift screen. It exposes the shift manager's live state, commands to open and
 * close the shift, stop service on terminals and set an operator's in-shift status, and a sorted,
 * aggregated list of shift problems whose selection drives navigation to a resolver screen. The
 * constructor subscribes to the manager's shift-opening, shift-closing and shift-opened values,
 * and also to its can-close value. Those handlers push and pop please-wait statuses, refresh the
 * comment-enabled flag and start or stop a one-second timer that recomputes the open duration.
 * OnClosed removes those subscriptions, pops any wait status still pushed and stops the timer. It
 * then shows the licence support alarm only if a shift was opened successfully while this view
 * model was alive.
 */
using GkResCodes = CoreCli.ResCode;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Threading;
using Catel;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ProblemStatusManager;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Localization;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.TheChief;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.Services.StartingScreen;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Problem;
using ObraLix.ViewModels.Pos.Problem.Aggregated;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using LibCsMvvm.Commands;
using CoreCs.Builders;
using CoreCli;
using Infralution.Localization.Wpf;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels.Pos.Shift
{
/// <summary>
/// ShiftViewModel Class
/// </summary>
public class ShiftViewModel : GkViewModelBase
{
    #region Constants

    #endregion

    #region Members

    /// <summary>
    /// Taken from ShiftScreen.ShiftManager, not injected directly. Every shift-state property,
    /// command check and event subscription in this class reads this one instance.
    /// </summary>
    private readonly IShiftManager m_ShiftManager;
    private readonly IGasKitNavigation m_GasKitNavigation;
    private readonly IProblemManager m_ProblemManager;
    private readonly IConfigurationManager m_ConfigurationManager;
    private readonly IStartingScreenService m_StartingScreenService;
    private readonly IPleaseWaitService m_PleaseWaitService;
    private readonly IShowMessageBox m_ShowMessageBox;
    private readonly IDispatcherService m_DispatcherService;
    private readonly IUIEnumLocalizator m_EnumLocalizator;
    private readonly IGasKitInfo m_GasKitInfo;
    private readonly ILog m_Log;

    /// <summary>
    /// Stays null until a shift is seen open. StartShiftOpenDurationTimer replaces it with a new
    /// timer each time, and StopShiftOpenDurationTimer sets it back to null.
    /// </summary>
    private DispatcherTimer m_ShiftOpenDurationTimer;
    /// <summary>
    /// Becomes true only after OpenShift succeeds and is never reset; OnClosed reads it to decide
    /// whether to raise the licence support alarm.
    /// </summary>
    private bool m_NeedHandleLicenceSupportAlarm;
    /// <summary>
    /// Elapsed time since the shift opened, refreshed every second by the timer; set to null when
    /// the timer is stopped.
    /// </summary>
    private readonly DispatcherEditableValue<TimeSpan?> m_ShiftOpenDuration = new DispatcherEditableValue<TimeSpan?>();
    /// <summary>
    /// Built in the constructor from the manager's problems, filtered to shift problems, then
    /// aggregated and sorted by CompareFunc; it is the source of ShiftProblems.
    /// </summary>
    private readonly ObservableCollection<IProblem> m_FilteredProblems;
    /// <summary>
    /// Written by the ShiftProblems view's selection callback and read by
    /// OnNavigateToProblemResolverScreenExecute; null means nothing is selected.
    /// </summary>
    private readonly DispatcherEditableValue<IProblem> m_SelectedProblem = new DispatcherEditableValue<IProblem>();
    /// <summary>
    /// Written by the ShiftOperators view's selection callback; SetIsOperatorInShift reads it to
    /// build its SelectedOperatorData parameter.
    /// </summary>
    private readonly DispatcherEditableValue<IShiftOperator> m_SelectedOperator = new DispatcherEditableValue<IShiftOperator>();

    /// <summary>
    /// Built in the constructor with the many document and goods managers it needs, and registered
    /// as a disposable so it is released with this view model.
    /// </summary>
    private readonly ProblemResolverNavigation m_ProblemResolverNavigation;

    /// <summary>
    /// This class only ever sets the two focus flags to true: after a successful open or close, and
    /// in DoRefreshFocus.
    /// </summary>
    private readonly DispatcherEditableValue<bool> m_IsCloseShiftFocused = new DispatcherEditableValue<bool>();
    private readonly DispatcherEditableValue<bool> m_IsOpenShiftFocused = new DispatcherEditableValue<bool>();
    /// <summary>
    /// Recomputed by UpdateIsCommentEnabled whenever the manager's IsCanCloseShift value changes.
    /// </summary>
    private readonly DispatcherEditableValue<bool> m_IsCommentEnabled = new DispatcherEditableValue<bool>();

    #endregion

    #region Init / Done

    /// <summary>
    /// Initializes a new instance of the ShiftViewModel class.
    /// </summary>
    public ShiftViewModel(IShiftScreen ShiftScreen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IProblemManager ProblemManager,
                                  IItemsCollectionViewFactory BlockingItemsCollectionViewFactory, IFiscalRegManager FiscalRegManager,
                  IBankCardTerminalManager BankCardTerminalManager, IFuelIncomeDocumentManager FuelIncomeDocumentManager, IFuelPriceManager FuelPriceManager, 
                    IRemainingFuelManager RemainingFuelManager, IFuelCounterManager FuelCounterManager, ICardsDocManager CardsDocManager, ICardsGroupDocManager CardsGroupDocManager,
                    ISalesBasketManager BasketManager, IGoodsReturnBasketManager GoodsReturnBasketManager, IFuelPumpsManager PumpsManager, IDBaseGoodsManager DBaseGoodsManager,
                     IWriteOffGoodDocumentManager WriteOffGoodDocumentManager, ISupplyGoodDocumentManager SupplyGoodDocumentManager, IInventoryGoodDocumentManager InventoryGoodDocumentManager, 
                      IMoveGoodDocumentManager MoveGoodDocumentManager, IRePriceGoodDocumentManager RePriceGoodDocumentManager, IReturnGoodDocumentManager ReturnGoodDocumentManager,
                       ICountryDescriptionList CountryDescriptionList, IDepartmentDescriptionList DepartmentCatalogList, IGoodDescriptionList GoodDescriptionList, 
                        IMeasureUnitDescriptionList MeasureUnitDescriptionList, IStoreDescriptionList StoreDescriptionList, ISupplierDescriptionList SupplierDescriptionList, 
                            IWarehouseDescriptionList WarehouseDescriptionList, IConfigurationManager ConfigurationManager, IStartingScreenService StartingScreenService, 
                                    IPleaseWaitService PleaseWaitService, IShowMessageBox ShowMessageBox, IDispatcherService DispatcherService, IUIEnumLocalizator EnumLocalizator,
                                        IGasKitInfo GasKitInfo, ILog Log)
    {
        // Each Catel check throws for a null argument, so construction stops before any command is
        // built or any event is subscribed.
        Argument.IsNotNull("ShiftScreen", ShiftScreen);
        Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
        Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
        Argument.IsNotNull("ProblemManager", ProblemManager);
        Argument.IsNotNull("BlockingItemsCollectionViewFactory", BlockingItemsCollectionViewFactory);
        Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
        Argument.IsNotNull("BankCardTerminalManager", BankCardTerminalManager);
        Argument.IsNotNull("FuelIncomeDocumentManager", FuelIncomeDocumentManager);
        Argument.IsNotNull("FuelPriceManager", FuelPriceManager);
        Argument.IsNotNull("RemainingFuelManager", RemainingFuelManager);
        Argument.IsNotNull("FuelCounterManager", FuelCounterManager);
        Argument.IsNotNull("CardsDocManager", CardsDocManager);
        Argument.IsNotNull("CardsGroupDocManager", CardsGroupDocManager);
        Argument.IsNotNull("BasketManager", BasketManager);
        Argument.IsNotNull("PumpsManager", PumpsManager);
        Argument.IsNotNull("PleaseWaitService", PleaseWaitService);
        Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
        Argument.IsNotNull("DispatcherService", DispatcherService);
        Argument.IsNotNull("EnumLocalizator", EnumLocalizator);
        Argument.IsNotNull("GasKitInfo", GasKitInfo);
        Argument.IsNotNull("Log", Log);

        // Every later subscription and every state property goes through this manager, so it must
        // be assigned before the commands below reference it.
        m_ShiftManager = ShiftScreen.ShiftManager;
        m_GasKitNavigation = GasKitNavigation;
        m_ProblemManager = ProblemManager;
        m_ConfigurationManager = ConfigurationManager;
        m_StartingScreenService = StartingScreenService;
        m_PleaseWaitService = PleaseWaitService;
        m_ShowMessageBox = ShowMessageBox;
        m_DispatcherService = DispatcherService;
        m_EnumLocalizator = EnumLocalizator;
        m_GasKitInfo = GasKitInfo;
        m_Log = Log;

        // Shift commands
        RegisterCommand(OpenShift = GkCommandFactory.CreateAsyncCommand(() => new CommentData(Comment), OnOpenShiftExecute, "ShiftManager_OpenShift")
                                    .CanExecute(OnOpenShiftCanExecute,
                                                (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ShiftManager_OpenShift),
                                                Depends().On(m_ShiftManager.IsCanOpenShift))
                                    .WithStatus(Result => Result
                                                             ? new MessageData<GkEvents>(SeverityLevels.Background, Result, ResourceEnumConverter.ConvertToString(UIMessages.ShiftOpenSuccessfull))
                                                                       { IsShowStatus = true }
                                                             : new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ShiftManager_OpenShift, Result))
                                    .WithConfirmation(UIMessages.Shift_OpenShift)
                                    .Build(), null);

        // As with OpenShift, the parameter lambda builds a CommentData from the current Comment
        // each time it is called, and the command asks for confirmation first. Its can-execute is
        // declared dependent on IsCanCloseShift. Unlike OpenShift, whose success status is a
        // background "shift opened" message, this status always reports the result as a blocking
        // ShiftManager_CloseShift message.
        RegisterCommand(CloseShift = GkCommandFactory.CreateAsyncCommand(() => new CommentData(Comment), OnCloseShiftExecute, "ShiftManager_CloseShift")
                                     .CanExecute(OnCloseShiftCanExecute,
                                                 (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ShiftManager_CloseShift),
                                                 Depends().On(m_ShiftManager.IsCanCloseShift))
                                     .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ShiftManager_CloseShift, Result))
                                     .WithConfirmation(UIMessages.Shift_CloseShift)
                                     .Build(), null);

        //  Navigation commands
        RegisterCommand(OpenSales = GkCommandFactory.CreateCommand(OnOpenSalesExecute, "ShiftManager_OpenSales")
                                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                    .Build(), null);

        // Same shape as OpenSales but goes to the legacy sales screen, passing null as its
        // argument.
        RegisterCommand(OpenLegacySales = GkCommandFactory.CreateCommand(OnOpenLegacySalesExecute, "ShiftManager_OpenLegacySales")
                                          .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                          .Build(), null);

        // Has no can-execute check; the execute method itself returns NotSelected when no problem
        // is selected.
        RegisterCommand(NavigateToProblemResolverScreen = GkCommandFactory.CreateCommand(OnNavigateToProblemResolverScreenExecute, "NavigateToProblemResolverScreenExecute")
                                                                  .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                                                  .Build(), null);

        // The parameter captures the selected operator and its in-shift status at the moment the
        // lambda runs. The execute method acts on that captured status, not on a fresh read.
        RegisterCommand(SetIsOperatorInShift = GkCommandFactory.CreateAsyncCommand(() => new SelectedOperatorData(m_SelectedOperator.GetVal()), OnSetIsOperatorInShiftExecute, "SetIsOperatorInShift")
                                               .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ShiftManager_SetOperatorInShift, Result))
                                               .Build(), null);

        // The parameter is the manager's current IsCanStopServiceOnGkTerminals result. The execute
        // method ignores it, and the can-execute check reads the manager again.
        RegisterCommand(StopServiceOnGkTerminals = GkCommandFactory.CreateAsyncCommand(() => m_ShiftManager.IsCanStopServiceOnGkTerminals.GetVal(), OnStopServiceOnGkTerminalsExecute, "ShiftManager_StopServiceOnGkTerminals")
                                                   .CanExecute(OnStopServiceOnGkTerminalsCanExecute,
                                                               (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ShiftManager_StopServiceOnGkTerminals),
                                                               Depends().On(m_ShiftManager.IsCanStopServiceOnGkTerminals))
                                                   .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ShiftManager_StopServiceOnGkTerminals, Result))
                                                   .WithConfirmation(UIMessages.Shift_StopTerminals)
                                                   .Build(), null);
        // ProblemAggregator
        ProblemAggregator problemAggregator = new ProblemAggregator();
        // Registered so the aggregator is disposed together with this view model, after the
        // collections built on it.
        RegisterDisposable(problemAggregator);

        // Keeps only problems whose IsProblemShift is true; this is the only filter applied before
        // aggregation.
        var source = new FilteredCollection<IProblem>(m_ProblemManager.Items) { Filter = Problem => Problem.IsProblemShift.Value };
        RegisterDisposable(source);

        // The aggregator supplies the predicate, merge function and releaser. Only changes to the
        // "ViewedChanged" and "Updated" item properties are passed in as triggers. Sorting uses
        // CompareFunc, so problems that block closing the shift come first.
        m_FilteredProblems = new AggregateObservableCollection<IProblem>(
                source,
                m_Log,
                problemAggregator.AggregatePredicate,
                problemAggregator.Agregator,
                releaser: problemAggregator.Releaser,
                addRemoveAggregator: null,
                refreshAllOnAddRemove: false,
                itemPropertyChangedPropertyNames: new[] { "ViewedChanged", "Updated" },
                sortComparison: CompareFunc);

        // Selecting an item in the view writes it into m_SelectedProblem and reports Ok, which is
        // what NavigateToProblemResolverScreen later reads.
        ShiftProblems = BlockingItemsCollectionViewFactory.Create(m_FilteredProblems,
                                                                  m_SelectedProblem,
                                                                  Problem => Problem,
                                                                  Problem => { m_SelectedProblem.Value = Problem; return GkResCodes.Ok; },
                                                                  dependsOn: "ShiftView_SelectedProblem").Build();
        // m_ShiftManager.ShiftOperators
        ShiftOperators = BlockingItemsCollectionViewFactory.Create(m_ShiftManager.ShiftOperators,
                                                                  m_SelectedOperator,
                                                                  Operator => Operator,
                                                                  Operator => { m_SelectedOperator.Value = Operator; return GkResCodes.Ok; },
                                                                  dependsOn: "ShiftView_SelectedOperator").Build();

        // Gets its own logger, derived from this one with the class name of
        // ProblemResolverNavigation added.
        RegisterDisposable(m_ProblemResolverNavigation =
                    new ProblemResolverNavigation(m_GasKitNavigation, FiscalRegManager, BankCardTerminalManager, FuelIncomeDocumentManager, FuelPriceManager, RemainingFuelManager, 
                        FuelCounterManager, CardsDocManager, CardsGroupDocManager, BasketManager, PumpsManager, GoodsReturnBasketManager, DBaseGoodsManager, WriteOffGoodDocumentManager, 
                        SupplyGoodDocumentManager, InventoryGoodDocumentManager, MoveGoodDocumentManager, RePriceGoodDocumentManager, ReturnGoodDocumentManager, CountryDescriptionList, 
                        DepartmentCatalogList, GoodDescriptionList,  MeasureUnitDescriptionList, StoreDescriptionList, SupplierDescriptionList, WarehouseDescriptionList, 
                        EnumLocalizator, PleaseWaitService, m_Log.DuplicateAdd(typeof(ProblemResolverNavigation).Name))
                    );

        // These handlers are removed again in OnClosed; removing them stops the shift manager from
        // calling into this view model after it closes.
        m_ShiftManager.IsShiftOpened.ValueChanged += OnIsShiftOpened;
        m_ShiftManager.IsShiftClosing.ValueChanged += CloseShiftExecutingOnValueChanged;
        m_ShiftManager.IsShiftOpening.ValueChanged += OpenShiftExecutingOnValueChanged;
        // If an open or close is already in progress when the screen is built, no change event
        // will announce it. The matching wait status is pushed here, and OnClosed pops it if the
        // operation is still running.
        if (m_ShiftManager.IsShiftClosing.GetVal())
        {
            m_PleaseWaitService.Push(PleaseWaitStatus.Sales_ShiftManagerScreen_CloseShift);
        }
        if (m_ShiftManager.IsShiftOpening.GetVal())
        {
          m_PleaseWaitService.Push(PleaseWaitStatus.Sales_ShiftManagerScreen_OpenShift);
        }
        // Subscribes first and then calls UpdateIsCommentEnabled once, so the flag holds a value
        // even before the first change event.
        m_ShiftManager.IsCanCloseShift.ValueChanged += OnIsCanCloseShiftValueChanged;
        UpdateIsCommentEnabled();
        // запустить таймер на обновление длительности смены (если смена открыта)
        if (m_ShiftManager.IsShiftOpened.GetVal())
        {
            // Covers a shift that is already open when the screen is built; later openings start
            // the timer through OnIsShiftOpened.
            StartShiftOpenDurationTimer();
        }
    }

    #endregion

    #region Props

    public IItemsCollectionView<IShiftOperator> ShiftOperators { get; private set; }
    public IItemsCollectionView<IProblem> ShiftProblems { get; private set; }

    /// <summary>
    /// The shift times and state flags below return the manager's own IValue objects, so the view
    /// binds straight to live manager state.
    /// </summary>
    public IValue<DateTime?> ShiftOpenTime
    {
        get { return m_ShiftManager.ShiftOpenTime; }
    }
    public IValue<DateTime?> ShiftCloseTime
    {
      get { return m_ShiftManager.ShiftCloseTime; }
    }
    public IValue<TimeSpan?> ShiftOpenDuration
    {
        get { return m_ShiftOpenDuration; }
    }
    /// <summary>
    /// A plain auto-property with no change notification here; it is read whenever a shift command
    /// builds its CommentData.
    /// </summary>
    public string Comment { get; set; }
    public IValue<TSalesShiftState?> GetShiftState { get { return m_ShiftManager.GetShiftState; } }                                     
    public IValue<bool> IsShiftOpen { get { return m_ShiftManager.IsShiftOpened; } }
    public IValue<bool> IsShiftClosed { get { return m_ShiftManager.IsShiftClosed; } }
    public IValue<bool> IsShiftOpening { get { return m_ShiftManager.IsShiftOpening; } }
    public IValue<bool> IsShiftClosing { get { return m_ShiftManager.IsShiftClosing; } }
    public IValue<Result?> IsCanOpenShift { get { return m_ShiftManager.IsCanOpenShift; } }
    public IValue<Result?> IsCanCloseShift { get { return m_ShiftManager.IsCanCloseShift; } }
    public IValue<bool> IsCloseShiftFocused { get { return m_IsCloseShiftFocused; } }
    public IValue<bool> IsOpenShiftFocused { get { return m_IsOpenShiftFocused; } }
    public IValue<bool> IsCommentEnabled { get { return m_IsCommentEnabled; } }

    /// <summary>
    /// Passed straight through from the manager.
    /// </summary>
    public IValue<bool> IsAnyGkTerminal { get { return m_ShiftManager.IsAnyGkTerminal; } }

    #endregion

    #region cmds

    #region OpenShift

    public ICommand OpenShift { get; private set; }

    /// <summary>
    /// On success, navigation to the starting screen is queued with BeginInvoke rather than run
    /// inline. The licence alarm flag is also set, so OnClosed will handle the alarm. The manager's
    /// result is returned unchanged in either case.
    /// </summary>
    private Result OnOpenShiftExecute(CommentData Data)
    {
        var result = m_ShiftManager.OpenShift(Data.Comment);
        if (result)
        {
            m_DispatcherService.BeginInvoke(() => OnShiftSuccesfullyOpen());
            m_NeedHandleLicenceSupportAlarm = true;
        }
        return result;
    }

    /// <summary>
    /// Navigates to the starting screen first, then moves focus to the close-shift control; the
    /// assignment always yields true.
    /// </summary>
    private bool OnShiftSuccesfullyOpen()
    {
        m_StartingScreenService.NavigateToStartingScreen(m_GasKitNavigation, m_ConfigurationManager);

        return m_IsCloseShiftFocused.Value = true;
    }

    /// <summary>
    /// ResCode.UnknownError is passed as the fallback, so an unset IsCanOpenShift reports that code
    /// instead of null.
    /// </summary>
    private Result OnOpenShiftCanExecute(CommentData Data)
    {
        return m_ShiftManager.IsCanOpenShift.GetVal(ResCode.UnknownError);
    }

    #endregion

    #region CloseShift

    public ICommand CloseShift { get; private set; }

    /// <summary>
    /// Same fallback rule as OnOpenShiftCanExecute, applied to IsCanCloseShift.
    /// </summary>
    private Result OnCloseShiftCanExecute(CommentData Data)
    {
        return m_ShiftManager.IsCanCloseShift.GetVal(ResCode.UnknownError);
    }

    /// <summary>
    /// After a successful close, focus moves to the open-shift control on the dispatcher; a failed
    /// close leaves focus where it is.
    /// </summary>
    private Result OnCloseShiftExecute(CommentData Data)
    {
        var result = m_ShiftManager.CloseShift(Data.Comment);
        if (result)
        {
            m_DispatcherService.BeginInvoke((() => m_IsOpenShiftFocused.Value = true));
        }
        return result; 
    }

    #endregion

    public ICommand OpenSales { get; private set; }

    /// <summary>
    /// Returns the navigation result, which the command reports as a blocking Navigation_Open
    /// message.
    /// </summary>
    private Result OnOpenSalesExecute()
    {
        return m_GasKitNavigation.Window.Pos.Sales();
    }

    public ICommand OpenLegacySales { get; private set; }

    private Result OnOpenLegacySalesExecute()
    {
        return m_GasKitNavigation.Window.Pos.LegacySales(null);
    }

    public ICommand NavigateToProblemResolverScreen { get; private set; }

    /// <summary>
    /// A null selection returns NotSelected before anything is logged. Otherwise the problem's kind
    /// and parameters are handed to the resolver navigation, and its result is returned.
    /// </summary>
    private Result OnNavigateToProblemResolverScreenExecute()
    {
        var problem = m_SelectedProblem.GetVal();
        if (problem == null) return ResCode.NotSelected;

        Logs.Info(m_Log, @"OnNavigateToProblemResolverScreen. ProblemKind: {0}", problem.ProblemKind.GetVal());

        return m_ProblemResolverNavigation.Navigate(problem.ProblemKind.GetVal(), problem.Params.GetVal());
    }

    public ICommand SetIsOperatorInShift { get; private set; }

    /// <summary>
    /// A null operator is a no-op that returns Ok. Otherwise the captured status is toggled: an
    /// operator captured as in shift is removed, and any other is added.
    /// </summary>
    private Result OnSetIsOperatorInShiftExecute(SelectedOperatorData Data)
    {
        if (Data.SelectedOperator == null)
        {
            return GkResCodes.Ok;
        }
        return Data.IsOperatorInShift ? Data.SelectedOperator.RemoveFromShift() : Data.SelectedOperator.AddToShift();
    }

    public ICommand StopServiceOnGkTerminals { get; private set; }

    /// <summary>
    /// The parameter is not used; the manager decides and reports the outcome.
    /// </summary>
    private Result OnStopServiceOnGkTerminalsExecute(Result IsCanStopServiceOnGkTerminals)
    {
        return m_ShiftManager.StopServiceOnGkTerminals();
    }

    /// <summary>
    /// Uses the same UnknownError fallback as the shift commands when the manager has no value.
    /// </summary>
    private Result OnStopServiceOnGkTerminalsCanExecute(Result IsCanStopServiceOnGkTerminals)
    {
        return m_ShiftManager.IsCanStopServiceOnGkTerminals.GetVal(ResCode.UnknownError);
    }

    /// <summary>
    /// Focuses close-shift while a shift is open and open-shift otherwise; always reports that
    /// focus was handled.
    /// </summary>
    protected override bool DoRefreshFocus()
    {
        if (m_ShiftManager.IsShiftOpened.GetVal())
        {
            m_IsCloseShiftFocused.Value = true;
        }
        else
        {
            m_IsOpenShiftFocused.Value = true;
        }
        return true;
    }

    #region ShiftProblemsSortingFunc
        
    /// <summary>
    /// Problems that prevent closing the shift sort before those that don't. Within the same group,
    /// problems are ordered by start time, earliest first. Example: if A prevents closing and B
    /// does not, the result is -1 and A comes first. If both prevent closing, with A started at
    /// 10:00 and B at 09:00, the result is positive and B comes first.
    /// </summary>
    private int CompareFunc(IProblem Problem, IProblem Problem1)
    {
        // сначала те, которые препятствуют закрытию смены
        if (Problem.IsProblemPreventShiftClose.Value && Problem1.IsProblemPreventShiftClose.Value 
            || !Problem.IsProblemPreventShiftClose.Value && !Problem1.IsProblemPreventShiftClose.Value)
            return Problem.StartTime.GetVal().CompareTo(Problem1.StartTime.GetVal());  

        return Problem.IsProblemPreventShiftClose.Value ? -1 : 1;
    }

    /// <summary>
    /// Определяет, необходимо ли отображать эту проблему
    /// </summary>
    /// <param name="Problem"></param>
    /// <returns></returns>
    private bool IsShowProblem(IProblem Problem)
    {
        // Non-shift problems are rejected first. The listed kinds are then always shown. Any other
        // kind is shown only if it is the last problem of that kind in the manager's Items,
        // compared by reference. Example: with three problems of one such kind, only the third is
        // shown.
        if (!Problem.IsProblemShift.Value) return false;

        switch (Problem.ProblemKind.Value)
        {
            case TProblemKinds.GkTerminal_EquipmentConnectionError:
            case TProblemKinds.GkTerminal_EquipmentConnectionErrorInTime:
            case TProblemKinds.GkTerminal_EquipmentWaitTimeout:
            case TProblemKinds.GkTerminal_RestoreSession:
            case TProblemKinds.FpriShiftClosingExceed24Hour:
            case TProblemKinds.GkTerminal_NotSupportedSalesOffline:
            case TProblemKinds.PKShiftExpired:
            case TProblemKinds.InventoryOpened:
            case TProblemKinds.WorkMode:
                return true;
            default:
                // показывать только в том случае если эта проблема последняя в списке данного вида(если их несколько)
                var problems = m_ProblemManager.Items.Where(Problem1 => Problem1.ProblemKind.Value == Problem.ProblemKind.Value);
                return problems.LastOrDefault() == Problem;
        }
    }
          
    #endregion

    #endregion

    #region m_ShiftManager notify handlers

    /// <summary>
    /// The order matters. The closing and opening handlers are removed first, so no new push or pop
    /// can arrive. Any wait status still pushed is then popped synchronously on the dispatcher,
    /// which balances the push from the constructor or a handler. Then the timer is stopped, the
    /// remaining handlers are removed, the base close runs, and the licence alarm is handled last.
    /// </summary>
    protected override void OnClosed(bool? Result)
    {
        m_ShiftManager.IsShiftClosing.ValueChanged -= CloseShiftExecutingOnValueChanged;
        m_ShiftManager.IsShiftOpening.ValueChanged -= OpenShiftExecutingOnValueChanged;
        if (m_ShiftManager.IsShiftClosing.GetVal())
        {
          m_DispatcherService.Invoke(delegate { m_PleaseWaitService.Pop(PleaseWaitStatus.Sales_ShiftManagerScreen_CloseShift); });
        }
        if (m_ShiftManager.IsShiftOpening.GetVal())
        {
          m_DispatcherService.Invoke(delegate { m_PleaseWaitService.Pop(PleaseWaitStatus.Sales_ShiftManagerScreen_OpenShift); });
        }
        m_ShiftManager.IsShiftOpened.ValueChanged -= OnIsShiftOpened;
        if (m_ShiftOpenDurationTimer != null)
        {
            m_ShiftOpenDurationTimer.Stop();
        }
        m_ShiftManager.IsCanCloseShift.ValueChanged -= OnIsCanCloseShiftValueChanged;

        base.OnClosed(Result);

        HandleLicenceSupportAlarm();
    }

    /// <summary>
    /// Only refreshes the derived flag.
    /// </summary>
    private void OnIsCanCloseShiftValueChanged(object Sender, EventArgs Args)
    {
        UpdateIsCommentEnabled();
    }

    /// <summary>
    /// If IsCanCloseShift itself is null, a warning is logged and the flag keeps its previous
    /// value. Otherwise the comment box is enabled when the value is unset or the Result converts
    /// to true. Example: an unset value enables it, and a refusing result disables it.
    /// </summary>
    private void UpdateIsCommentEnabled()
    {
        if (m_ShiftManager.IsCanCloseShift == null)
        {
            Logs.Warning(m_Log, "Invalid parameter of ShiftManager: ShiftManager.IsCanCloseShift is null");
            return;
        }

        m_IsCommentEnabled.Value = !m_ShiftManager.IsCanCloseShift.Value.HasValue
                                        || m_ShiftManager.IsCanCloseShift.Value.Value;
    }

    /// <summary>
    /// Forwards the change to UpdateClosingShiftState, which pushes or pops the close-shift wait
    /// status.
    /// </summary>
    private void CloseShiftExecutingOnValueChanged(object Sender, EventArgs Args)
    {
        UpdateClosingShiftState();
    }

    /// <summary>
    /// Forwards the change to UpdateOpeningShiftState, which does the same for the open-shift
    /// status.
    /// </summary>
    private void OpenShiftExecutingOnValueChanged(object Sender, EventArgs Args)
    {
      UpdateOpeningShiftState();
    }

    /// <summary>
    /// Each change to true pushes a status and each change to false pops it, so pushes and pops
    /// pair up as long as the manager alternates the value.
    /// </summary>
    private void UpdateClosingShiftState()
    {
      if (m_ShiftManager.IsShiftClosing.GetVal())
        m_PleaseWaitService.Push(PleaseWaitStatus.Sales_ShiftManagerScreen_CloseShift);
      else
        m_PleaseWaitService.Pop(PleaseWaitStatus.Sales_ShiftManagerScreen_CloseShift);
    }

    /// <summary>
    /// Same push/pop pairing as UpdateClosingShiftState, for the open-shift status.
    /// </summary>
    private void UpdateOpeningShiftState()
    {
      if (m_ShiftManager.IsShiftOpening.GetVal())
        m_PleaseWaitService.Push(PleaseWaitStatus.Sales_ShiftManagerScreen_OpenShift);
      else
        m_PleaseWaitService.Pop(PleaseWaitStatus.Sales_ShiftManagerScreen_OpenShift);
    }

    #endregion

    #region _OpenShiftDurationTimer

    /// <summary>
    /// Starts the timer when the shift becomes open and stops it otherwise; stopping with no timer
    /// does nothing.
    /// </summary>
    private void OnIsShiftOpened(object Sender, EventArgs E)
    {
        if (m_ShiftManager.IsShiftOpened.GetVal())
        {
            StartShiftOpenDurationTimer();
        }
        else
        {
            StopShiftOpenDurationTimer();
        }
    }

    /// <summary>
    /// A new timer is created on each call with a one-second interval. TimerEventHandler is then
    /// called once directly, so the duration appears at once instead of after the first tick.
    /// </summary>
    private void StartShiftOpenDurationTimer()
    {
        m_ShiftOpenDurationTimer = new DispatcherTimer();
        m_ShiftOpenDurationTimer.Tick += ShiftOpenDurationTimerOnTick;
        m_ShiftOpenDurationTimer.Interval = TimeSpan.FromSeconds(1);
        m_ShiftOpenDurationTimer.Start();
        TimerEventHandler();
    }

    /// <summary>
    /// Unhooks the tick handler before stopping and dropping the timer. It then clears the
    /// duration, so a closed shift shows no elapsed time.
    /// </summary>
    private void StopShiftOpenDurationTimer()
    {
        if (m_ShiftOpenDurationTimer != null)
        {
            m_ShiftOpenDurationTimer.Tick -= ShiftOpenDurationTimerOnTick;
            m_ShiftOpenDurationTimer.Stop();
            m_ShiftOpenDurationTimer = null;
            m_ShiftOpenDuration.Value = null;
        }
    }

    /// <summary>
    /// Runs on the dispatcher thread, because DispatcherTimer ticks there.
    /// </summary>
    private void ShiftOpenDurationTimerOnTick(object Sender, EventArgs Args)
    {
        TimerEventHandler();
    }

    /// <summary>
    /// Does nothing while the shift is closed. If the shift is open but has no open time, an error
    /// is logged and the previous duration is kept.
    /// </summary>
    private void TimerEventHandler()
    {
        if (!m_ShiftManager.IsShiftOpened.Value) return;

        var openTime = m_ShiftManager.ShiftOpenTime.Value;
        if (openTime == null)
        {
            Logs.Error(m_Log, "TimerEventHandler(): m_ShiftManager.ShiftOpenTime.Value == null");
            return;
        }

        // Example: opened at 08:00:00, with the clock now at 09:30:15, gives a duration of
        // 01:30:15.
        m_ShiftOpenDuration.Value = DateTime.Now - m_ShiftManager.ShiftOpenTime.Value;
    }

    #endregion

    #region _LicenceSupportAlarm

    /// <summary>
    /// Returns false without doing anything unless OpenShift succeeded during this view model's
    /// life; otherwise it runs the helper and returns true.
    /// </summary>
    private bool HandleLicenceSupportAlarm()
    {
        if (!m_NeedHandleLicenceSupportAlarm) return false;

        LicenceSupportAlarmHelper.HandleLicenceSupportAlarm(m_GasKitInfo, m_ShowMessageBox, m_EnumLocalizator);

        return true;
    }

    #endregion

    /// <summary>
    /// An immutable snapshot passed to SetIsOperatorInShift, so the add-or-remove choice is based
    /// on the status at the time the parameter was built.
    /// </summary>
    private struct SelectedOperatorData
    {
        #region Props

        public IShiftOperator SelectedOperator { get; private set; }
        public bool IsOperatorInShift { get; private set; }

        #endregion

        public SelectedOperatorData(IShiftOperator SelectedOperator) : this()
        {
            this.SelectedOperator = SelectedOperator;

            // With a null operator, IsOperatorInShift keeps its default of false, and the execute
            // method treats null as a no-op.
            if (SelectedOperator == null)
            {
                return;
            }
            IsOperatorInShift = SelectedOperator.Status.IsOperatorInShift.Value;
        }
    }

    /// <summary>
    /// Структура для закрытия/открытия смены
    /// </summary>
    private struct CommentData
    {
        #region Props

        /// <summary>
        /// Copied from the view model's Comment when the parameter is built, so later edits do not
        /// change an open or close that is already running.
        /// </summary>
        public string Comment { get; private set; }

        #endregion
        
        public CommentData(string Comment)
            : this()
        {
            this.Comment = Comment;
        }
    }
}
}
