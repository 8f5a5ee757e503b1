/*
 * Opens POS screens by route: each public method writes a slash-separated path into the one
 * injected ScreenSelector, attaches zero or more named values with AddParam, then calls Show and
 * returns its Result unchanged. Every method keeps that order (path, then parameters, then Show)
 * on the same shared selector. Most attached values are the caller's arguments passed through as
 * given, null included. The exceptions are NewBasket, which also adds a freshly built
 * NewBasketState; SalesWithSearch, which adds a fixed tab; and GasKitReports, which adds only a
 * template's Id value and only when a template is given.
 */
using System;
using System.Collections.Generic;
using Catel;



using ObraLix.Models.Pos.Sales; using ObraLix.Models.Pos.Fuel;
using ObraLix.Models;
using ObraLix.Services;
using ObraLix.Screens.Pos;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Screens.Navigation.impl
{
    /// <summary>
    /// Implements IPosScreens as a thin mapping from method calls to route strings and parameter
    /// keys, with no state of its own beyond the selector.
    /// </summary>
    class PosScreens : IPosScreens
    {
        /// <summary>
        /// The single selector shared by every method; each call sets its path and parameters on
        /// this same instance right before calling Show on it.
        /// </summary>
        private readonly ScreenSelector m_ScreenSelector;

        /// <summary>
        /// Receives the selector that all navigation goes through; nothing else is injected, so
        /// every screen opened here depends on this one object.
        /// </summary>
        public PosScreens(ScreenSelector ScreenSelector)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException for a null selector, so an
            // instance never exists without one and the methods below do not check the field
            // again.
            Argument.IsNotNull("ScreenSelector", ScreenSelector);
            m_ScreenSelector = ScreenSelector;
        }

        /// <summary>
        /// Opens the root POS route with no parameters; every literal route in this class starts
        /// with this "Pos" segment.
        /// </summary>
        public Result Pos()
        {
            m_ScreenSelector.SetPath("Pos");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the startup screen nested under Pos.
        /// </summary>
        public Result SystemInit(bool CloseOnManagersReady)
        {
            m_ScreenSelector.SetPath("Pos/SystemInit");

            // The flag is attached whether it is true or false, so the target always receives the
            // "CloseOnManagersReady" key.
            m_ScreenSelector.AddParam("CloseOnManagersReady", CloseOnManagersReady);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the sales route without choosing a basket list tab; the two overloads below reuse
        /// the same "Pos/Sales" path and differ only in the parameters they add.
        /// </summary>
        public Result Sales()
        {
            m_ScreenSelector.SetPath("Pos/Sales");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Same sales route, but the caller picks which basket list tab to show under the
        /// "CurrentBasketListTab" key.
        /// </summary>
        public Result Sales(ObraLix.Screens.Pos.Sales.BasketList.BasketListFilters FilterTab)
        {
            m_ScreenSelector.SetPath("Pos/Sales");

            m_ScreenSelector.AddParam("CurrentBasketListTab", FilterTab);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens sales in search mode by adding two values to the same route.
        /// </summary>
        public Result SalesWithSearch(string SearchQuery)
        {
            m_ScreenSelector.SetPath("Pos/Sales");

            // The tab is fixed to BasketListFilters.Filter whatever the caller wants, so a search
            // always lands on the filter tab.
            m_ScreenSelector.AddParam("CurrentBasketListTab", ObraLix.Screens.Pos.Sales.BasketList.BasketListFilters.Filter);

            // The query is passed unchanged; an empty or null string is still attached under
            // "SearchQuery".
            m_ScreenSelector.AddParam("SearchQuery", SearchQuery);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the notification route nested under the basket route.
        /// </summary>
        public Result BasketNotification(IBasket Basket)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket/Notification");

            // The basket goes under the key "BasketProcessing", not "Basket" as in the other
            // basket routes, so code reading this parameter must use that exact key.
            m_ScreenSelector.AddParam("BasketProcessing", Basket);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the basket route for an existing basket, adding only the basket itself.
        /// </summary>
        public Result Basket(IBasket Basket)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket");

            m_ScreenSelector.AddParam("Basket", Basket);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Same basket route as above, with a pump-based fuel purchase selection task attached as a
        /// second parameter.
        /// </summary>
        public Result Basket(IBasket Basket, ISelectFuelPurchaseByPumpTask ScreenTask)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket");

            m_ScreenSelector.AddParam("Basket", Basket);
            m_ScreenSelector.AddParam("SelectFuelPurchaseByPumpTask", ScreenTask);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The NewBasket overloads open the same "Pos/Sales/Basket" path as the Basket overloads;
        /// what marks a new basket is the extra "NewBasketState" parameter.
        /// </summary>
        public Result NewBasket(IBasket Basket)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket");

            m_ScreenSelector.AddParam("Basket", Basket);
            // A new NewBasketState is built on each call, so no state object is shared between two
            // openings of a new basket.
            m_ScreenSelector.AddParam("NewBasketState", new NewBasketState());

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// New-basket variant that also attaches a fuel purchase creation task under
        /// "CreateFuelPurchaseTask".
        /// </summary>
        public Result NewBasket(IBasket Basket, ICreateFuelPurchaseTask ScreenTask)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket");

            m_ScreenSelector.AddParam("Basket", Basket);
            m_ScreenSelector.AddParam("CreateFuelPurchaseTask", ScreenTask);
            m_ScreenSelector.AddParam("NewBasketState", new NewBasketState());

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// New-basket variant that also attaches a fuel selector task under "OpenFuelSelectorTask".
        /// </summary>
        public Result NewBasket(IBasket Basket, IOpenFuelSelectorTask ScreenTask)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket");

            m_ScreenSelector.AddParam("Basket", Basket);
            m_ScreenSelector.AddParam("OpenFuelSelectorTask", ScreenTask);
            m_ScreenSelector.AddParam("NewBasketState", new NewBasketState());

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// New-basket variant that also attaches a goods selector task under
        /// "OpenGoodsSelectorTask".
        /// </summary>
        public Result NewBasket(IBasket Basket, IOpenGoodsSelectorTask ScreenTask)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket");

            m_ScreenSelector.AddParam("Basket", Basket);
            m_ScreenSelector.AddParam("OpenGoodsSelectorTask", ScreenTask);
            m_ScreenSelector.AddParam("NewBasketState", new NewBasketState());

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens a separate "BasketRetail" route under sales; unlike the basket routes it takes no
        /// basket parameter.
        /// </summary>
        public Result RetailSales()
        {
            m_ScreenSelector.SetPath("Pos/Sales/BasketRetail");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Existing-basket variant with a goods selector task; it matches the NewBasket overload of
        /// the same signature except that no NewBasketState is added.
        /// </summary>
        public Result Basket(IBasket Basket, IOpenGoodsSelectorTask ScreenTask)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket");

            m_ScreenSelector.AddParam("Basket", Basket);
            m_ScreenSelector.AddParam("OpenGoodsSelectorTask", ScreenTask);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens a basket sub-screen for online cheque parameters, passing the basket under
        /// "Basket".
        /// </summary>
        public Result OnlineChequeParams(IBasket Basket)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket/OnlineChequeParams");

            m_ScreenSelector.AddParam("Basket", Basket);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens a basket sub-screen for customer parameters, passing the basket under "Basket".
        /// </summary>
        public Result CustomerOfdParams(IBasket Basket)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket/CustomerOfdParams");

            m_ScreenSelector.AddParam("Basket", Basket);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the basket sub-screen named UzbekCardType, passing the basket under "Basket".
        /// </summary>
        public Result UzbekCardType(IBasket Basket)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Basket/UzbekCardType");

            m_ScreenSelector.AddParam("Basket", Basket);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens a fuel income document under its own FuelIncomes folder in the sales route.
        /// </summary>
        public Result FuelIncome(Models.Pos.FuelIncomeDocument.IFuelIncomeDocument FuelIncomeDocument)
        {
            m_ScreenSelector.SetPath("Pos/Sales/FuelIncomes/FuelIncome");
            m_ScreenSelector.AddParam("FuelIncome", FuelIncomeDocument);
            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens a FuelDecome document; its route and key mirror FuelIncome but sit under a
        /// separate FuelDecomes folder.
        /// </summary>
        public Result FuelDecome(Models.Pos.FuelDecomeDocument.IFuelDecomeDocument FuelDecomeDocument)
        {
            m_ScreenSelector.SetPath("Pos/Sales/FuelDecomes/FuelDecome");

            m_ScreenSelector.AddParam("FuelDecome", FuelDecomeDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the goods selector for a basket.
        /// </summary>
        public Result GoodsSelector(IBasket Basket)
        {
            m_ScreenSelector.SetPath("Pos/Sales/GoodsSelector");

            m_ScreenSelector.AddParam("Basket", Basket);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Same goods selector route, with the goods purchase attached under "GoodsPurchase" in
        /// addition to the basket.
        /// </summary>
        public Result GoodsSelector(IBasket Basket, IGoodsPurchase GoodsPurchase)
        {
            m_ScreenSelector.SetPath("Pos/Sales/GoodsSelector");

            m_ScreenSelector.AddParam("GoodsPurchase", GoodsPurchase);
            m_ScreenSelector.AddParam("Basket", Basket);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the fuel price list route without parameters.
        /// </summary>
        public Result FuelPrices()
        {
            m_ScreenSelector.SetPath("Pos/FuelPrices");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one fuel price document nested under the fuel price list route.
        /// </summary>
        public Result FuelPricesDocument(Models.Pos.FuelPrice.IFuelPriceDocument FuelPriceDocument)
        {
            m_ScreenSelector.SetPath("Pos/FuelPrices/FuelPricesDocument");

            m_ScreenSelector.AddParam("FuelPricesDocument", FuelPriceDocument);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the countries catalog under "Pos/Goods/Catalogs"; the key is
        /// "CountryDescriptionDocument", unlike the shorter "...Catalog" keys used by the other
        /// catalog methods.
        /// </summary>
        public Result CatalogCountries(Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.ICountryDescriptionDocument Catalog)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Catalogs/CountriesCatalog");

            m_ScreenSelector.AddParam("CountryDescriptionDocument", Catalog);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the departments catalog with the document under "DepartmentCatalog".
        /// </summary>
        public Result CatalogDepartments(Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.IDepartmentDescriptionDocument DescriptionDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Catalogs/DepartmentsCatalog");

            m_ScreenSelector.AddParam("DepartmentCatalog", DescriptionDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The default is null, so calling this with no argument still attaches the "GoodCatalog"
        /// key with a null value.
        /// </summary>
        public Result CatalogGoods(Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.IGoodDescriptionDocument DescriptionDocument = null)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Catalogs/GoodsCatalog");

            m_ScreenSelector.AddParam("GoodCatalog", DescriptionDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Uses the same goods catalog path as CatalogGoods but adds a department id under a
        /// different key and no "GoodCatalog" key at all.
        /// </summary>
        public Result CatalogGoodsByDepartment(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> TargetDepartmentId)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Catalogs/GoodsCatalog");

            m_ScreenSelector.AddParam("CreateNewGoodsDocumentTargetDepartmentId", TargetDepartmentId);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the measure units catalog with the document under "MeasureCatalog".
        /// </summary>
        public Result CatalogMeasurableUnits(Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.IMeasureUnitDescriptionDocument DescriptionDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Catalogs/MeasuresCatalog");

            m_ScreenSelector.AddParam("MeasureCatalog", DescriptionDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the stores catalog with the document under "StoreCatalog".
        /// </summary>
        public Result CatalogStores(Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.IStoreDescriptionDocument DescriptionDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Catalogs/StoresCatalog");

            m_ScreenSelector.AddParam("StoreCatalog", DescriptionDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the suppliers catalog with the document under "SupplierCatalog".
        /// </summary>
        public Result CatalogSuppliers(Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.ISupplierDescriptionDocument DescriptionDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Catalogs/SuppliersCatalog");

            m_ScreenSelector.AddParam("SupplierCatalog", DescriptionDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the warehouse catalog with the document under "WarehouseCatalog".
        /// </summary>
        public Result CatalogWarehouses(Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.IWarehouseDescriptionDocument DescriptionDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Catalogs/WarehouseCatalog");

            m_ScreenSelector.AddParam("WarehouseCatalog", DescriptionDocument);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The methods from here to Shift open fixed routes with no parameters, except
        /// CountersEditor.
        /// </summary>
        public Result Help()
        {
            m_ScreenSelector.SetPath("Pos/Help");

            return m_ScreenSelector.Show();
        }

        public Result Pumps()
        {
            m_ScreenSelector.SetPath("Pos/Pumps");

            return m_ScreenSelector.Show();
        }
        public Result Goods()
        {
            m_ScreenSelector.SetPath("Pos/Goods");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The counters list sits under the sales route rather than directly under Pos.
        /// </summary>
        public Result Counters()
        {
            m_ScreenSelector.SetPath("Pos/Sales/Counters");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The counter document is attached under the key "CountersEditor", which is also the last
        /// segment of the route.
        /// </summary>
        public Result CountersEditor(Models.Pos.FuelCounterDocument.IFuelCounterDocument FuelCounterDocument)
        {
            m_ScreenSelector.SetPath("Pos/Sales/Counters/CountersEditor");

            m_ScreenSelector.AddParam("CountersEditor", FuelCounterDocument);

            return m_ScreenSelector.Show();
        }
        public Result FuelTypes()
        {
            m_ScreenSelector.SetPath("Pos/FuelTypes");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the shift route without parameters.
        /// </summary>
        public Result Shift()
        {
            m_ScreenSelector.SetPath("Pos/Shift");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The goods document methods below come in pairs: a parameterless list route and a
        /// document route nested one level beneath it.
        /// </summary>
        public Result WriteOffGoodDocuments()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/WriteOffDocuments");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one write-off document, attached under "WriteOffDocument".
        /// </summary>
        public Result WriteOffGoodDocument(Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.IWriteOffGoodDocument WriteOffDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/WriteOffDocuments/WriteOffDocument");

            m_ScreenSelector.AddParam("WriteOffDocument", WriteOffDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the reprice document list.
        /// </summary>
        public Result RePriceGoodDocuments()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/RePriceDocuments");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one reprice document, attached under "RePriceDocument".
        /// </summary>
        public Result RePriceGoodDocument(Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.IRePriceGoodDocument RePriceDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/RePriceDocuments/RePriceDocument");

            m_ScreenSelector.AddParam("RePriceDocument", RePriceDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the move document list.
        /// </summary>
        public Result MoveGoodDocuments()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/MoveDocuments");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one move document, attached under "MoveDocument".
        /// </summary>
        public Result MoveGoodDocument(Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.IMoveGoodDocument MoveDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/MoveDocuments/MoveDocument");

            m_ScreenSelector.AddParam("MoveDocument", MoveDocument);
            
            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the inventory document list.
        /// </summary>
        public Result InventoryGoodDocuments()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/InventoryDocuments");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one inventory document, attached under "InventoryDocument".
        /// </summary>
        public Result InventoryGoodDocument(Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.IInventoryGoodDocument InventoryDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/InventoryDocuments/InventoryDocument");

            m_ScreenSelector.AddParam("InventoryDocument", InventoryDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the return document list.
        /// </summary>
        public Result ReturnGoodDocuments()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/ReturnDocuments");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one return document, attached under "ReturnDocument".
        /// </summary>
        public Result ReturnGoodDocument(Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.IReturnGoodDocument ReturnDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/ReturnDocuments/ReturnDocument");

            m_ScreenSelector.AddParam("ReturnDocument", ReturnDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the supply document list.
        /// </summary>
        public Result SupplyGoodDocuments()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/SupplyDocuments");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one supply document, attached under "SupplyDocument".
        /// </summary>
        public Result SupplyGoodDocument(Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.ISupplyGoodDocument SupplyDocument)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/SupplyDocuments/SupplyDocument");

            m_ScreenSelector.AddParam("SupplyDocument", SupplyDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the per-good log route, passing the good's data under "Good".
        /// </summary>
        public Result GoodHistory(Models.DBaseGoods.Office.Goods.InventoryList.Goods.IGoodData Good)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Logs/GoodLog");

            m_ScreenSelector.AddParam("Good", Good);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The tank defaults to null, and null is still attached under "SelectedTank", so the key
        /// is present even when no tank was chosen.
        /// </summary>
        public Result RemainingFuel(IFuelTank FuelTank = null)
        {
            m_ScreenSelector.SetPath("Pos/Sales/RemainingFuel");

            m_ScreenSelector.AddParam("SelectedTank", FuelTank);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the remaining fuel editor nested under the remaining fuel route, with the document
        /// under "RemainingFuelEditor".
        /// </summary>
        public Result RemainingFuelEditor(Models.Pos.RemainingFuelDocument.IRemainingFuelDocument Document)
        {
            m_ScreenSelector.SetPath("Pos/Sales/RemainingFuel/RemainingFuelEditor");

            m_ScreenSelector.AddParam("RemainingFuelEditor", Document);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Takes its route from the PayModeSelection.Path member instead of a literal string, so
        /// the path is defined in that type.
        /// </summary>
        public Result LegacyPayModeSelection(Models.Pos.LegacySales.ILegacyPump LegacyPump)
        {
            m_ScreenSelector.SetPath(ObraLix.Screens.Navigation.Pos.LegacySales.PayModeSelection.Path);

            m_ScreenSelector.AddParam("LegacyPump", LegacyPump);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the problems route without parameters.
        /// </summary>
        public Result Problems()
        {
            m_ScreenSelector.SetPath("Pos/Problems");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the local processing root; its cards and groups screens are nested under it.
        /// </summary>
        public Result LocalProcessing()
        {
            m_ScreenSelector.SetPath("Pos/LocalProcessing");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one cards document nested under the cards list.
        /// </summary>
        public Result CardsDocument(Models.Pos.LocalProcessing.CardsDocument.ICardsDocument CardsDocument)
        {
            m_ScreenSelector.SetPath("Pos/LocalProcessing/Cards/CardsDocument");

            m_ScreenSelector.AddParam("CardsDocument", CardsDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the cards list under local processing.
        /// </summary>
        public Result LocalProcessingCards()
        {
            m_ScreenSelector.SetPath("Pos/LocalProcessing/Cards");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one cards group document nested under the groups list.
        /// </summary>
        public Result CardsGroupDocument(Models.Pos.LocalProcessing.CardsGroupDocument.ICardsGroupDocument CardsGroupDocument)
        {
            m_ScreenSelector.SetPath("Pos/LocalProcessing/Groups/CardsGroupDocument");

            m_ScreenSelector.AddParam("CardsGroupDocument", CardsGroupDocument);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the import error route nested under a cards document.
        /// </summary>
        public Result CardsImportErrors(
            Models.Pos.LocalProcessing.CardsDocument.ICardsDocument CardsDocument,
            IList<VelveTo.SalesManager.LocalProcessing.CardsDocManager.CardData> ParsingResult)
        {
            // Both the document and the parsed card list are attached; the list goes under
            // "ParsedCardsData" and is passed as given, without filtering or counting here.
            m_ScreenSelector.SetPath("Pos/LocalProcessing/Cards/CardsDocument/CardsImportErrors");
            m_ScreenSelector.AddParam("CardsDocument", CardsDocument);
            m_ScreenSelector.AddParam("ParsedCardsData", ParsingResult);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the groups list under local processing.
        /// </summary>
        public Result LocalProcessingGroups()
        {
            m_ScreenSelector.SetPath("Pos/LocalProcessing/Groups");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The route comes from the LegacySales.Path member; the pump defaults to null and is
        /// attached under "Pump" either way.
        /// </summary>
        public Result LegacySales(Models.Pos.Fuel.IFuelPump FuelPump = null)
        {
            m_ScreenSelector.SetPath(ObraLix.Screens.Navigation.Pos.LegacySales.Path);

            m_ScreenSelector.AddParam("Pump", FuelPump);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The fiscal register defaults to null and is still attached under "SelectedFiscalReg"
        /// when absent.
        /// </summary>
        public Result CashResults(Models.Pos.FiscalReg.IFiscalReg FiscalReg = null)
        {
            m_ScreenSelector.SetPath("Pos/CashResults");

            m_ScreenSelector.AddParam("SelectedFiscalReg", FiscalReg);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the reports route, optionally preselecting a template.
        /// </summary>
        public Result GasKitReports(Models.Pos.Report.IReportTemplate ReportTemplate = null)
        {
            m_ScreenSelector.SetPath("Pos/GasKitReports");

            // Only here is a null argument skipped instead of attached, and the template object
            // itself is never passed; only the value from Id.GetVal() is stored under
            // "ReportTemplate".
            if (ReportTemplate != null)
                m_ScreenSelector.AddParam("ReportTemplate", ReportTemplate.Id.GetVal());

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the ticket document list without parameters.
        /// </summary>
        public Result TicketDocuments()
        {
            m_ScreenSelector.SetPath("Pos/TicketDocuments");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one ticket document nested under the list route.
        /// </summary>
        public Result TicketDocument(Models.Support.Tickets.ITicketDocument TicketDocument)
        {
            m_ScreenSelector.SetPath("Pos/TicketDocuments/TicketDocument");

            m_ScreenSelector.AddParam("TicketDocument", TicketDocument);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the bank card terminal list without parameters.
        /// </summary>
        public Result BankCardTerminals()
        {
            m_ScreenSelector.SetPath("Pos/BankCardTerminals");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens one terminal nested under the list route, attached under "BankCardTerminal".
        /// </summary>
        public Result BankCardTerminal(Models.Pos.BankCardTerminal.IBankCardTerminal BankCardTerminal)
        {
            m_ScreenSelector.SetPath("Pos/BankCardTerminals/BankCardTerminal");

            m_ScreenSelector.AddParam("BankCardTerminal", BankCardTerminal);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the About route; Activation is nested under it.
        /// </summary>
        public Result About()
        {
            m_ScreenSelector.SetPath("Pos/About");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the activation route nested under About, without parameters.
        /// </summary>
        public Result Activation()
        {
            m_ScreenSelector.SetPath("Pos/About/Activation");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the GkdDataTransmit route without parameters.
        /// </summary>
        public Result GkdDataTransmit()
        {
            m_ScreenSelector.SetPath("Pos/GkdDataTransmit");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the status route nested under GkdDataTransmit; like its parent it adds no
        /// parameters.
        /// </summary>
        public Result GkdDataTransmitStatus()
        {
            m_ScreenSelector.SetPath("Pos/GkdDataTransmit/GkdDataTransmitStatus");


            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The four FiscalReg* cheque routes are each a top-level segment under Pos, not nested,
        /// and all pass the register under the same "FiscalReg" key.
        /// </summary>
        public Result FiscalRegIncome(Models.Pos.FiscalReg.IFiscalReg FiscalReg)
        {
            m_ScreenSelector.SetPath("Pos/FiscalRegIncome");

            m_ScreenSelector.AddParam("FiscalReg", FiscalReg);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the FiscalRegOutcome route with the register under "FiscalReg".
        /// </summary>
        public Result FiscalRegOutcome(Models.Pos.FiscalReg.IFiscalReg FiscalReg )
        {
            m_ScreenSelector.SetPath("Pos/FiscalRegOutcome");

            m_ScreenSelector.AddParam("FiscalReg", FiscalReg);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the FiscalRegFreeCheque route with the register under "FiscalReg".
        /// </summary>
        public Result FiscalRegFreeCheque(Models.Pos.FiscalReg.IFiscalReg FiscalReg)
        {
            m_ScreenSelector.SetPath("Pos/FiscalRegFreeCheque");

            m_ScreenSelector.AddParam("FiscalReg", FiscalReg);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The route is read from GoodsReturnWithCheque.Path; the cheque data goes under the key
        /// "Cheque".
        /// </summary>
        public Result ReturnGoodsWithCheque(ObraLix.ViewModels.Pos.GoodsReturn.Data.IChequeData ChequeData)
        {
            m_ScreenSelector.SetPath(ObraLix.Screens.Navigation.Pos.GoodsReturn.GoodsReturnWithCheque.Path);

            m_ScreenSelector.AddParam("Cheque", ChequeData);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The route is read from GoodsReturnWithoutCheque.Path; the basket goes under "Basket".
        /// </summary>
        public Result ReturnGoodsWithoutCheque(Models.Pos.Sales.IBasket Basket)
        {
            m_ScreenSelector.SetPath(ObraLix.Screens.Navigation.Pos.GoodsReturn.GoodsReturnWithoutCheque.Path);

            m_ScreenSelector.AddParam("Basket", Basket);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// The route is read from GoodsReturnSelector.Path; the basket goes under "Basket".
        /// </summary>
        public Result ReturnGoodsSelector(Models.Pos.Sales.IBasket Basket)
        {
            m_ScreenSelector.SetPath(ObraLix.Screens.Navigation.Pos.GoodsReturn.GoodsReturnSelector.Path);

            m_ScreenSelector.AddParam("Basket", Basket);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the goods documents journal route without parameters.
        /// </summary>
        public Result GoodDocumentsJournal()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/GoodDocumentsJournal");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the SolroZoGoodsSession route without parameters.
        /// </summary>
        public Result SolroZoGoodsSession()
        {
            m_ScreenSelector.SetPath("Pos/SolroZoGoodsSession");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the FiscalRegCorrectionCheque route with the register under the shared "FiscalReg"
        /// key.
        /// </summary>
        public Result FiscalRegCorrectionCheque(Models.Pos.FiscalReg.IFiscalReg FiscalReg)
        {
            m_ScreenSelector.SetPath("Pos/FiscalRegCorrectionCheque");

            m_ScreenSelector.AddParam("FiscalReg", FiscalReg);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the print route for an office document; the print form and the JSON text are
        /// attached separately.
        /// </summary>
        public Result PrintOfficeDocument(Models.DBaseGoods.Office.Goods.IDocumentPrintForm PrintForm,
            String JsonData)
        {
            m_ScreenSelector.SetPath("Pos/Goods/Documents/PrintOfficeDocument");

            m_ScreenSelector.AddParam("PrintForm", PrintForm);
            // The JSON text is passed as a plain string; it is not parsed or checked here.
            m_ScreenSelector.AddParam("JsonData", JsonData);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the goods return root, with its route read from GoodsReturn.Path.
        /// </summary>
        public Result GoodsReturn()
        {
            m_ScreenSelector.SetPath(ObraLix.Screens.Navigation.Pos.GoodsReturn.Path);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The route segment is "PumpTestFilling", which differs from the method name, so search by
        /// path when tracing this screen.
        /// </summary>
        public Result FillingTest()
        {
            m_ScreenSelector.SetPath("Pos/PumpTestFilling");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The import errors are attached under the key "ExcelFormatErrors", not under a name
        /// matching the parameter.
        /// </summary>
        public Result GoodsImportErrors(ObraLix.Services.GoodsExcelService.GoodsComon.IGoodsImportErrors GoodsImportErrors)
        {
            m_ScreenSelector.SetPath("Pos/Goods/ImportErrors");

            m_ScreenSelector.AddParam("ExcelFormatErrors", GoodsImportErrors);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the goods import route without parameters.
        /// </summary>
        public Result GoodsImport()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Import");
            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The Dictionary* methods open parameterless routes under "Pos/Goods/Dictionaries"; they
        /// are separate from the Catalog* routes, which each take a document.
        /// </summary>
        public Result DictionaryCountries()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Dictionaries/CountriesDictionary");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the departments dictionary route.
        /// </summary>
        public Result DictionaryDepartments()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Dictionaries/DepartmentsDictionary");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the goods dictionary route.
        /// </summary>
        public Result DictionaryGoods()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Dictionaries/GoodsDictionary");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the measure units dictionary; its route segment is "MeasureUnitsDictionary".
        /// </summary>
        public Result DictionaryMeasurableUnits()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Dictionaries/MeasureUnitsDictionary");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the stores dictionary route.
        /// </summary>
        public Result DictionaryStores()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Dictionaries/StoresDictionary");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the suppliers dictionary route.
        /// </summary>
        public Result DictionarySuppliers()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Dictionaries/SuppliersDictionary");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the warehouses dictionary; the segment is plural here, while the catalog route
        /// uses "WarehouseCatalog".
        /// </summary>
        public Result DictionaryWarehouses()
        {
            m_ScreenSelector.SetPath("Pos/Goods/Dictionaries/WarehousesDictionary");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the fuel movement route under sales without parameters.
        /// </summary>
        public Result FuelMovement()
        {
            m_ScreenSelector.SetPath("Pos/Sales/FuelMovement");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the archive route without parameters.
        /// </summary>
        public Result Archive()
        {
            m_ScreenSelector.SetPath("Pos/Archive");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens the confirmation route nested under the archive route.
        /// </summary>
        public Result ArchiveCreationConfirmation()
        {
            m_ScreenSelector.SetPath("Pos/Archive/ArchiveCreationConfirmation");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Opens the list of module states without parameters.
        /// </summary>
        public Result ModulesStateDataList()
        {
            m_ScreenSelector.SetPath("Pos/ModulesStateData");

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Opens a separate top-level route for one module's state, passing it under
        /// "ModuleStateData".
        /// </summary>
        public Result ModulesStateDataDBaseServer(ObraLix.Models.ModulesAgent.ModuleStateData.IModuleStateData ModuleStateData)
        {
            m_ScreenSelector.SetPath("Pos/ModulesStateDataDBaseServer");

            m_ScreenSelector.AddParam("ModuleStateData", ModuleStateData);

            return m_ScreenSelector.Show();
        }
        /// <summary>
        /// Same key as the route above, but with its own route, so the route alone decides which
        /// screen shows the state.
        /// </summary>
        public Result ModulesStateDataSalesServer(ObraLix.Models.ModulesAgent.ModuleStateData.IModuleStateData ModuleStateData)
        {
            m_ScreenSelector.SetPath("Pos/ModulesStateDataSalesServer");

            m_ScreenSelector.AddParam("ModuleStateData", ModuleStateData);

            return m_ScreenSelector.Show();
        }

    }
}
