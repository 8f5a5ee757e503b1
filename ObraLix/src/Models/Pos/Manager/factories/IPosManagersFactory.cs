using VelveTo.SalesManager.FiscalRegManager;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using VelveTo.SalesManager.ProblemStatusManager;
using VelveTo.UiChief.FiscalRegConfig;
using VelveTo.SalesManager.ShiftManager;
using VelveTo.SalesManager.FuelManager;
using VelveTo.SalesManager.FuelIncomeManager;
using VelveTo.SalesManager.FuelDecomeManager;
using VelveTo.SalesManager.FuelCounterManager;
using VelveTo.SalesManager.PayModeManager;
using VelveTo.SalesManager.GoodsManager;
using VelveTo.SalesManager.BankCardTerminalManager;
using VelveTo.SalesManager.BarcodeCollectorManager;
using VelveTo.SalesManager.RemainingFuelManager;
using VelveTo.SalesManager.FuelPriceManager;
using VelveTo.SalesManager.ReportManager;
using VelveTo.SalesManager.UserPermissionsManager;
using CoreCli.Log;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.UserPermissions;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.BarcodeCollector;
using ObraLix.Models.Pos.FuelDecomeDocument.factories;
using ObraLix.Models.Pos.Manager.factories;
using ObraLix.Models.TheChief;
using ObraLix.Services.PhpReporterService;

namespace ObraLix.Models.Pos.Manager.factories
{
    /// <summary>
    /// Фабрика создания менеджеров
    /// </summary>
    public interface IPosManagersFactory
    {
        /// <summary>
        /// Создает менеджер смен
        /// </summary>
        /// <param name="GkSalesShiftManager">GkSalesShiftManager</param>
        /// <param name="ConfigurationInfoManager">ConfigurationInfoManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IShiftManager</returns>
        IShiftManager CreateShiftManager(IGkSalesShiftManager GkSalesShiftManager, IConfigurationInfoManager ConfigurationInfoManager, ILog Log);
        /// <summary>
        /// Создает менеджер корзин
        /// </summary>
        /// <param name="GkSalesBasketManager">GkSalesBasketManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ISalesBasketManager</returns>
        ISalesBasketManager CreateSalesBasketManager(IGkSalesBasketManager GkSalesBasketManager, ILog Log);
        /// <summary>
        /// Создает менеджер номенклатуры
        /// </summary>
        /// <param name="GkSalesGoodsManager">GkSalesGoodsManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ISalesGoodsManager</returns>
        ISalesGoodsManager CreateSalesGoodsManager(IGkSalesGoodsManager GkSalesGoodsManager, ILog Log);
        /// <summary>
        /// Создает менеджер отделов
        /// </summary>
        /// <param name="GkSalesDepartmentsManager">GkSalesDepartmentsManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ISalesDepartmentsManager</returns>
        ISalesDepartmentsManager CreateSalesDepartmentsManager(IGkSalesDepartmentsManager GkSalesDepartmentsManager, ILog Log);
        /// <summary>
        /// Создает менеджер ТРК
        /// </summary>
        /// <param name="GkSalesFuelManager">GkSalesFuelManager</param>
        /// <param name="SystemInfo">SystemInfo</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IFuelPumpsManager</returns>
        IFuelPumpsManager CreatePumpsManager(IGkSalesFuelManager GkSalesFuelManager, ISystemInfo SystemInfo, ILog Log);
        /// <summary>
        /// Создает менеджер РВС
        /// </summary>
        /// <param name="GkSalesFuelManager">GkSalesFuelManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IFuelTanksManager</returns>
        IFuelTanksManager CreateTanksManager(IGkSalesFuelManager GkSalesFuelManager, ILog Log);
        /// <summary>
        /// Создает менеджер сортов топлива
        /// </summary>
        /// <param name="GkSalesFuelManager">GkSalesFuelManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IFuelKindsManager</returns>
        IFuelKindsManager CreateKindsManager(IGkSalesFuelManager GkSalesFuelManager, ILog Log);
        /// <summary>
        /// Создает менеджер фискальных регистраторов
        /// </summary>
        /// <param name="GkSalesFiscalRegsManager">GkSalesFiscalRegsManager</param>
        /// <param name="FiscalRegConfigManager">FiscalRegConfigManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IFiscalRegManager</returns>
        IFiscalRegManager CreateFiscalRegsManager(IGkSalesFiscalRegsManager GkSalesFiscalRegsManager, IGkFiscalRegConfigManager FiscalRegConfigManager, ILog Log);
        /// <summary>
        /// Создает менеджер форм оплат
        /// </summary>
        /// <param name="GkSalesPayModeManager">GkSalesPayModeManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IPayModeManager</returns>
        IPayModeManager CreatePayModeManager(IGkSalesPayModeManager GkSalesPayModeManager, ILog Log);
        /// <summary>
        /// Создает менеджер цен на форму оплаты
        /// </summary>
        /// <param name="GkSalesFuelPriceManager">GkSalesFuelPriceManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IFuelPriceManager</returns>
        IFuelPriceManager CreateFuelPriceManager(IGkSalesFuelPriceManager GkSalesFuelPriceManager, ILog Log);
        /// <summary>
        /// Создает менеджер документов приход топлива
        /// </summary>
        /// <param name="GkSalesFuelIncomeManager">GkSalesFuelIncomeManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IFuelIncomeDocumentManager</returns>
        IFuelIncomeDocumentManager CreateFuelIncomeDocumentManager(IGkSalesFuelIncomeManager GkSalesFuelIncomeManager, ILog Log);
        /// <summary>
        /// Создает менеджер документов расход топлива
        /// </summary>
        /// <param name="GkSalesFuelDecomeManager">GkSalesFuelDecomeManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IFuelDecomeDocumentManager</returns>
        IFuelDecomeDocumentManager CreateFuelDecomeDocumentManager(IGkSalesFuelDecomeManager GkSalesFuelDecomeManager, ILog Log);
        /// <summary>
        /// Создает менеджер документов показаний счетчиков ТРК
        /// </summary>
        /// <param name="GkSalesFuelCounterManager">GkSalesFuelCounterManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IFuelCounterManager</returns>
        IFuelCounterManager CreateFuelCounterManager(IGkSalesFuelCounterManager GkSalesFuelCounterManager, ILog Log);
        /// <summary>
        /// Создает менеджер документов остатков топлива в РВС
        /// </summary>
        /// <param name="GkSalesRemainingFuelManager">GkSalesRemainingFuelManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IRemainingFuelManager</returns>
        IRemainingFuelManager CreateRemainingFuelManager(IGkSalesRemainingFuelManager GkSalesRemainingFuelManager, ILog Log);
        /// <summary>
        /// Создает менеджер отчетов
        /// </summary>
        /// <param name="GkSalesReportManager">GkSalesReportManager</param>
        /// <param name="ShiftManager">ShiftManager</param>
        /// <param name="PhpReporterService">PhpReporterService</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IReportManager</returns>
        IReportManager CreateReportManager(IGkSalesReportManager GkSalesReportManager, IShiftManager ShiftManager, IPhpReporterService PhpReporterService, ILog Log);
        /// <summary>
        /// Создает менеджер проблем
        /// </summary>
        /// <param name="GkSalesProblemManager">GkSalesProblemManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IProblemManager</returns>
        IProblemManager CreateProblemManager(IGkSalesProblemManager GkSalesProblemManager, ILog Log);
        /// <summary>
        /// Создает менеджер документов карт
        /// </summary>
        /// <param name="GkSalesCardsDocManager">GkSalesCardsDocManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ICardsDocManager</returns>
        ICardsDocManager CreateCardsDocManager(IGkSalesCardsDocManager GkSalesCardsDocManager, ILog Log);
        /// <summary>
        /// Создает менеджер карт
        /// </summary>
        /// <param name="GkSalesCardsManager">GkSalesCardsManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ICardsManager</returns>
        ICardsManager CreateCardsManager(IGkSalesCardsManager GkSalesCardsManager, ILog Log);
        /// <summary>
        /// Создает менеджер документов групп карт
        /// </summary>
        /// <param name="GkSalesCardsGroupDocManager">GkSalesCardsGroupDocManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ICardsGroupDocManager</returns>
        ICardsGroupDocManager CreateCardsGroupDocManager(IGkSalesCardsGroupDocManager GkSalesCardsGroupDocManager, ILog Log);
        /// <summary>
        /// Создает менеджер групп карт
        /// </summary>
        /// <param name="GkSalesCardsGroupManager">GkSalesCardsGroupManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ICardsGroupManager</returns>
        ICardsGroupManager CreateCardsGroupManager(IGkSalesCardsGroupManager GkSalesCardsGroupManager, ILog Log);
        /// <summary>
        /// Создает менеджер разрешений для пользователя
        /// </summary>
        /// <param name="GkUserPermissionsManager">GkUserPermissionsManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IUserPermissionsManager</returns>
        IUserPermissionsManager CreateUserPermissionsManager(IGkUserPermissionsManager GkUserPermissionsManager, ILog Log);
        /// <summary>
        /// Создает менеджер бзк. ТОЛЬКО ДЛЯ ТАЙВАНЯ
        /// </summary>
        /// <param name="PumpsManager">PumpsManager</param>
        /// <param name="SalesBasketManager">SalesBasketManager</param>
        /// <param name="FuelTanksManager">FuelTanksManager</param>
        /// <param name="GasKitUiSettings">GasKitUiSettings</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ILegacyPumpManager</returns>
        ILegacyPumpManager CreateLegacyPumpManager(IFuelPumpsManager PumpsManager, ISalesBasketManager SalesBasketManager, IFuelTanksManager FuelTanksManager, IGasKitUiSettings GasKitUiSettings, ILog Log);
        /// <summary>
        /// Создает менеджер EmbededTerminalStepper
        /// </summary>
        /// <param name="GkSalesBankCardTerminalManager">GkSalesBankCardTerminalManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IBankCardTerminalManager</returns>
        IBankCardTerminalManager CreateBankCardTerminalManager(IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager, ILog Log);
        /// <summary>
        /// Создает менеджер сборщика штрихкодов
        /// </summary>
        /// <param name="GkSalesBarcodeCollectorManager">GkSalesBarcodeCollectorManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IBarcodeCollectorManager</returns>
        IBarcodeCollectorManager CreateBarcodeCollectorManager(IGkSalesBarcodeCollectorManager GkSalesBarcodeCollectorManager, ILog Log);
        /// <summary>
        /// Создает менеджер заказов на ТРК
        /// </summary>
        /// <param name="BasketManager">SalesBasketsManager</param>
        /// <param name="FuelPumpsManager">FuelPumpsManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IPumpOrderManager</returns>
        IPumpOrderManager CreatePumpOrderManager(ISalesBasketManager BasketManager, IFuelPumpsManager FuelPumpsManager, ILog Log);
        /// <summary>
        /// Создает менеджер испытательного налива
        /// </summary>
        /// <param name="SalesBasketManager">SalesBasketManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>ITestFillingManager</returns>
        ITestFillingManager CreateTestFillingManager(ISalesBasketManager SalesBasketManager, ILog Log);
        /// <summary>
        /// Создает менеджер корзин возвратов
        /// </summary>
        /// <param name="SalesBasketManager">SalesBasketManager</param>
        /// <param name="Log">Framework logger</param>
        /// <returns>IGoodsReturnBasketManager</returns>
        IGoodsReturnBasketManager CreateGoodsReturnBasketManager(ISalesBasketManager SalesBasketManager, ILog Log);
    }
}
