/*
 * Publishes application services and manager objects into a Catel service locator, so other code
 * can resolve them by interface, and removes those registrations again. The wrapper receives the
 * locator once in its constructor and uses it for every later call. The Register overload that
 * takes the top-level kit registers its direct service arguments. It then reads the kit's
 * sub-managers and passes them to the second Register overload, which fills one manager group per
 * private helper. Unregister walks the same groups and removes entries by type, so the type named
 * on removal must be the key the object was registered under. Both directions go through two small
 * helpers that check for null and call the locator.
 */
using System;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Configuration.Station;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Models.Configuration.Version;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Configuration.LogManager;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLix.Models.Configuration.Terminal;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.Department;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.Models.ModulesAgent;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.CertificateGuard;
using ObraLix.Models.ModulesAgent.AutoUpdateManager;
using ObraLix.Models.ModulesAgent.ArchiveManager;
using ObraLix.Models.Pos.Manager;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.UserPermissions;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.BarcodeCollector;
using ObraLix.Models.Support.Manager;
using ObraLix.Models.Support.Tickets;
using ObraLix.Models.Sys;
using ObraLix.Services.GoodsExcelService.GoodsComon;
using ObraLix.Services.ConfigurationSession;
using ObraLix.Services.StartingScreen;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using Catel.IoC;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Navigation;
using ObraLix.Services.SoundEffectService;
using ObraLix.Models.SoundEffectManager;

namespace ObraLix.Screens.Sys.impl.Helpers
{
    /// <summary>
    /// Keeps no state besides the locator, so nothing records which groups Register actually
    /// filled; Unregister cannot tell and simply removes every type it knows.
    /// </summary>
    internal class Managers2ServiceLocatorRegistrator
    {
        /// <summary>
        /// Target of all registrations and removals; assigned only in the constructor and never
        /// changed afterwards.
        /// </summary>
        private readonly IServiceLocator m_ServiceLocator;

        /// <summary>
        /// The locator must already exist; this class only adds and removes entries in it and never
        /// creates or disposes it.
        /// </summary>
        public Managers2ServiceLocatorRegistrator(IServiceLocator ServiceLocator)
        {
            // A null locator throws a Catel argument exception here, instead of a null dereference
            // on the first registration.
            Catel.Argument.IsNotNull("ServiceLocator", ServiceLocator);

            this.m_ServiceLocator = ServiceLocator;
        }

        /// <summary>
        /// Registers eleven caller-supplied services, then derives the manager groups from GasKit.
        /// Each of the eleven goes through RegisterInstance, which rejects null, so all must be
        /// non-null. A null argument throws partway through, and the entries registered before it
        /// stay in the locator.
        /// </summary>
        public void Register(IGasKit GasKit,
                             IScreenNavigationService ScreenNavigationService, IGasKitNavigation GasKitNavigation,
                             IExecutorWithStatusFactory ExecutorWithStatusFactory,
                             IItemEditorCommandFactory ItemEditorCommandFactory,
                             IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
                             IBasketNotificationsHandlerFactory BasketNotificationsHandlerFactory,
                             ISessionService SessionService,
                             IStartingScreenService StartingScreenService,
                             ISoundEffectManager SoundEffectManager, ISoundEffectService SoundEffectService)
        {
            // GasKit is registered first, so a null kit throws here before its properties are
            // read.
            this.RegisterInstance(GasKit);
            this.RegisterInstance(ScreenNavigationService);
            this.RegisterInstance(GasKitNavigation);
            this.RegisterInstance(ExecutorWithStatusFactory);
            this.RegisterInstance(ItemEditorCommandFactory);
            this.RegisterInstance(MeasurableEditorWithStatusFactory);
            this.RegisterInstance(BasketNotificationsHandlerFactory);
            this.RegisterInstance(SessionService);
            this.RegisterInstance(StartingScreenService);
            this.RegisterInstance(SoundEffectManager);
            this.RegisterInstance(SoundEffectService);

            // Any of the kit's managers may be null; the overload below skips a null manager's
            // whole group, except GoodsExcelService, which is always registered and so must be
            // present.
            this.Register(GasKit.PosManager,
                          GasKit.ConfigurationManager, GasKit.DBaseGoodsManager,
                          GasKit.SupportManager, GasKit.ModulesAgent,
                          GasKit.GoodsExcelService);
        }

        /// <summary>
        /// Can also be called directly, without a kit, to register only the manager hierarchy. A
        /// null manager argument skips its group silently. GoodsExcelService has no such guard and
        /// throws when null.
        /// </summary>
        public void Register(IPosManager PosManager,
                             IConfigurationManager ConfigurationManager, IDBaseGoodsManager DBaseGoodsManager,
                             ISupportManager SupportManager, IModulesAgent ModulesAgent,
                             IGoodsExcelService GoodsExcelService)
        {
            // Each group helper dereferences its manager's properties, so these guards are what
            // keep a missing manager from causing a NullReferenceException. When a manager is
            // present, every child it exposes must be non-null or RegisterInstance throws.
            if (PosManager != null) this.RegisterPosManagers(PosManager);
            if (ConfigurationManager != null) this.RegisterConfigurationManagers(ConfigurationManager);
            if (DBaseGoodsManager != null) this.RegisterDBaseGoodsManagers(DBaseGoodsManager);
            if (SupportManager != null) this.RegisterSupportManagers(SupportManager);
            if (ModulesAgent != null) this.RegisterModuleAgentManagers(ModulesAgent);

            // Registered after the groups, so a failure in any group helper leaves this service
            // unregistered.
            this.RegisterInstance(GoodsExcelService);
        }

        /// <summary>
        /// Removes by type rather than by instance, so it needs no arguments and runs the same
        /// whether or not Register was called or skipped groups. Each type is removed whether or
        /// not it was ever registered. The order differs slightly from Register, which is harmless
        /// because each removal is keyed on its own.
        /// </summary>
        public void Unregister()
        {
            // These eleven types match the eleven RegisterInstance calls at the top of the kit
            // overload; MeasurableEditorWithStatusFactory and BasketNotificationsHandlerFactory
            // just swap places.
            this.UnregisterInstance(typeof(IGasKit));
            this.UnregisterInstance(typeof(IScreenNavigationService));
            this.UnregisterInstance(typeof(IGasKitNavigation));
            this.UnregisterInstance(typeof(IExecutorWithStatusFactory));
            this.UnregisterInstance(typeof(IItemEditorCommandFactory));
            this.UnregisterInstance(typeof(IBasketNotificationsHandlerFactory));
            this.UnregisterInstance(typeof(IBackgroundMeasurableEditorWithStatusFactory));
            this.UnregisterInstance(typeof(ISessionService));
            this.UnregisterInstance(typeof(IStartingScreenService));
            this.UnregisterInstance(typeof(ISoundEffectManager));
            this.UnregisterInstance(typeof(ISoundEffectService));

            // Called unconditionally, unlike the null-guarded group registrations, so a group that
            // was never registered is still walked here.
            this.UnregisterPosManagers();
            this.UnregisterConfigurationManagers();
            this.UnregisterDBaseGoodsManagers();
            this.UnregisterSupportManagers();
            this.UnregisterModuleAgentManagers();

            // Removed last, mirroring its registration after all the groups.
            this.UnregisterInstance(typeof(IGoodsExcelService));
        }

        /// <summary>
        /// Registers the POS manager under IPosManagerInfo, then each of its 28 child managers,
        /// keyed by the declared type of the property read. UnregisterPosManagers removes the same
        /// 29 keys by name.
        /// </summary>
        private void RegisterPosManagers(IPosManager PosManager)
        {
            // The explicit type argument makes the key IPosManagerInfo. Without it, T would be
            // inferred from the parameter as IPosManager, and the removal of IPosManagerInfo would
            // no longer match.
            this.RegisterInstance<IPosManagerInfo>(PosManager);
            // From here on, T is inferred from each property's declared type. Changing a
            // property's type therefore changes its key, and the matching typeof in
            // UnregisterPosManagers must change with it.
            this.RegisterInstance(PosManager.ShiftManager);
            this.RegisterInstance(PosManager.SalesBasketManager);
            this.RegisterInstance(PosManager.FuelKindManager);
            this.RegisterInstance(PosManager.FuelPumpsManager);
            this.RegisterInstance(PosManager.LegacyPumpManager);
            this.RegisterInstance(PosManager.FuelTanksManager);
            this.RegisterInstance(PosManager.SalesGoodsManager);
            this.RegisterInstance(PosManager.SalesDepartmentsManager);
            this.RegisterInstance(PosManager.FiscalRegsManager);
            this.RegisterInstance(PosManager.PayModeManager);
            this.RegisterInstance(PosManager.FuelPriceManager);
            this.RegisterInstance(PosManager.FuelIncomeDocumentManager);
            this.RegisterInstance(PosManager.FuelDecomeDocumentManager);
            this.RegisterInstance(PosManager.FuelCounterManager);
            this.RegisterInstance(PosManager.RemainingFuelManager);
            this.RegisterInstance(PosManager.ReportManager);
            this.RegisterInstance(PosManager.ConfigurationInfoManager);
            this.RegisterInstance(PosManager.ProblemManager);
            this.RegisterInstance(PosManager.CardsDocManager);
            this.RegisterInstance(PosManager.CardsManager);
            this.RegisterInstance(PosManager.CardsGroupDocManager);
            this.RegisterInstance(PosManager.CardsGroupManager);
            this.RegisterInstance(PosManager.UserPermissionsManager);
            this.RegisterInstance(PosManager.BankCardTerminalManager);
            this.RegisterInstance(PosManager.BarcodeCollectorManager);
            this.RegisterInstance(PosManager.PumpOrderManager);
            this.RegisterInstance(PosManager.TestFillingManager);
            this.RegisterInstance(PosManager.GoodsReturnBasketManager);
        }

        /// <summary>
        /// Each typeof here must equal the type inferred in RegisterPosManagers; a type that does
        /// not match leaves the registered entry in the locator after Unregister.
        /// </summary>
        private void UnregisterPosManagers()
        {
            // The POS manager itself is removed only under IPosManagerInfo, the single key it was
            // registered under.
            this.UnregisterInstance(typeof(IPosManagerInfo));
            this.UnregisterInstance(typeof(IShiftManager));
            this.UnregisterInstance(typeof(ISalesBasketManager));
            this.UnregisterInstance(typeof(IFuelKindsManager));
            this.UnregisterInstance(typeof(IFuelPumpsManager));
            this.UnregisterInstance(typeof(ILegacyPumpManager));
            this.UnregisterInstance(typeof(IFuelTanksManager));
            this.UnregisterInstance(typeof(ISalesGoodsManager));
            this.UnregisterInstance(typeof(ISalesDepartmentsManager));
            this.UnregisterInstance(typeof(IFiscalRegManager));
            this.UnregisterInstance(typeof(IPayModeManager));
            this.UnregisterInstance(typeof(IFuelPriceManager));
            this.UnregisterInstance(typeof(IFuelIncomeDocumentManager));
            this.UnregisterInstance(typeof(IFuelDecomeDocumentManager));
            this.UnregisterInstance(typeof(IFuelCounterManager));
            this.UnregisterInstance(typeof(IRemainingFuelManager));
            this.UnregisterInstance(typeof(IReportManager));
            this.UnregisterInstance(typeof(IConfigurationInfoManager));
            this.UnregisterInstance(typeof(IProblemManager));
            this.UnregisterInstance(typeof(ICardsDocManager));
            this.UnregisterInstance(typeof(ICardsManager));
            this.UnregisterInstance(typeof(ICardsGroupDocManager));
            this.UnregisterInstance(typeof(ICardsGroupManager));
            this.UnregisterInstance(typeof(IUserPermissionsManager));
            this.UnregisterInstance(typeof(IBankCardTerminalManager));
            this.UnregisterInstance(typeof(IBarcodeCollectorManager));
            this.UnregisterInstance(typeof(IPumpOrderManager));
            this.UnregisterInstance(typeof(ITestFillingManager));
            this.UnregisterInstance(typeof(IGoodsReturnBasketManager));
        }

        /// <summary>
        /// Registers the configuration manager itself, its ITransactionControl view, and 32
        /// configurators and related managers read from its properties, 34 keys in all.
        /// </summary>
        private void RegisterConfigurationManagers(IConfigurationManager ConfigurationManager)
        {
            // Key is the parameter's declared type, IConfigurationManager.
            this.RegisterInstance(ConfigurationManager);
            // The cast changes the inferred T, so the same object also becomes resolvable as
            // ITransactionControl; without the cast this line would only repeat the
            // IConfigurationManager key. The cast throws InvalidCastException if the object does
            // not implement that interface, which happens after the line above has already
            // registered it.
            this.RegisterInstance((ITransactionControl)ConfigurationManager);
            // Each configurator is keyed by its property's declared type; the matching names
            // appear in UnregisterConfigurationManagers.
            this.RegisterInstance(ConfigurationManager.FuelKindConfigurator);
            this.RegisterInstance(ConfigurationManager.ModuleConfigurator);
            this.RegisterInstance(ConfigurationManager.FuelTankConfigurator);
            this.RegisterInstance(ConfigurationManager.FuelPumpConfigurator);
            this.RegisterInstance(ConfigurationManager.UserConfigurator);
            this.RegisterInstance(ConfigurationManager.FiscalRegConfigurator);
            this.RegisterInstance(ConfigurationManager.LevelMeterChannelConfigurator);
            this.RegisterInstance(ConfigurationManager.LevelMeterConfigurator);
            this.RegisterInstance(ConfigurationManager.StationConfigurator);
            this.RegisterInstance(ConfigurationManager.FuelPumpChannelConfigurator);
            this.RegisterInstance(ConfigurationManager.ComputerConfigurator);
            this.RegisterInstance(ConfigurationManager.ScannerConfigurator);
            this.RegisterInstance(ConfigurationManager.AccessRoleConfigurator);
            this.RegisterInstance(ConfigurationManager.PayModeConfigurator);
            this.RegisterInstance(ConfigurationManager.WorkPlaceConfigurator);
            this.RegisterInstance(ConfigurationManager.TradeConfigurator);
            this.RegisterInstance(ConfigurationManager.TradeDisplayConfigurator);
            this.RegisterInstance(ConfigurationManager.VersionConfigurator);
            this.RegisterInstance(ConfigurationManager.HotKeyConfigurator);
            this.RegisterInstance(ConfigurationManager.LogManager);
            this.RegisterInstance(ConfigurationManager.BankCardTerminalConfigurator);
            this.RegisterInstance(ConfigurationManager.PinPadConfigurator);
            this.RegisterInstance(ConfigurationManager.ServiceFuelerWpConfigurator);
            this.RegisterInstance(ConfigurationManager.TerminalConfigurator);
            this.RegisterInstance(ConfigurationManager.TsTerminalConfigurator);
            this.RegisterInstance(ConfigurationManager.UnitControllerConfigurator);
            this.RegisterInstance(ConfigurationManager.BillAcceptorConfigurator);
            this.RegisterInstance(ConfigurationManager.ReportConfigurator);
            this.RegisterInstance(ConfigurationManager.ReportFormConfigurator);
            this.RegisterInstance(ConfigurationManager.BarcodeCollectorConfigurator);
            this.RegisterInstance(ConfigurationManager.DiscountCfgConfigurator);
            this.RegisterInstance(ConfigurationManager.DepartmentConfigurator);
        }

        /// <summary>
        /// Removes the 34 keys of the configuration group. ITransactionControl is removed first
        /// though it was registered second, which is harmless since each removal stands alone.
        /// </summary>
        private void UnregisterConfigurationManagers()
        {
            // Needed separately because removing IConfigurationManager does not remove the second
            // key the same object was registered under.
            this.UnregisterInstance(typeof(ITransactionControl));
            this.UnregisterInstance(typeof(IConfigurationManager));
            this.UnregisterInstance(typeof(IFuelKindConfigurator));
            this.UnregisterInstance(typeof(IModuleConfigurator));
            this.UnregisterInstance(typeof(IFuelTankConfigurator));
            this.UnregisterInstance(typeof(IFuelPumpConfigurator));
            this.UnregisterInstance(typeof(IUserConfigurator));
            this.UnregisterInstance(typeof(IFiscalRegConfigurator));
            this.UnregisterInstance(typeof(ILevelMeterChannelConfigurator));
            this.UnregisterInstance(typeof(ILevelMeterConfigurator));
            this.UnregisterInstance(typeof(IStationConfigurator));
            this.UnregisterInstance(typeof(IFuelPumpChannelConfigurator));
            this.UnregisterInstance(typeof(IComputerConfigurator));
            this.UnregisterInstance(typeof(IScannerConfigurator));
            this.UnregisterInstance(typeof(IAccessRoleConfigurator));
            this.UnregisterInstance(typeof(IPayModeConfigurator));
            this.UnregisterInstance(typeof(IWorkPlaceConfigurator));
            this.UnregisterInstance(typeof(ITradeConfigurator));
            this.UnregisterInstance(typeof(ITradeDisplayConfigurator));
            this.UnregisterInstance(typeof(IVersionConfigurator));
            this.UnregisterInstance(typeof(IHotKeyConfigurator));
            this.UnregisterInstance(typeof(ILogManager));
            this.UnregisterInstance(typeof(IBankCardTerminalConfigurator));
            this.UnregisterInstance(typeof(IPinPadConfigurator));
            this.UnregisterInstance(typeof(IServiceFuelerWpConfigurator));
            this.UnregisterInstance(typeof(ITerminalConfigurator));
            this.UnregisterInstance(typeof(ITsTerminalConfigurator));
            this.UnregisterInstance(typeof(IUnitControllerConfigurator));
            this.UnregisterInstance(typeof(IBillAcceptorConfigurator));
            this.UnregisterInstance(typeof(IReportConfigurator));
            this.UnregisterInstance(typeof(IReportFormConfigurator));
            this.UnregisterInstance(typeof(IBarcodeCollectorConfigurator));
            this.UnregisterInstance(typeof(IDiscountCfgConfigurator));
            this.UnregisterInstance(typeof(IDepartmentConfigurator));
        }

        /// <summary>
        /// Registers the goods-database manager and 21 objects reached through its
        /// OfficeGoodsManager: the office manager, four dictionary lists, three direct managers,
        /// six document managers and seven catalog managers. DictionariesManager, DocumentsManager
        /// and CatalogsManager are dereferenced but neither registered nor null-checked. A null one
        /// raises NullReferenceException rather than the Catel argument error.
        /// </summary>
        private void RegisterDBaseGoodsManagers(IDBaseGoodsManager DBaseGoodsManager)
        {
            // OfficeGoodsManager is read on every line of this method, so it must be non-null
            // before anything else here works.
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager);
            // The four dictionary lists are removed under INodeList, IGoodsList, IDepartmentList
            // and IBarcodeList, so those must be the keys inferred here.
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DictionariesManager.NodeList);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DictionariesManager.GoodsList);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DictionariesManager.DepartmentList);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DictionariesManager.BarcodeList);
            // The root manager is registered sixth, after its office manager and lists. An
            // exception in any earlier line leaves the root unregistered while the objects before
            // it remain.
            this.RegisterInstance(DBaseGoodsManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.CompletedGoodsDocumentManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.GngSessionManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DocumentPrintFormsManager);
            // The six document managers are removed under IRePriceGoodDocumentManager through
            // IReturnGoodDocumentManager; those are the keys these calls must produce for removal
            // to take effect.
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.RePriceDocumentsManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.WriteOffDocumentsManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.MoveDocumentsManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.InventoryDocumentsManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.SupplyDocumentsManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.ReturnDocumentsManager);
            // The seven catalog managers are removed under the matching *DescriptionList interface
            // names, so each must be registered under that type.
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.CatalogsManager.CountryManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.CatalogsManager.DepartmentManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.CatalogsManager.GoodManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.CatalogsManager.MeasureUnitManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.CatalogsManager.StoreManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.CatalogsManager.SupplierManager);
            this.RegisterInstance(DBaseGoodsManager.OfficeGoodsManager.CatalogsManager.WarehouseManager);
        }

        /// <summary>
        /// Removes the 22 keys of the goods-database group. IDBaseGoodsManager is removed second
        /// though registered sixth, and the intermediate managers never had keys to remove.
        /// </summary>
        private void UnregisterDBaseGoodsManagers()
        {
            this.UnregisterInstance(typeof(IOfficeGoodsManager));
            this.UnregisterInstance(typeof(IDBaseGoodsManager));
            this.UnregisterInstance(typeof(INodeList));
            this.UnregisterInstance(typeof(IGoodsList));
            this.UnregisterInstance(typeof(IDepartmentList));
            this.UnregisterInstance(typeof(IBarcodeList));
            this.UnregisterInstance(typeof(ICompletedGoodsDocumentManager));
            this.UnregisterInstance(typeof(IGngSessionManager));
            this.UnregisterInstance(typeof(IDocumentPrintFormsManager));
            this.UnregisterInstance(typeof(IRePriceGoodDocumentManager));
            this.UnregisterInstance(typeof(IWriteOffGoodDocumentManager));
            this.UnregisterInstance(typeof(IMoveGoodDocumentManager));
            this.UnregisterInstance(typeof(IInventoryGoodDocumentManager));
            this.UnregisterInstance(typeof(ISupplyGoodDocumentManager));
            this.UnregisterInstance(typeof(IReturnGoodDocumentManager));
            this.UnregisterInstance(typeof(ICountryDescriptionList));
            this.UnregisterInstance(typeof(IDepartmentDescriptionList));
            this.UnregisterInstance(typeof(IGoodDescriptionList));
            this.UnregisterInstance(typeof(IMeasureUnitDescriptionList));
            this.UnregisterInstance(typeof(IStoreDescriptionList));
            this.UnregisterInstance(typeof(ISupplierDescriptionList));
            this.UnregisterInstance(typeof(IWarehouseDescriptionList));
        }

        /// <summary>
        /// Registers the modules agent and its four child managers, five keys in all; they are
        /// removed by UnregisterModuleAgentManagers.
        /// </summary>
        private void RegisterModuleAgentManagers(IModulesAgent ModulesAgent)
        {
            // The agent itself is registered before its children, so a null child leaves the agent
            // registered.
            this.RegisterInstance(ModulesAgent);
            this.RegisterInstance(ModulesAgent.ModuleStateDataManager);
            this.RegisterInstance(ModulesAgent.CertificateGuard);
            this.RegisterInstance(ModulesAgent.AutoUpdateManager);
            this.RegisterInstance(ModulesAgent.ArchiveManager);
        }

        /// <summary>
        /// Removes the same five types, in registration order.
        /// </summary>
        private void UnregisterModuleAgentManagers()
        {
            this.UnregisterInstance(typeof(IModulesAgent));
            this.UnregisterInstance(typeof(IModuleStateDataManager));
            this.UnregisterInstance(typeof(ICertificateGuard));
            this.UnregisterInstance(typeof(IAutoUpdateManager));
            this.UnregisterInstance(typeof(IArchiveManager));
        }

        /// <summary>
        /// Registers the support manager and its tickets manager; a null TicketsManager throws
        /// after the support manager is already registered.
        /// </summary>
        private void RegisterSupportManagers(ISupportManager SupportManager)
        {
            this.RegisterInstance(SupportManager);
            this.RegisterInstance(SupportManager.TicketsManager);
        }

        /// <summary>
        /// Mirrors RegisterSupportManagers by removing the two types.
        /// </summary>
        private void UnregisterSupportManagers()
        {
            this.UnregisterInstance(typeof(ISupportManager));
            this.UnregisterInstance(typeof(ITicketsManager));
        }

        /// <summary>
        /// Central registration helper. The key is typeof(T), the compile-time type at the call
        /// site, not the object's runtime class. A value whose static type is an interface is
        /// registered under that interface alone, even if its class implements others; a second key
        /// needs a second call, as with ITransactionControl.
        /// </summary>
        private void RegisterInstance<T>(T Object)
        {
            // Rejects null with a Catel argument exception, so the locator never receives a null
            // instance. Because callers register objects in sequence, a throw here leaves the
            // earlier ones registered.
            Catel.Argument.IsNotNull("Object", Object);

            // Registers the existing object rather than a type to construct, so each resolution of
            // that key returns this same object.
            this.m_ServiceLocator.RegisterInstance(typeof(T), Object);
        }

        /// <summary>
        /// Removal counterpart. It takes a Type instead of an instance, so Unregister needs no
        /// references to the registered objects.
        /// </summary>
        private void UnregisterInstance(Type Type)
        {
            // Guards the typeof arguments the same way RegisterInstance guards objects; every
            // caller here passes a typeof expression.
            Catel.Argument.IsNotNull("Type", Type);

            // Removal is per key: an object registered under two types, such as the configuration
            // manager under IConfigurationManager and ITransactionControl, needs one RemoveType
            // call for each.
            this.m_ServiceLocator.RemoveType(Type);
        }
    }
}
