/*
 * Maps each ProblemStatusManager problem kind, with its optional parameter object, to a navigation
 * call on the injected IGasKitNavigation, so the operator lands on the screen where that problem
 * can be handled. Navigate is the single entry point. Simple kinds open a fixed screen directly.
 * Kinds that carry a document, basket, fiscal register or bank terminal id first cast the
 * parameters to the matching interface and look the object up in an injected manager; some fall
 * back to a list screen when the object is missing, and others return an error code. Every path
 * returns a Result: either the navigation result or a ResCode saying why nothing was opened. Goods
 * documents go through a DBaseManagerLauncher that starts the goods database manager before the
 * lookup runs, and Dispose releases that launcher.
 */
using System;
using VelveTo.SalesManager;
using ObraLix.Localization;
using ObraLix.Models.Common;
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
using ObraLix.Models.Pos.Problem.Params;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Services;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.ViewModels.Pos.GoodsReturn.Helpers;
using ObraLix.ViewModels.DBaseGoods;
using ObraLix.Screens.Pos.Sales.BasketList;
using CoreCli.Log;
using VelveTo;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using Catel;


namespace ObraLix.ViewModels.Pos.Problem
{
    /// <summary>
    /// Every field is readonly and set once in the constructor. The DBaseManagerLauncher created
    /// there is the one object this class creates itself and must dispose; the injected managers
    /// are only referenced.
    /// </summary>
    public class ProblemResolverNavigation : IProblemResolverNavigation, IDisposable
    {
        /// <summary>
        /// All screens opened by this class go through m_GasKitNavigation.Window.Pos, either
        /// directly or through GoodReturnScreensNavigationHelper, which receives this same
        /// instance.
        /// </summary>
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ILog m_Log;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IBankCardTerminalManager m_BankCardTerminalManager;
        private readonly IFuelIncomeDocumentManager m_FuelIncomeDocumentManager;
        private readonly IFuelPriceManager m_FuelPriceManager;
        private readonly IRemainingFuelManager m_RemainingFuelManager;
        private readonly IFuelCounterManager m_FuelCounterManager;
        private readonly ICardsDocManager m_CardsDocManager;
        private readonly ICardsGroupDocManager m_CardsGroupDocManager;
        /// <summary>
        /// Resolves basket ids from the problem parameters in both basket paths: active sales
        /// baskets and active goods returns.
        /// </summary>
        private readonly ISalesBasketManager m_BasketManager;
        /// <summary>
        /// Used only to turn a fuel purchase's PumpId into a pump object, which the LegacySales
        /// screen needs.
        /// </summary>
        private readonly IFuelPumpsManager m_PumpsManager;
        /// <summary>
        /// Not queried here; it is handed to GoodReturnScreensNavigationHelper when an active goods
        /// return problem is resolved.
        /// </summary>
        private readonly IGoodsReturnBasketManager m_GoodsReturnBasketManager;

        /// <summary>
        /// Not used for lookups in this class. It is the manager that the launcher starts before
        /// any goods document or catalog lookup runs.
        /// </summary>
        private readonly IDBaseGoodsManager m_DBaseGoodsManager;
        /// <summary>
        /// The six document managers below each serve one TDocumentsKinds value in
        /// NavigateToGoodsDocumentScreen, always through the same IsItemExist check followed by
        /// FindItem.
        /// </summary>
        private readonly IWriteOffGoodDocumentManager m_WriteOffGoodDocumentManager;
        private readonly ISupplyGoodDocumentManager m_SupplyGoodDocumentManager;
        private readonly IInventoryGoodDocumentManager m_InventoryGoodDocumentManager;
        private readonly IMoveGoodDocumentManager m_MoveGoodDocumentManager;
        private readonly IRePriceGoodDocumentManager m_RePriceGoodDocumentManager;
        private readonly IReturnGoodDocumentManager m_ReturnGoodDocumentManager;
        /// <summary>
        /// The description lists below back the catalog kinds (goods, suppliers, warehouses,
        /// stores, units, countries, departments) in the same IsItemExist-then-FindItem pattern.
        /// </summary>
        private readonly ICountryDescriptionList m_CountryDescriptionList;
        private readonly IDepartmentDescriptionList m_DepartmentCatalogList;
        private readonly IGoodDescriptionList m_GoodDescriptionList;
        private readonly IMeasureUnitDescriptionList m_MeasureUnitDescriptionList;
        private readonly IStoreDescriptionList m_StoreDescriptionList;
        private readonly ISupplierDescriptionList m_SupplierDescriptionList;
        private readonly IWarehouseDescriptionList m_WarehouseDescriptionList;
        /// <summary>
        /// Turns TTransStatus.TSkipped into the user-facing text used as the search string for the
        /// filtered-transactions problem.
        /// </summary>
        private readonly IUIEnumLocalizator m_UiEnumLocalizator;

        /// <summary>
        /// Owned by this instance: created in the constructor from the log and the wait service,
        /// and released in Dispose.
        /// </summary>
        private readonly DBaseManagerLauncher m_DBaseDBaseManagerStarter;

        /// <summary>
        /// Argument.IsNotNull throws on null, but it covers only the navigation, the log, the POS
        /// managers and the localizer. The goods managers, description lists, goods return manager
        /// and PleaseWaitService are stored or passed on without a check.
        /// </summary>
        public ProblemResolverNavigation(
            IGasKitNavigation             GasKitNavigation,
            IFiscalRegManager             FiscalRegManager,
            IBankCardTerminalManager      BankCardTerminalManager,
            IFuelIncomeDocumentManager    FuelIncomeDocumentManager,
            IFuelPriceManager             FuelPriceManager,
            IRemainingFuelManager         RemainingFuelManager,
            IFuelCounterManager           FuelCounterManager,
            ICardsDocManager              CardsDocManager,
            ICardsGroupDocManager         CardsGroupDocManager,
            ISalesBasketManager           BasketManager,
            IFuelPumpsManager             PumpsManager,
            IGoodsReturnBasketManager     GoodsReturnBasketManager,
            IDBaseGoodsManager            DBaseGoodsManager,
            IWriteOffGoodDocumentManager  WriteOffGoodDocumentManager,
            ISupplyGoodDocumentManager    SupplyGoodDocumentManager,
            IInventoryGoodDocumentManager InventoryGoodDocumentManager,
            IMoveGoodDocumentManager      MoveGoodDocumentManager,
            IRePriceGoodDocumentManager   RePriceGoodDocumentManager,
            IReturnGoodDocumentManager    ReturnGoodDocumentManager,
            ICountryDescriptionList       CountryDescriptionList,
            IDepartmentDescriptionList    DepartmentCatalogList,
            IGoodDescriptionList          GoodDescriptionList,
            IMeasureUnitDescriptionList   MeasureUnitDescriptionList,
            IStoreDescriptionList         StoreDescriptionList,
            ISupplierDescriptionList      SupplierDescriptionList,
            IWarehouseDescriptionList     WarehouseDescriptionList,
            IUIEnumLocalizator            UiEnumLocalizator,
            IPleaseWaitService            PleaseWaitService,
            ILog                          Log)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException. Because all checks run
            // before any field is assigned, a failed check stops construction before the launcher
            // is created.
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("Log", Log);
            
            Argument.IsNotNull("CardsDocManager",      CardsDocManager);
            Argument.IsNotNull("CardsGroupDocManager", CardsGroupDocManager);
            Argument.IsNotNull("RemainingFuelManager", RemainingFuelManager);
            Argument.IsNotNull("FuelPriceManager",     FuelPriceManager);
            Argument.IsNotNull("FuelIncomeDocumentManager", FuelIncomeDocumentManager);
            Argument.IsNotNull("FiscalRegManager",          FiscalRegManager);
            Argument.IsNotNull("BankCardTerminalManager",   BankCardTerminalManager);
            Argument.IsNotNull("FuelCounterManager", FuelCounterManager);
            Argument.IsNotNull("BasketManager",      BasketManager);
            Argument.IsNotNull("PumpsManager",       PumpsManager);
            Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);

            m_Log = Log;

            m_GasKitNavigation = GasKitNavigation;
            m_FiscalRegManager = FiscalRegManager;
            m_BankCardTerminalManager = BankCardTerminalManager;
            m_FuelIncomeDocumentManager = FuelIncomeDocumentManager;
            m_FuelPriceManager  = FuelPriceManager;
            m_RemainingFuelManager = RemainingFuelManager;
            m_FuelCounterManager   = FuelCounterManager;
            m_CardsDocManager      = CardsDocManager;
            m_CardsGroupDocManager = CardsGroupDocManager;
            m_BasketManager        = BasketManager;
            m_PumpsManager         = PumpsManager;
            m_GoodsReturnBasketManager = GoodsReturnBasketManager;

            m_DBaseGoodsManager = DBaseGoodsManager;
            m_WriteOffGoodDocumentManager = WriteOffGoodDocumentManager;
            m_SupplyGoodDocumentManager = SupplyGoodDocumentManager;
            m_InventoryGoodDocumentManager = InventoryGoodDocumentManager;
            m_MoveGoodDocumentManager = MoveGoodDocumentManager;
            m_RePriceGoodDocumentManager = RePriceGoodDocumentManager;
            m_ReturnGoodDocumentManager = ReturnGoodDocumentManager;

            m_CountryDescriptionList = CountryDescriptionList;
            m_DepartmentCatalogList = DepartmentCatalogList;
            m_GoodDescriptionList = GoodDescriptionList;
            m_MeasureUnitDescriptionList = MeasureUnitDescriptionList;
            m_StoreDescriptionList = StoreDescriptionList;
            m_SupplierDescriptionList = SupplierDescriptionList;
            m_WarehouseDescriptionList = WarehouseDescriptionList;
            m_UiEnumLocalizator = UiEnumLocalizator;

            // PleaseWaitService is not kept in a field; this launcher is its only consumer, and it
            // shows the wait state while the goods manager starts.
            m_DBaseDBaseManagerStarter = new DBaseManagerLauncher(Log, PleaseWaitService);
        }

        /// <summary>
        /// Params may be null for kinds that ignore it. Kinds that need it cast it with `as`, so a
        /// null or wrongly typed object is reported as an error code rather than thrown. The code
        /// depends on the path: NullRefValue here and in the basket paths, NullRefArgument in the
        /// fuel and card document editors, and FailedConvert for goods documents.
        /// </summary>
        public Result Navigate(ProblemStatusManager.TProblemKinds ProblemKind, IParams Params)
        {
            Result res;

            switch (ProblemKind)
            {
                // Both shift-close kinds and the shift-open kind below make the same Shift() call;
                // they differ only in which case label matches.
                case ProblemStatusManager.TProblemKinds.PkSalesBasketShiftClose:
                case ProblemStatusManager.TProblemKinds.PkPumpsShiftClose:
                {
                    res = m_GasKitNavigation.Window.Pos.Shift();
                    Logs.Trace(m_Log, "NavigateToShift: {0}", res);
                    return res; // Открывает экран Смена
                }
                // Kept as its own case but identical to the two close cases above, including the
                // trace text.
                case ProblemStatusManager.TProblemKinds.PkSalesBasketShiftOpen:
                {
                    res = m_GasKitNavigation.Window.Pos.Shift();
                    Logs.Trace(m_Log, "NavigateToShift: {0}", res);
                    return res; // Открывает экран Смена
                }
                case ProblemStatusManager.TProblemKinds.PKFuelPriceAbsent:
                {
                    res = m_GasKitNavigation.Window.Pos.FuelPrices();
                    Logs.Trace(m_Log, "NavigateToFuelPrices: {0}", res);
                    return res; // Открывает экран установки цен
                }
                // Opened with null, exactly as for PkRemainingFuel, PkRemainedValueMiss and the
                // missing-document fallback in NavigateToRemainingFuelEditorScreen, so all four
                // reach the screen the same way.
                case ProblemStatusManager.TProblemKinds.PKFuelTankIncoming:
                {
                    res = m_GasKitNavigation.Window.Pos.RemainingFuel(null);
                    Logs.Trace(m_Log, "NavigateToRemainigFuel: {0}", res);
                    return res; // Открывает экран Остатков и список приходов
                }
                case ProblemStatusManager.TProblemKinds.PkRemainingFuel:
                {
                    res = m_GasKitNavigation.Window.Pos.RemainingFuel(null);
                    Logs.Trace(m_Log, "NavigateToRemainingFuel: {0}", res);
                    return res; // Открывает экран остатков и список приходов
                }
                // PkTimeOut further down opens this same FuelMovement screen with the same trace
                // text.
                case ProblemStatusManager.TProblemKinds.PkReportTransactionsError:
                {
                    res = m_GasKitNavigation.Window.Pos.FuelMovement();
                    Logs.Trace(m_Log, "NavigateToFuelMovement: {0}", res);
                    return res; // Открывает экран Движения ТГФ
                }
                // Opens the Pumps screen with no pump selected; PkPumpNotFound carries no
                // parameters in this path.
                case ProblemStatusManager.TProblemKinds.PkPumpNotFound:
                {
                    res = m_GasKitNavigation.Window.Pos.Pumps();
                    Logs.Trace(m_Log, "NavigateToPumps: {0}", res);
                    return res; //  Открывает экран Контроллеры
                }
                // Opens the plain Sales screen with no filter. This differs from PKActiveBasket,
                // which passes BasketListFilters.Active and only does so when a non-legacy basket
                // is found.
                case ProblemStatusManager.TProblemKinds.PkUncompleteTrans:
                {
                    res = m_GasKitNavigation.Window.Pos.Sales();
                    Logs.Trace(m_Log, "NavigateToSales: {0}", res);
                    return res; // Открывает экран Продажи
                }
                // The lambda runs only if NavigateToProblemBasketsResolverScreen meets a
                // non-legacy basket. For all-legacy baskets that method opens LegacySales instead,
                // and the filtered Sales screen is never shown.
                case ProblemStatusManager.TProblemKinds.PKActiveBasket:
                {
                    return NavigateToProblemBasketsResolverScreen(Params,
                        (Screens) => Screens.Sales(BasketListFilters.Active));
                }
                // Goes through the goods-return helper rather than a Pos screen call, so the
                // screen chosen depends on GoodReturnScreensNavigationHelper.
                case ProblemStatusManager.TProblemKinds.PKActiveGoodsReturn:
                {
                    return NavigateToProblemActiveGoodsReturnScreen(Params);
                }
                // Same pattern as the fixed-screen cases: a single call and a trace, with no use
                // of Params.
                case ProblemStatusManager.TProblemKinds.PKActiveFuelTestFilling:
                {
                    res = m_GasKitNavigation.Window.Pos.FillingTest();
                    Logs.Trace(m_Log, "NavigateToFillingTest: {0}", res);
                    return res;
                }
                case ProblemStatusManager.TProblemKinds.PkFilteredTrans:
                {
                    // Pre-fills the Sales search with the localized name of the skipped status, so
                    // the list opens already narrowed to transactions in that state. A different
                    // localization changes the search text accordingly.
                    const TTransStatus status = TTransStatus.TSkipped;
                    res = m_GasKitNavigation.Window.Pos.SalesWithSearch(m_UiEnumLocalizator.Localize(status));
                    Logs.Trace(m_Log, "NavigateToSalesWithSearch: {0}", res);
                    return res;
                }
                // Only validates and traces the parameters; no screen is opened. A valid object
                // yields NoError, and a missing or wrong one yields NullRefValue.
                case ProblemStatusManager.TProblemKinds.PKFiscalRegError:
                {
                    var args = Params as IProblemFiscalRegErrorParams;
                    if (args == null)
                    {
                        Logs.Error(m_Log, "Params.Value as IProblemFiscalRegErrorParams == null");
                        return ResCode.NullRefValue;
                    }
                    // The IsTrace guard means args.FiscalRegId.Value is read only when tracing is
                    // on; with tracing off, this case does nothing but return NoError.
                    if (Logs.IsTrace(m_Log))
                    {
                        Logs.Trace(m_Log, "PKFiscalRegError, Id:{0}", args.FiscalRegId.Value);
                    }
                    return ResCode.NoError;
                }
                case ProblemStatusManager.TProblemKinds.PKFiscalRegShiftOpen:
                {
                    // Unlike PKFiscalRegError, this kind goes on to navigate, passing only the id;
                    // the register lookup happens in NavigateToCashResultsScreen.
                    var args = Params as IProblemFiscalRegShiftOpenParams;
                    if (args == null)
                    {
                        Logs.Error(m_Log, "Params.Value as IProblemFiscalRegShiftOpenParams == null");
                        return ResCode.NullRefValue;
                    }
                    if (Logs.IsTrace(m_Log))
                    {
                        Logs.Trace(m_Log, "PKFiscalRegShiftOpen, Id:{0}", args.FiscalRegId.Value);
                    }
                    // An id that matches no register still opens Chequue tape screen, just without
                    // a register; see NavigateToCashResultsScreen.
                    return NavigateToCashResultsScreen(args.FiscalRegId.Value); // Открывает экран Чековая лента
                }
                case ProblemStatusManager.TProblemKinds.PKBankCardTerminalShiftOpen:
                {
                    // Same cast-and-trace pattern as the fiscal register cases, but with the bank
                    // card terminal id. The lookup and the fallback to the terminal list happen in
                    // NavigateToBankCardTerminalsScreen.
                    var args = Params as IProblemBankCardTerminalShiftOpenParams;
                    if (args == null)
                    {
                        Logs.Error(m_Log, "Params.Value as IProblemBankCardTerminalShiftOpenParams == null");
                        return ResCode.NullRefValue;
                    }
                    if (Logs.IsTrace(m_Log))
                    {
                        Logs.Trace(m_Log, "PKBankCardTerminalShiftOpen, Id:{0}", args.BankCardTerminalId.Value);
                    }
                    return NavigateToBankCardTerminalsScreen(args.BankCardTerminalId.Value); // Открывает экран терминалы
                }
                // Opens the Counters list. An unfinished counters document is handled separately
                // by PKUncompleteDocCounters, which can open the editor.
                case ProblemStatusManager.TProblemKinds.PkPumpFillingCount:
                {
                    res = m_GasKitNavigation.Window.Pos.Counters();
                    Logs.Trace(m_Log, "NavigateToCounters: {0}", res);
                    return res; // Открывает экран Счетчики
                }
                case ProblemStatusManager.TProblemKinds.PkRemainedValueMiss:
                {
                    res = m_GasKitNavigation.Window.Pos.RemainingFuel(null);
                    Logs.Trace(m_Log, "NavigateToRemainingFuel: {0}", res);
                    return res; // Открывает экран Остатков и список приходов
                }
                // CashResults(null) is the same call that NavigateToCashResultsScreen makes when a
                // fiscal register id does not resolve.
                case ProblemStatusManager.TProblemKinds.PkHwPeriphiryFiscalWork:
                {
                    res = m_GasKitNavigation.Window.Pos.CashResults(null);
                    Logs.Trace(m_Log, "NavigateToCashResults: {0}", res);
                    return res; // Открывает экран Чековая лента
                }
                case ProblemStatusManager.TProblemKinds.PkTimeOut:
                {
                    res = m_GasKitNavigation.Window.Pos.FuelMovement();
                    Logs.Trace(m_Log, "NavigateToFuelMovement: {0}", res);
                    return res; // Открывает экран Движения ТГФ
                }
                // The four unfinished-document kinds below each use a helper that casts Params to
                // its own interface and looks the document up by DocumentId.
                case ProblemStatusManager.TProblemKinds.PKUncompleteDocFuelPrice:
                {
                    return NavigateToFuelPricesDocumentScreen(Params);
                }
                case ProblemStatusManager.TProblemKinds.PKUncompleteDocTanks:
                {
                    return NavigateToRemainingFuelEditorScreen(Params);
                }
                case ProblemStatusManager.TProblemKinds.PKUncompleteDocCounters:
                {
                    return NavigateToCountersEditorScreen(Params);
                }
                case ProblemStatusManager.TProblemKinds.PKUncompleteDocLocalCards:
                {
                    return NavigateToCardDocumentScreen(Params);
                }
                // Navigation is deferred into the lambda, which captures Params, so the document
                // lookup runs only through the launcher after it has been given the goods manager
                // and the wait status. The value returned here is whatever Start returns.
                case ProblemStatusManager.TProblemKinds.PKUncompleteDocGoods:
                {
                    return m_DBaseDBaseManagerStarter.Start(m_DBaseGoodsManager
                        , PleaseWaitStatus.Sales_GooodsScreen_ManagerStarting
                        , () => NavigateToGoodsDocumentScreen(Params));

                }
                // Recognized, but no screen is opened: the kind is handled by returning NoError at
                // once.
                case ProblemStatusManager.TProblemKinds.PKFuelTankLowLevel:
                {
                    return ResCode.NoError;
                }
                // Any kind without a case, including enum members added later, ends here with
                // NullRefValue, so a new problem kind needs its own case to open a screen.
                default:
                {
                    Logs.Error(m_Log, "Unknown TProblemKinds");
                    return ResCode.NullRefValue;
                }
            }
        }

        /// <summary>
        /// Disposes only the launcher this instance created. The injected managers and the
        /// navigation stay untouched, since their lifetime is controlled elsewhere.
        /// </summary>
        public void Dispose()
        {
            m_DBaseDBaseManagerStarter.Dispose();
        }

        /// <summary>
        /// Runs as the launcher callback for PKUncompleteDocGoods. Each document or catalog kind
        /// checks existence in its own manager or list, then opens the matching screen with the
        /// found item. A missing item returns ProblemDocumentDeleteOrInvisible with no fallback
        /// screen, unlike the fuel and card document paths.
        /// </summary>
        private Result NavigateToGoodsDocumentScreen(IParams Params)
        {
            var args = Params as IProblemUncompleteDocGoodsParams;
            if (args == null)
            {
                Logs.Error(m_Log, "Params.Value as IProblemUncompleteDocGoodsParams == null");
                return ResCode.FailedConvert;
            }

            // The one id is read once and checked against whichever list the kind selects. The
            // same numeric id therefore means different objects for different kinds.
            var docId = args.DocumentId.Value;
            switch (args.DocumentKind.Value)
            {
                // Example: dkInventoryItem with an id the inventory manager does not know returns
                // ProblemDocumentDeleteOrInvisible at once. With a known id, FindItem fetches the
                // document and InventoryGoodDocument opens it, and that call's Result is returned.
                case TDocumentsKinds.dkInventoryItem:
                    if (!m_InventoryGoodDocumentManager.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.InventoryGoodDocument(m_InventoryGoodDocumentManager.FindItem(docId));

                case TDocumentsKinds.dkReturnItem:
                    if (!m_ReturnGoodDocumentManager.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.ReturnGoodDocument(m_ReturnGoodDocumentManager.FindItem(docId));

                case TDocumentsKinds.dkSupplyItem:
                    if (!m_SupplyGoodDocumentManager.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.SupplyGoodDocument(m_SupplyGoodDocumentManager.FindItem(docId));

                case TDocumentsKinds.dkMoveItem:
                    if (!m_MoveGoodDocumentManager.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.MoveGoodDocument(m_MoveGoodDocumentManager.FindItem(docId));

                case TDocumentsKinds.dkWriteOffItem:
                    if (!m_WriteOffGoodDocumentManager.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.WriteOffGoodDocument(m_WriteOffGoodDocumentManager.FindItem(docId));

                // The pattern holds for every document kind: IsItemExist runs before FindItem, so
                // FindItem is called only for ids the manager reports as present.
                case TDocumentsKinds.dkRePrice:
                    if (!m_RePriceGoodDocumentManager.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.RePriceGoodDocument(m_RePriceGoodDocumentManager.FindItem(docId));

                // From here on the kinds are catalog entries rather than movement documents: they
                // use the description lists and open Catalog* screens positioned on the found
                // entry.
                case TDocumentsKinds.gkdoc_GoodsGoodsList:
                    if (!m_GoodDescriptionList.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.CatalogGoods(m_GoodDescriptionList.FindItem(docId));

                case TDocumentsKinds.gkdoc_GoodsNodesSupplier:
                    if (!m_SupplierDescriptionList.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.CatalogSuppliers(m_SupplierDescriptionList.FindItem(docId));

                case TDocumentsKinds.gkdoc_GoodsNodesWarehouse:
                    if (!m_WarehouseDescriptionList.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.CatalogWarehouses(m_WarehouseDescriptionList.FindItem(docId));

                // The Azs node kind is served by the store list and opens CatalogStores.
                case TDocumentsKinds.gkdoc_GoodsNodesAzs:
                    if (!m_StoreDescriptionList.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.CatalogStores(m_StoreDescriptionList.FindItem(docId));

                case TDocumentsKinds.gkdoc_GoodsUnits:
                    if (!m_MeasureUnitDescriptionList.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.CatalogMeasurableUnits(m_MeasureUnitDescriptionList.FindItem(docId));

                case TDocumentsKinds.gkdoc_GoodsCountries:
                    if (!m_CountryDescriptionList.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.CatalogCountries(m_CountryDescriptionList.FindItem(docId));

                case TDocumentsKinds.gkdoc_GoodsDepartments:
                    if (!m_DepartmentCatalogList.IsItemExist(docId))
                    {
                        return ResCode.ProblemDocumentDeleteOrInvisible;
                    }
                    return m_GasKitNavigation.Window
                        .Pos.CatalogDepartments(m_DepartmentCatalogList.FindItem(docId));

                // Line-item kinds and both local-processing kinds open only the general Goods
                // screen, without any lookup, so docId is ignored. Under PKUncompleteDocGoods the
                // local-processing kinds land here rather than in NavigateToCardDocumentScreen.
                case TDocumentsKinds.dkBasicItem:
                case TDocumentsKinds.dkInventoryItemGood:
                case TDocumentsKinds.dkRePriceGood:
                case TDocumentsKinds.dkReturnItemGood:
                case TDocumentsKinds.dkSupplyItemGood:
                case TDocumentsKinds.dkWriteOffItemGood:
                case TDocumentsKinds.gkdoc_LocalProcessingGroups:
                case TDocumentsKinds.gkdoc_LocalProcessingCards:
                    return m_GasKitNavigation.Window.Pos.Goods();

                // Kinds outside the listed set return ProblemUnknownDocumentKind and open nothing.
                default:
                    return ResCode.ProblemUnknownDocumentKind;
            }
        }

        /// <summary>
        /// Walks every ProblemBaskets group and its BasketsId in order. The first id that resolves
        /// to a basket triggers a single helper navigation and returns at once; ids that do not
        /// resolve are logged and skipped. Empty lists or no resolvable id give
        /// ProblemBasketNotFound.
        /// </summary>
        private Result NavigateToProblemActiveGoodsReturnScreen(IParams Params)
        {
            var args = Params as IProblemBasketParamsBase;
            if (args == null)
            {
                Logs.Error(m_Log, "Params.Value as IProblemActiveBasketParams == null");
                return ResCode.NullRefValue;
            }

            foreach (var problemBariski in args.ProblemBaskets)
            {
                foreach (var basketId in problemBariski.BasketsId)
                {
                    // The lookup uses the sales basket manager, not m_GoodsReturnBasketManager; it
                    // only confirms that at least one listed basket exists.
                    var basket = m_BasketManager.FindItem(basketId);
                    if (basket == null)
                    {
                        Logs.Error(m_Log, "basket == null");
                        continue;
                    }
                    // The found basket is not passed to the helper. It gets the navigation, the
                    // goods-return basket manager and the log, so which return screen opens is
                    // decided inside the helper.
                    var res = new GoodReturnScreensNavigationHelper(m_GasKitNavigation, m_GoodsReturnBasketManager, m_Log)
                        .Navigate();
                    return res;
                }
            }
            return ResCode.ProblemBasketNotFound;
        }

        /// <summary>
        /// Two passes. The first scans all basket ids: a resolved non-legacy basket opens the
        /// callback screen at once, and the first resolved basket is remembered. If every resolved
        /// basket is legacy, the second pass scans that first basket's purchases for a fuel
        /// purchase whose pump can be found, and opens LegacySales for it. Example: ids A
        /// (missing), B (legacy), C (non-legacy) log A, remember B and open Sales through the
        /// callback on C.
        /// </summary>
        private Result NavigateToProblemBasketsResolverScreen(IParams Params,
            Func<IPosScreens, Result> OpenSalesScreenFunc)
        {
            var args = Params as IProblemBasketParamsBase;
            if (args == null)
            {
                Logs.Error(m_Log, "Params.Value as IProblemActiveBasketParams == null");
                return ResCode.NullRefValue;
            }

            // Holds the first resolved basket only. In the all-legacy case, later legacy baskets
            // are never inspected for purchases.
            IBasket firstBasket = null;
            foreach (var problemBariski in args.ProblemBaskets)
            {
                foreach (var basketId in problemBariski.BasketsId)
                {
                    var basket = m_BasketManager.FindItem(basketId);
                    if (basket == null)
                    {
                        Logs.Error(m_Log, "basket == null");
                        continue;
                    }
                    if (firstBasket == null)
                    {
                        firstBasket = basket;
                    }
                    // IsLegacy is a wrapped value read through GetVal. A false result ends the
                    // search immediately, even if earlier baskets were legacy.
                    if (! CoreCs.Values.common.Value.Ext.GetVal(basket.IsLegacy))
                    {
                        // if a basket is not Legacy (old) - open Pos.Sales screen
                        return OpenSalesScreenFunc(m_GasKitNavigation.Window.Pos);
                    }
                }
            }
            // firstBasket == null значит в базах не найден Basket по его идуникатором BasketId
            if (firstBasket == null)
            {
                // Reached when no id resolved, including when the lists are empty; the result is
                // NullRefValue rather than ProblemBasketNotFound as in the goods-return path.
                Logs.Error(m_Log, "firstBasket == null");
                return ResCode.NullRefValue;
            }

            // Non-fuel purchases are skipped. The first fuel purchase whose pump resolves decides
            // the LegacySales screen; a fuel purchase with an unknown pump is logged and the scan
            // continues.
            foreach (var purchase in firstBasket.Purchases)
            {
                if (purchase is IFuelPurchase)
                {
                    var pump = m_PumpsManager.FindItem(((IFuelPurchase) purchase).PumpId);
                    if (pump == null)
                    {
                        Logs.Error(m_Log, "pump == null");
                        continue;
                    }
                    return m_GasKitNavigation.Window.Pos.LegacySales(pump); // open LegacySales screen
                }
            }
            // я могу прийти сюда только когда все корзины - Legacy
            // но не нашли ни одной покупки топлива (а ведь должен был быть топливная покупка)
            Logs.Error(m_Log, "Не удалось найти экран для решения проблемы");
            // Reached when all resolved baskets are legacy but the first one has no fuel purchase
            // with a known pump; nothing is opened.
            return ResCode.NullRefValue;
        }

        /// <summary>
        /// Handles only the two local-processing kinds and returns OutOfRange for any other. A
        /// wrong parameter type gives NullRefArgument, not the NullRefValue used by Navigate's own
        /// checks.
        /// </summary>
        private Result NavigateToCardDocumentScreen(IParams Params)
        {
            var args = Params as IProblemUncompleteDocLocalCardsParams;
            if (args == null)
            {
                Logs.Error(m_Log, "Params.Value as IProblemUncompleteDocLocalCardsParams == null");
                return ResCode.NullRefArgument;
            }

            switch (args.DocumentKind.Value)
            {
                case TDocumentsKinds.gkdoc_LocalProcessingCards:
                    // Passes method groups: the manager's FindItem as the lookup, the list screen
                    // as the fallback, and the document screen for a found item. Nothing is called
                    // until NavigateToDocumentScreen invokes them.
                    return NavigateToDocumentScreen(args.DocumentId.Value,
                        m_CardsDocManager.FindItem,
                        m_GasKitNavigation.Window.Pos.LocalProcessingCards,
                        m_GasKitNavigation.Window.Pos.CardsDocument);

                case TDocumentsKinds.gkdoc_LocalProcessingGroups:
                    return NavigateToDocumentScreen(args.DocumentId.Value,
                        m_CardsGroupDocManager.FindItem,
                        m_GasKitNavigation.Window.Pos.LocalProcessingGroups,
                        m_GasKitNavigation.Window.Pos.CardsGroupDocument);

                default:
                    return ResCode.OutOfRange;
            }
        }

        /// <summary>
        /// Shared lookup-or-fallback step. A missing document logs a warning and opens the list
        /// screen; a found one opens its own screen. The Result of whichever screen opened is
        /// returned, so a missing document is not reported as an error code.
        /// </summary>
        private Result NavigateToDocumentScreen<TItem>(Id<CDocument> DocId
            , Func<Id<CDocument>, TItem> FindDocument
            , Func<Result> OpenDocumentsScreen
            , Func<TItem, Result> OpenDocumentSceen)
            where TItem : IDocument
        {
            var item = FindDocument(DocId);
            if (item == null)
            {
                Logs.Warning(m_Log, "document == null");
                var res = OpenDocumentsScreen();
                Logs.Trace(m_Log, "NavigateToDocumentsScreen: {0}", res);
                return res;
            }
            var inner_res = OpenDocumentSceen(item);
            Logs.Trace(m_Log, "NavigateToDocument: {0}", inner_res);
            return inner_res;
        }

        /// <summary>
        /// Same lookup-or-fallback shape as NavigateToDocumentScreen, written out for tank
        /// documents. A missing document opens RemainingFuel(null), as in the fixed PkRemainingFuel
        /// case; a found one opens its editor.
        /// </summary>
        private Result NavigateToRemainingFuelEditorScreen(IParams Params)
        {
            var args = Params as IProblemUncompleteDocTanksParams;
            if (args == null)
            {
                Logs.Error(m_Log, "Params.Value as IProblemUncompleteDocTanksParams == null");
                return ResCode.NullRefArgument;
            }
            var remainingFuelDocument = m_RemainingFuelManager.FindItem(args.DocumentId.Value);
            Result res;
            if (remainingFuelDocument == null)
            {
                Logs.Warning(m_Log, "remainingFuelDocument == null");
                res = m_GasKitNavigation.Window.Pos.RemainingFuel(null);
                Logs.Trace(m_Log, "NavigateToRemainingFuel: {0}", res);
                return res; // Открывает экран Остатков и список приходов
            }
            res = m_GasKitNavigation.Window
                .Pos.RemainingFuelEditor(remainingFuelDocument);
            Logs.Trace(m_Log, "NavigateToRemainingFuelEditor: {0}", res);
            return res; // Открывает экран редактор документа остатков
        }

        /// <summary>
        /// Counters version of the same pattern: a missing counter document falls back to the
        /// Counters list, and a found one opens CountersEditor with it.
        /// </summary>
        private Result NavigateToCountersEditorScreen(IParams Params)
        {
            var args = Params as IProblemUncompleteDocCountersParams;
            if (args == null)
            {
                Logs.Error(m_Log, "Params.Value as IProblemUncompleteDocCountersParams == null");
                return ResCode.NullRefArgument;
            }
            var counterDocument = m_FuelCounterManager.FindItem(args.DocumentId.Value);
            Result res;
            if (counterDocument == null)
            {
                Logs.Warning(m_Log, "counterDocument == null");
                res = m_GasKitNavigation.Window.Pos.Counters();
                Logs.Trace(m_Log, "NavigateToCounters: {0}", res);
                return res; // Открывает экран Счетчики
            }
            res = m_GasKitNavigation.Window
                .Pos.CountersEditor(counterDocument);
            Logs.Trace(m_Log, "NavigateToCountersEditor: {0}", res);
            return res; // Открывает экран Редактор счетчиков
        }

        /// <summary>
        /// Fuel price version: a missing price document falls back to the FuelPrices screen used by
        /// PKFuelPriceAbsent, and a found one opens FuelPricesDocument.
        /// </summary>
        private Result NavigateToFuelPricesDocumentScreen(IParams Params)
        {
            var args = Params as IProblemUncompleteDocFuelPriceParams;
            if (args == null)
            {
                Logs.Error(m_Log, "Params.Value as IProblemUncompleteDocFuelPriceParams == null");
                return ResCode.NullRefArgument;
            }
            var priceDocument = m_FuelPriceManager.FindItem(args.DocumentId.Value);
            Result res;
            if (priceDocument == null)
            {
                Logs.Warning(m_Log, "priceDocument == null");
                res = m_GasKitNavigation.Window.Pos.FuelPrices();
                Logs.Trace(m_Log, "NavigateToFuelPrices: {0}", res);
                return res; // Открывает экран Установки цен
            }
            res = m_GasKitNavigation.Window
                .Pos.FuelPricesDocument(priceDocument);
            Logs.Trace(m_Log, "NavigateToFuelPricesDocument: {0}", res);
            return res; // Открывает экран редактор документа цен
        }

        /// <summary>
        /// Both branches open CashResults and trace the same message; only the argument differs.
        /// Null means no register was found, so only the preceding warning marks the fallback in
        /// the log.
        /// </summary>
        private Result NavigateToCashResultsScreen(Id<CFiscalReg> Id)
        {
            var fiscalReg = m_FiscalRegManager.FindItem(Id);
            Result res;
            if (fiscalReg == null)
            {
                Logs.Warning(m_Log, "fiscalReg == null");
                res = m_GasKitNavigation.Window
                    .Pos.CashResults(null);
                Logs.Trace(m_Log, "NavigateToCashResultsScreen: {0}", res);
                return res; // Открывает экран Чековая лента
            }
            res = m_GasKitNavigation.Window.Pos.CashResults(fiscalReg);
            Logs.Trace(m_Log, "NavigateToCashResultsScreen: {0}", res);
            return res; // Открывает экран Чековая лента
        }

        /// <summary>
        /// A missing terminal falls back to the BankCardTerminals list, while a found one opens
        /// BankCardTerminal for that item. Both branches trace under the same message text.
        /// </summary>
        private Result NavigateToBankCardTerminalsScreen(Id<CBankCardTerminal> Id)
        {
            var bankCardTerminal = m_BankCardTerminalManager.FindItem(Id);
            Result res;
            if (bankCardTerminal == null)
            {
                Logs.Warning(m_Log, "bankCardTerminal == null");
                res = m_GasKitNavigation.Window
                    .Pos.BankCardTerminals();
                Logs.Trace(m_Log, "NavigateToBankCardTerminalsScreen: {0}", res);
                return res; // Открывает экран Термиалы
            }
            res = m_GasKitNavigation.Window
                .Pos.BankCardTerminal(bankCardTerminal);
            Logs.Trace(m_Log, "NavigateToBankCardTerminalsScreen: {0}", res);
            return res; // Открывает экран Термиалы
        }
    }
}
