  /*
   * Declares the POS and office screens a caller can request, one method per destination, each
   * returning a Result instead of the screen itself. Arguments carry the model object the target
   * screen works on, and several overloads add a screen task, so the static type of the argument
   * picks the variant. Null defaults let list-style screens open without a chosen item. Callers
   * reach it through IScreenSelector.Pos, so each method can be issued on either the Modal or the
   * Window selector of IGasKitNavigation.
   */
  using CoreCli;
  using CoreCs.BaseTypes;
  using VelveTo.SalesManager.FiscalRegManager;
  using ObraLix.Models.Configuration.Department;
  using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
  using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
  using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
  using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
  using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
  using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
  using ObraLix.Models.ModulesAgent.ModuleStateData;
  using ObraLix.Models.Pos.BankCardTerminal;
  using ObraLix.Models.Pos.Fuel;
  using ObraLix.Models.Pos.FuelCounterDocument;
  using ObraLix.Models.Pos.FuelDecomeDocument;
  using ObraLix.Models.Pos.FuelIncomeDocument;
  using ObraLix.Models.Pos.FuelPrice;
  using ObraLix.Models.Pos.FiscalReg;
  using ObraLix.Models.Pos.LegacySales;
  using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
  using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
  using ObraLix.Models.Pos.RemainingFuelDocument;
  using ObraLix.Models.Pos.Report;
  using ObraLix.Models.Pos.Sales;
  using ObraLix.Models.Support.Tickets;
  using ObraLix.ViewModels.Pos.GoodsReturn.Data;
  using ObraLix.Screens.Pos;
  using ObraLix.Screens.Pos.Sales.BasketList;
  using ObraLix.Services.GoodsExcelService.GoodsComon;
  using System.Collections.Generic;

  namespace ObraLix.Screens.Navigation
  {
      public interface IPosScreens
      {
          Result BasketNotification(IBasket Basket);
          /// <summary>
          /// The three Basket overloads are resolved by the static type of the second argument:
          /// none, a pump-based fuel purchase task, or a goods selector task.
          /// </summary>
          Result Basket(IBasket Basket);
          Result Basket(IBasket Basket, ISelectFuelPurchaseByPumpTask ScreenTask);
          Result Basket(IBasket Basket, IOpenGoodsSelectorTask ScreenTask);
          /// <summary>
          /// NewBasket has four variants whose task types match the four task properties that
          /// IBasketScreen exposes.
          /// </summary>
          Result NewBasket(IBasket Basket);
          Result NewBasket(IBasket Basket, ICreateFuelPurchaseTask ScreenTask);
          Result NewBasket(IBasket Basket, IOpenFuelSelectorTask ScreenTask);
          Result NewBasket(IBasket Basket, IOpenGoodsSelectorTask ScreenTask);
          Result RetailSales();
          Result OnlineChequeParams(IBasket Basket);
          Result CustomerOfdParams(IBasket Basket);
          Result UzbekCardType(IBasket Basket);
          Result Counters();
          Result CountersEditor(IFuelCounterDocument FuelCounterDocument);
          Result FuelIncome(IFuelIncomeDocument FuelIncomeDocument);
          Result FuelDecome(IFuelDecomeDocument FuelDecomeDocument);
          Result FuelTypes();
          Result Goods();
          /// <summary>
          /// GoodsSelector has a second overload further down that takes an IGoodsPurchase along
          /// with the basket.
          /// </summary>
          Result GoodsSelector(IBasket Basket);
          Result Help();
          Result Pos();
          /// <summary>
          /// The false default is compiled into each call site, so changing it only takes effect
          /// once callers are rebuilt.
          /// </summary>
          Result SystemInit(bool CloseOnManagersReady = false);
          Result Pumps();
          Result Sales();
          /// <summary>
          /// Overload of Sales() taking a BasketListFilters tab; SalesWithSearch below takes a
          /// query string instead.
          /// </summary>
          Result Sales(BasketListFilters FilterTab);
          Result SalesWithSearch(string SearchQuery);
          Result Shift();
          Result GoodsSelector(IBasket Basket, IGoodsPurchase GoodsPurchase);
          Result FuelPrices();
          Result FuelPricesDocument(IFuelPriceDocument FuelPriceDocument);

          // Справочники

          Result CatalogCountries(ICountryDescriptionDocument Catalog = null);
          /// <summary>
          /// Every Catalog method except CatalogGoodsByDepartment defaults its document to null and
          /// may be called with no argument; only CatalogCountries names its parameter Catalog,
          /// which matters for named-argument calls.
          /// </summary>
          Result CatalogDepartments(IDepartmentDescriptionDocument DescriptionDocument = null);
          Result CatalogGoods(IGoodDescriptionDocument DescriptionDocument = null);
          /// <summary>
          /// Takes a typed department Id rather than a document, and has no default.
          /// </summary>
          Result CatalogGoodsByDepartment(Id<CDepartment> TargetDepartmentId);
          Result CatalogMeasurableUnits(IMeasureUnitDescriptionDocument DescriptionDocument = null);
          Result CatalogStores(IStoreDescriptionDocument DescriptionDocument = null);
          Result CatalogSuppliers(ISupplierDescriptionDocument DescriptionDocument = null);
          Result CatalogWarehouses(IWarehouseDescriptionDocument DescriptionDocument = null);
          // Товарные документы

          Result WriteOffGoodDocuments();
          /// <summary>
          /// Goods documents come in pairs through SupplyGoodDocument: an argument-free plural
          /// method, like the one just above, and a singular one taking a document of that kind.
          /// </summary>
          Result WriteOffGoodDocument(IWriteOffGoodDocument WriteOffDocument);
          Result RePriceGoodDocuments();
          Result RePriceGoodDocument(IRePriceGoodDocument RePriceDocument);
          Result MoveGoodDocuments();
          Result MoveGoodDocument(IMoveGoodDocument MoveDocument);
          Result InventoryGoodDocuments();
          Result InventoryGoodDocument(IInventoryGoodDocument InventoryDocument);
          Result ReturnGoodDocuments();
          Result ReturnGoodDocument(IReturnGoodDocument ReturnDocument);
          Result SupplyGoodDocuments();
          Result SupplyGoodDocument(ISupplyGoodDocument SupplyDocument);

          Result GoodHistory(IGoodData Good);


          /// <summary>
          /// The tank may be omitted, while RemainingFuelEditor requires a document.
          /// </summary>
          Result RemainingFuel(IFuelTank FuelTank = null);
          Result RemainingFuelEditor(IRemainingFuelDocument Document);

          Result LegacyPayModeSelection(ILegacyPump LegacyPump);
          Result Problems();
          Result LocalProcessing();
          Result CardsDocument(ICardsDocument CardsDocument);
          Result LocalProcessingCards();
          Result CardsGroupDocument(ICardsGroupDocument CardsGroupDocument);
          /// <summary>
          /// ICardsImportErrorsScreen exposes these same two values as CardsDocument and
          /// ParsingResult.
          /// </summary>
          Result CardsImportErrors(ICardsDocument CardsDocument, IList<VelveTo.SalesManager.LocalProcessing.CardsDocManager.CardData> ParsingResult);
          Result LocalProcessingGroups();

          /// <summary>
          /// These three default their pump, register and report template to null.
          /// </summary>
          Result LegacySales(IFuelPump FuelPump = null);
          Result CashResults(IFiscalReg FiscalReg = null);
          Result GasKitReports(IReportTemplate ReportTemplate = null);
          Result TicketDocuments();
          Result TicketDocument(ITicketDocument TicketDocument);

          Result BankCardTerminals();
          Result BankCardTerminal(IBankCardTerminal BankCardTerminal);
          Result About();
          Result Activation();

          Result GkdDataTransmit();
          Result GkdDataTransmitStatus();
          /// <summary>
          /// The fiscal register calls here and FiscalRegCorrectionCheque each take the register;
          /// the income, outcome and free cheque screens expose it as FiscalReg.
          /// </summary>
          Result FiscalRegIncome(IFiscalReg FiscalReg);
          Result FiscalRegOutcome(IFiscalReg FiscalReg);
          Result FiscalRegFreeCheque(IFiscalReg FiscalReg);
          /// <summary>
          /// Return with a cheque takes cheque data; the two methods that follow take a basket
          /// instead.
          /// </summary>
          Result ReturnGoodsWithCheque(IChequeData ChequeData);
          Result ReturnGoodsWithoutCheque(IBasket Basket);
          Result ReturnGoodsSelector(IBasket Basket);
          Result GoodDocumentsJournal();
          Result SolroZoGoodsSession();
          Result FiscalRegCorrectionCheque(IFiscalReg FiscalReg);
          /// <summary>
          /// Takes the print form plus its data as a JSON string rather than as a model object.
          /// </summary>
          Result PrintOfficeDocument(Models.DBaseGoods.Office.Goods.IDocumentPrintForm PrintForm, string JsonData);
          Result GoodsReturn();
          Result FillingTest();
          Result GoodsImport();
          Result GoodsImportErrors(IGoodsImportErrors GoodsImportErrors);
          // Office Dictionaries
          Result DictionaryCountries();
          /// <summary>
          /// The Dictionary methods take no arguments, unlike the Catalog methods above with their
          /// optional documents.
          /// </summary>
          Result DictionaryDepartments();
          Result DictionaryGoods();
          Result DictionaryMeasurableUnits();
          Result DictionaryStores();
          Result DictionarySuppliers();
          Result DictionaryWarehouses();
          Result FuelMovement();
          Result Archive();
          Result ArchiveCreationConfirmation();
          Result ModulesStateDataList();
          /// <summary>
          /// Both detail methods take the same IModuleStateData type, so only the method name
          /// decides which screen is requested.
          /// </summary>
          Result ModulesStateDataDBaseServer(IModuleStateData ModuleStateData);
          Result ModulesStateDataSalesServer(IModuleStateData ModuleStateData);


      }
  }
