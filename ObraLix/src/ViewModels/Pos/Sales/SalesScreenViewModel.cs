/*
 * Runs the sales screen. It gives the view the basket lists, fuel pumps, tanks and fiscal
 * registers, and it provides commands that switch basket-list tabs, open a basket, open the tank
 * and cash-result screens, and start a fuel order for a pump. The constructor builds every command
 * through the command factory. It also maps each fuel pump to a FuelOrderCreator in a collection
 * that follows the pumps manager's items. Tab state belongs to the IBasketListManager taken from
 * the screen: this class reads its current filter and asks it to show tabs. InitializeOnVisible
 * runs on each showing: it applies the tab or search query requested through ISalesScreen, falls
 * back to the active list, and rebuilds the fiscal-register collection.
 */
namespace ObraLix.ViewModels.Pos.Sales
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Catel;
    using Catel.MVVM;
    using CoreCs.Builders;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using CoreCs.Collections.impl;
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using CoreCli;
    using CoreCli.Log;
    using VelveTo.Configurator;
    using LibCsMvvm.Commands;
    using ObraLix.Services.GkStatus;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.FiscalReg;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Pos.Sales;
    using ObraLix.Screens.Pos.Sales.BasketList;
    using ObraLix.Screens.Pos.Sales.BasketList.Lists;
    using ObraLix.Screens.Navigation;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Pos.Sales.OrderCreator;
    using ObraLix.ViewModels.Helpers;

    /// <summary>
    /// View model for the sales screen: it owns the commands and the derived collections, and it
    /// works the basket-list tabs through the screen's basket list manager.
    /// </summary>
    public class SalesScreenViewModel : GkViewModelBase
    {
        #region Constructor/destructor

        /// <summary>
        /// Collaborators are kept in fields or passed on to OrderCreatorCommands and to each
        /// FuelOrderCreator. The tab manager and order creators built here are needed by
        /// InitializeOnVisible and by the command handlers.
        /// </summary>
        public SalesScreenViewModel(ISalesScreen SalesScreen,
                                    ISalesBasketManager SalesBasketManager,
                                    IFuelPumpsManager FuelPumpsManager,
                                    IFiscalRegManager FiscalRegManager,
                                    IFuelTanksManager FuelTanksManager,
                                    IPumpOrderManager PumpOrderManager,
                                    IGasKitNavigation GasKitNavigation,
                                    ISystemInfo SystemInfo,
                                    IGasKitUiSettings GasKitUiSettings,
                                    IGasKitStatusService GasKitStatusService,
                                    IDispatcherService DispatcherService,
                                    IGkCommandFactory GkCommandFactory,
                                    IAsyncExecutorFactory ExecutorFactory,
                                    ILog Log)
        {
            #region Argument init

            Argument.IsNotNull(() => SystemInfo);
            Argument.IsNotNull(() => SalesScreen);
            Argument.IsNotNull(() => SalesBasketManager);
            Argument.IsNotNull(() => FuelPumpsManager);
            Argument.IsNotNull(() => FiscalRegManager);
            Argument.IsNotNull(() => FuelTanksManager);
            Argument.IsNotNull(() => GasKitNavigation);
            Argument.IsNotNull(() => GkCommandFactory);
            Argument.IsNotNull(() => ExecutorFactory);
            Argument.IsNotNull(() => GasKitStatusService);
            Argument.IsNotNull(() => PumpOrderManager);
            Argument.IsNotNull(() => Log);

            // m_Log is the parent of the child logs given to OrderCreatorCommands and to each
            // order creator through DuplicateAdd.
            m_Log = CreateLog(Log);

            #endregion

            // Initialization

            m_TabsList = new List<BasketListFilters>
                         {
                             BasketListFilters.Active,
                             BasketListFilters.All,
                             BasketListFilters.Filter,
                             BasketListFilters.Merge
                         };

            // m_BasketTabsManager is the same object as m_SalesScreen.BasketListManager, so the
            // class reads tab state through either reference interchangeably.
            m_SalesScreen = SalesScreen;
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitStatusService = GasKitStatusService;
            m_BasketTabsManager = m_SalesScreen.BasketListManager;

            m_SalesBasketManager = SalesBasketManager;
            m_FuelPumpsManager = FuelPumpsManager;
            m_FiscalRegsManager = FiscalRegManager;
            m_FuelTanksManager = FuelTanksManager;

            m_PumpOrderManager = PumpOrderManager;

            // The settings' IValue objects are exposed as they are, not copied into plain fields.
            ShowTanksPanel = GasKitUiSettings.ShowTanksPanelSales;
            PumpIconsPlacement = GasKitUiSettings.PumpIconsPlacement;

            // This helper holds the shared basket-creation commands. Its
            // CreateBasketWithFuelPurchase command goes into every FuelOrderCreator, and its
            // CreateBasket command is exposed unchanged through the CreateBasket property.
            m_OrderCreatorCommands = new OrderCreatorCommands(SalesBasketManager,
                                                              FuelPumpsManager,
                                                              GasKitNavigation,
                                                              GasKitStatusService,
                                                              GkCommandFactory,
                                                              ExecutorFactory,
                                                              DispatcherService,
                                                              m_Log.DuplicateAdd(nameof(OrderCreatorCommands)));

            RegisterDisposable(m_OrderCreatorCommands);

            // Takes a pump id and finds that pump's order creator. Its status is built through
            // MessageDataGenerator.ErrorsOnly at Background severity. The navigation commands
            // below instead build a Blocking MessageData from every result.
            CreateBasketWithFuelPurchase = GkCommandFactory.CreateCommand<Id<CPump>>(OnRunOrderCreatorExecute, "RunOrderCreator")
                                                           .WithStatus(Result =>
                                                                           MessageDataGenerator.ErrorsOnly(SeverityLevels.Background,
                                                                                                           GkEvents.Basket_CreateBasketWithPurchase,
                                                                                                           Result))
                                                           .Build();

            RegisterCommand(CreateBasketWithFuelPurchase, null);

            OpenBasket = GkCommandFactory.CreateCommand<IBasket>(OnOpenBasketExecute, "OpenBasket")
                                         .WithStatus(Result =>
                                                         new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                   GkEvents.Navigation_Open,
                                                                                   Result))
                                         .Build();

            RegisterCommand(OpenBasket, null);

            NavigateToTanks = GkCommandFactory.CreateCommand<IFuelTank>(OnNavigateToTanksExecute, "NavigateToTanks")
                                              .WithStatus(Result =>
                                                              new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                        GkEvents.Navigation_Open,
                                                                                        Result))
                                              .Build();
            RegisterCommand(NavigateToTanks, null);

            NavigateToCashResults = GkCommandFactory.CreateCommand<IFiscalReg>(OnNavigateToCashResultsExecute, "NavigateToCashResults")
                                                    .WithStatus(Result =>
                                                                    new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                              GkEvents.Navigation_Open,
                                                                                              Result))
                                                    .Build();

            RegisterCommand(NavigateToCashResults, null);

            // The tab commands have no status builder, and their handlers always return Ok.
            RegisterCommand(ShowActiveBasketList = GkCommandFactory.CreateCommand(OnShowActiveBasketListExecute,
                                                                                  "ActiveBasketList")
                                                                   .Build());

            RegisterCommand(ShowAllBasketList = GkCommandFactory.CreateCommand(OnShowAllBasketListExecute,
                                                                               "AllBasketsList")
                                                                .Build());

            RegisterCommand(SearchBasketList = GkCommandFactory.CreateCommand(OnShowSearchBasketListExecute,
                                                                              nameof(SearchBasketList))
                                                               .Build());

            RegisterCommand(MergeBasketList = GkCommandFactory.CreateCommand(OnMergeBasketListExecute,
                                                                             nameof(MergeBasketList))
                                                              .Build());

            // NextTab and PrevTab step through m_TabsList in its fixed order and wrap around at
            // either end.
            RegisterCommand(NextTab = GkCommandFactory.CreateCommand(OnNextTabExecute,
                                                                     nameof(NextTab))
                                                      .Build());

            RegisterCommand(PrevTab = GkCommandFactory.CreateCommand(OnPrevTabExecute,
                                                                     nameof(PrevTab))
                                                      .Build());

            var Pumps = m_FuelPumpsManager.Items;

            // Turns each pump into a FuelOrderCreator whose log name is "OrderCreator" plus the
            // pump number: pump number 3 gets the log "OrderCreator3". A single EmptyOrderCreator
            // and the flag false are also passed to the mapper.
            var Mapper = new ObservableCollectionMapper<IOrderCreator, IFuelPump>(Pumps,
                                                                                  Pump =>
                                                                                      new FuelOrderCreator(Pump,
                                                                                                           m_OrderCreatorCommands
                                                                                                               .CreateBasketWithFuelPurchase,
                                                                                                           SalesBasketManager,
                                                                                                           GasKitNavigation,
                                                                                                           m_PumpOrderManager,
                                                                                                           GkCommandFactory,
                                                                                                           m_Log.DuplicateAdd(
                                                                                                               $"{nameof(OrderCreator)}{Pump.Num.Value}")),
                                                                                  new[] {new EmptyOrderCreator()},
                                                                                  false);

            // The mapper is registered with the base class's disposables, and it is kept as
            // m_OrderCreators for OnRunOrderCreatorExecute and the OrderCreators property.
            RegisterDisposable(Mapper);

            m_OrderCreators = Mapper;
        }

        #endregion Constructor/destructor

        #region IScreen implementation

        /// <summary>
        /// Order matters. The last-basket selection runs first, against the tab already current.
        /// The search query is set before the requested tab is shown, so the filter tab opens with
        /// it. The active list is a fallback only after the request has had its chance. The base
        /// implementation runs last.
        /// </summary>
        public override void InitializeOnVisible()
        {
            SelectLastBasketOnFirstScreenOpen();

            // Invalid means no tab was requested through the screen, and the current tab is left
            // as it is.
            if (m_SalesScreen.BasketListToOpen != BasketListFilters.Invalid)
            {
                if (m_SalesScreen.BasketListToOpen == BasketListFilters.Filter)
                {
                    // If the Filter entry is not a FilterBasketList, the cast gives null and the
                    // query is skipped. The tab is still shown.
                    var Filter = m_SalesScreen.BasketListManager.AllFilters[BasketListFilters.Filter] as FilterBasketList;
                    if (Filter != null)
                    {
                        Filter.SetSearchQuery(m_SalesScreen.SearchQuery);
                    }
                }

                // Open basket from other screen
                m_BasketTabsManager.ShowTab(m_SalesScreen.BasketListToOpen);
            }

            // Neither the earlier state nor a request has chosen a tab, so the active list becomes
            // the default.
            if (m_SalesScreen.BasketListManager.BasketListFilter.Value == BasketListFilters.Invalid)
            {
                // Open active basket list
                ShowActiveBasketList.Execute();
            }

            // The fiscal-register collection is rebuilt on each showing, and the property setter
            // tells the view about the new instance.
            InitFiscalRegs();

            base.InitializeOnVisible();
        }

        /// <summary>
        /// Selects the last basket in the All list at most once, guarded by the screen's
        /// IsFirstTimeAllBasketsTabOpen flag. It does nothing unless All is the current filter. The
        /// flag is cleared before selecting. On an empty list, LastOrDefault gives null, and null
        /// is passed as the selection.
        /// </summary>
        private void SelectLastBasketOnFirstScreenOpen()
        {
            if (m_SalesScreen == null)
            {
                return;
            }

            if (m_SalesScreen.BasketListManager.BasketListFilter.Value != BasketListFilters.All)
            {
                return;
            }

            if (!m_SalesScreen.IsFirstTimeAllBasketsTabOpen)
            {
                return;
            }

            m_SalesScreen.IsFirstTimeAllBasketsTabOpen = false;

            var AllBasketsList = m_SalesScreen.BasketListManager.BasketList.Value;
            AllBasketsList.SetSelectedBasket(AllBasketsList.Baskets.LastOrDefault());
        }

        #endregion IScreen implementation

        #region Customization logic

        /// <summary>
        /// Show active baskets list
        /// </summary>
        public ICommand ShowActiveBasketList { get; private set; }

        /// <summary>
        /// Show all baskets list
        /// </summary>
        public ICommand ShowAllBasketList { get; private set; }

        /// <summary>
        /// Show search baskets list.
        /// </summary>
        public ICommand SearchBasketList { get; private set; }

        /// <summary>
        /// Обьединение.
        /// </summary>
        public ICommand MergeBasketList { get; private set; }

        public ICommand NextTab { get; private set; }

        public ICommand PrevTab { get; private set; }

        /// <summary>
        /// The tab is shown before the selection helper runs because the helper acts only when All
        /// is already the current filter.
        /// </summary>
        private Result OnShowAllBasketListExecute()
        {
            m_BasketTabsManager.ShowAllBaskets();

            SelectLastBasketOnFirstScreenOpen();

            return CoreResCodes.Ok;
        }

        private Result OnShowActiveBasketListExecute()
        {
            m_BasketTabsManager.ShowActiveBaskets();

            return CoreResCodes.Ok;
        }

        private Result OnShowSearchBasketListExecute()
        {
            m_BasketTabsManager.ShowBasketsFilter();

            return CoreResCodes.Ok;
        }

        private Result OnMergeBasketListExecute()
        {
            m_BasketTabsManager.ShowBasketsMerge();

            return CoreResCodes.Ok;
        }

        /// <summary>
        /// Moves one tab forward, with the list Active, All, Filter, Merge. From All (index 1) it
        /// opens Filter. From Merge (index 3) it wraps to Active. When the current filter is
        /// Invalid or not in the list, it opens Active. An empty list falls back to All.
        /// </summary>
        private Result OnNextTabExecute()
        {
            var TabToOpen = BasketListFilters.All;

            if (m_TabsList.Count == 0)
            {
                ShowTab(TabToOpen);
                return CoreResCodes.Ok;
            }

            // Если ничего не выбрано, то выбираем первый таб.
            TabToOpen = m_TabsList.First();

            // IndexOf gives -1 when the current filter is not one of the listed tabs, which routes
            // to the first-tab branch below.
            var Index = m_TabsList.IndexOf(m_BasketTabsManager.BasketListFilter.Value);

            if (Index == -1)
            {
                ShowTab(TabToOpen);
                return CoreResCodes.Ok;
            }

            if (Index + 1 < m_TabsList.Count)
            {
                TabToOpen = m_TabsList[Index + 1];
            }
            else // Если последний, то выбираем первый.
            {
                TabToOpen = m_TabsList.First();
            }

            ShowTab(TabToOpen);

            return CoreResCodes.Ok;
        }

        /// <summary>
        /// Moves one tab back over the same list. From Filter (index 2) it opens All. From Active
        /// (index 0) it wraps to Merge. When the current filter is Invalid or not in the list, it
        /// opens Merge. An empty list falls back to All.
        /// </summary>
        private Result OnPrevTabExecute()
        {
            var TabToOpen = BasketListFilters.All;

            if (m_TabsList.Count == 0)
            {
                ShowTab(TabToOpen);
                return CoreResCodes.Ok;
            }

            // Если ничего не выбрано, то выбираем последний таб.
            TabToOpen = m_TabsList.Last();

            var Index = m_TabsList.IndexOf(m_BasketTabsManager.BasketListFilter.Value);

            if (Index == -1)
            {
                ShowTab(TabToOpen);
                return CoreResCodes.Ok;
            }

            if (Index - 1 >= 0)
            {
                TabToOpen = m_TabsList[Index - 1];
            }
            else // Если первый, то выбираем последний.
            {
                TabToOpen = m_TabsList.Last();
            }

            ShowTab(TabToOpen);

            return CoreResCodes.Ok;
        }

        /// <summary>
        /// Shared by NextTab and PrevTab, so cycling onto All runs the same first-open selection as
        /// the All command.
        /// </summary>
        private void ShowTab(BasketListFilters TabToOpen)
        {
            m_BasketTabsManager.ShowTab(TabToOpen);

            if (TabToOpen == BasketListFilters.All)
            {
                SelectLastBasketOnFirstScreenOpen();
            }
        }

        /// <summary>
        /// The mapper is exposed as its ObservableCollection base, so the view sees creators added
        /// or removed as the mapper changes them.
        /// </summary>
        public ObservableCollection<IOrderCreator> OrderCreators => m_OrderCreators;

        public ObservableCollection<IFuelPump> Pumps => m_FuelPumpsManager.Items;

        public ObservableCollection<IFuelTank> Tanks => m_FuelTanksManager.Items;

        /// <summary>
        /// The setter raises PropertyChanged because InitFiscalRegs swaps in a new instance, and
        /// bindings must move to it.
        /// </summary>
        public FilteredCollection<IFiscalReg> FiscalRegsBoundCurrentWorkPlace
        {
            get
            {
                return m_FiscalRegsBoundCurrentWorkPlace;
            }

            private set
            {
                m_FiscalRegsBoundCurrentWorkPlace = value;

                RaisePropertyChanged(() => FiscalRegsBoundCurrentWorkPlace);
            }
        }

        public IValue<bool> ShowTanksPanel { get; private set; }

        public IValue<TUIPumpIconsPlacement> PumpIconsPlacement { get; private set; }

        #region Commands

        /// <summary>
        /// Open SalesTanksScreen
        /// </summary>
        public ICommand NavigateToTanks { get; private set; }

        /// <summary>
        /// Open CashResultsScreen
        /// </summary>
        public ICommand NavigateToCashResults { get; private set; }

        /// <summary>
        /// Open basket screen
        /// </summary>
        public ICommand<IBasket> OpenBasket { get; private set; }

        /// <summary>
        /// Creates new basket with with fuel purchase.
        /// </summary>
        /// <remarks>
        /// Creates basket and puts it to the screen for editing. User can
        /// confirm or revert data he entered before.
        /// </remarks>
        public ICommand<Id<CPump>> CreateBasketWithFuelPurchase { get; private set; }

        public ICommand CreateBasket => m_OrderCreatorCommands?.CreateBasket;

        private Result OnNavigateToTanksExecute(IFuelTank FuelTank)
        {
            return OpenTanks(FuelTank);
        }

        private Result OnNavigateToCashResultsExecute(IFiscalReg FiscalReg)
        {
            return m_GasKitNavigation.Window.Pos.CashResults(FiscalReg);
        }

        /// <summary>
        /// A null basket does nothing and still reports Ok, so no status message comes from the Ok
        /// result.
        /// </summary>
        private Result OnOpenBasketExecute(IBasket Basket)
        {
            return Basket != null ? OpenBasketScreen(Basket.Id) : CoreResCodes.Ok;
        }

        /// <summary>
        /// Looks for the creator of the given pump in a linear pass. Items that are not
        /// FuelOrderCreator, such as an EmptyOrderCreator, are skipped. The first creator whose
        /// pump id matches runs its CreateBasket command, and the result is Ok. With no match, a
        /// warning is logged and ObjectNotFound is returned for the status builder.
        /// </summary>
        private Result OnRunOrderCreatorExecute(Id<CPump> PumpId)
        {
            foreach (var OrderCreator in m_OrderCreators)
            {
                var FuelOrderCreator = OrderCreator as FuelOrderCreator;
                if (FuelOrderCreator != null)
                {
                    if (FuelOrderCreator.FuelPump.Id != PumpId)
                    {
                        continue;
                    }

                    FuelOrderCreator.CreateBasket.Execute();

                    return CoreResCodes.Ok;
                }
            }

            // The argument array is built only when warning logging is enabled.
            if (Logs.IsWarning(m_Log))
            {
                Logs.Warning(m_Log, "{0}() - PumpId: {1}, order creator not found.", new object[] { nameof(OnRunOrderCreatorExecute), PumpId });
            }

            return CoreResCodes.ObjectNotFound;
        }

        /// <summary>
        /// Replaces the collection of fiscal registers bound to this work place. DestroyDisposable
        /// is given the previous collection before a new one is made and registered; on the first
        /// call the property is still null.
        /// </summary>
        private void InitFiscalRegs()
        {
            DestroyDisposable(FiscalRegsBoundCurrentWorkPlace);

            // A register is kept if either its explicit or its implicit work-place binding reads
            // true. Both values are read through GetVal each time the filter runs.
            FiscalRegsBoundCurrentWorkPlace = new FilteredCollection<IFiscalReg>(m_FiscalRegsManager.Items)
                                              {
                                                  Filter = FiscalReg => FiscalReg.IsMyWorkPlaceExplicitBinding.GetVal()
                                                                        || FiscalReg.IsMyWorkPlaceImplicitBinding.GetVal()
                                              };

            RegisterDisposable(FiscalRegsBoundCurrentWorkPlace);
        }

        #endregion Commands

        #endregion Customization logic

        #region Private methods

        #region Commands logic

        /// <summary>
        /// Looks the basket up again by id in the sales basket manager, so the basket screen gets
        /// the manager's instance. When the lookup fails, FindBasket has already logged and shown a
        /// status, and NotFound is returned.
        /// </summary>
        private Result OpenBasketScreen(Id<CBasket> BasketId)
        {
            var Basket = FindBasket(BasketId);
            return Basket == null ? CoreResCodes.NotFound : m_GasKitNavigation.Window.Pos.Basket(Basket);
        }

        private Result OpenTanks(IFuelTank FuelTank)
        {
            return m_GasKitNavigation.Window.Pos.RemainingFuel(FuelTank);
        }

        /// <summary>
        /// Returns null when the id is unknown. Before that it logs an error and shows a Background
        /// status with the SalesBasketManager_CreateNewBasket event and NotFound.
        /// </summary>
        private IBasket FindBasket(Id<CBasket> BasketId)
        {
            var Res = m_SalesBasketManager.FindItem(BasketId);

            if (Res == null)
            {
                Logs.Error(m_Log, "Basket {0} not found", BasketId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.SalesBasketManager_CreateNewBasket, CoreResCodes.NotFound));
                return null;
            }

            return Res;
        }

        #endregion Commands logic

        #endregion Private methods

        #region Data

        /// <summary>
        /// Holds the order of tabs for NextTab and PrevTab. It is filled once in the constructor
        /// and never changed in this class.
        /// </summary>
        private readonly List<BasketListFilters> m_TabsList;
        private readonly ISalesScreen m_SalesScreen;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitStatusService m_GasKitStatusService;

        private readonly ISalesBasketManager m_SalesBasketManager;
        /// <summary>
        /// BasketList and BasketListFilter forward the tab manager's IValue objects, so the view
        /// follows the manager's current list and filter.
        /// </summary>
        public IValue<IBasketList> BasketList => m_BasketTabsManager.BasketList;

        public IValue<BasketListFilters> BasketListFilter => m_BasketTabsManager.BasketListFilter;

        /// <summary>
        /// Each of these four properties indexes AllFilters with a fixed key, one for each tab in
        /// m_TabsList.
        /// </summary>
        public IBasketList ActiveBaskets => m_BasketTabsManager.AllFilters[BasketListFilters.Active];

        public IBasketList AllBaskets => m_BasketTabsManager.AllFilters[BasketListFilters.All];

        public IBasketList FilteredBaskets => m_BasketTabsManager.AllFilters[BasketListFilters.Filter];

        public IBasketList MergedBaskets => m_BasketTabsManager.AllFilters[BasketListFilters.Merge];

        private readonly IFuelPumpsManager m_FuelPumpsManager;

        /// <summary>
        /// This is the screen's basket list manager. Every tab change in this class goes through
        /// it.
        /// </summary>
        private readonly IBasketListManager m_BasketTabsManager;

        /// <summary>
        /// Backing field for FiscalRegsBoundCurrentWorkPlace. It is null until the first
        /// InitFiscalRegs and replaced on each later call.
        /// </summary>
        private FilteredCollection<IFiscalReg> m_FiscalRegsBoundCurrentWorkPlace;
        private readonly IFiscalRegManager m_FiscalRegsManager;

        private readonly IPumpOrderManager m_PumpOrderManager;

        private readonly IFuelTanksManager m_FuelTanksManager;

        private readonly ILog m_Log;

        /// <summary>
        /// Pump-to-creator mapping, read by OrderCreators and searched by pump id in
        /// OnRunOrderCreatorExecute.
        /// </summary>
        private readonly ObservableCollectionMapper<IOrderCreator, IFuelPump> m_OrderCreators;
        private readonly OrderCreatorCommands m_OrderCreatorCommands;

        #endregion Data
    }
}
