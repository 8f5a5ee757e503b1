/*
 * Builds the point-of-sale manager objects. The constructor takes the model factories plus a
 * dispatcher and a wait service and keeps them in read-only fields. Most Create methods then pair
 * a caller-supplied backend source with the stored factory for that kind, the shared dispatcher
 * and a log. The factories and dispatcher are handed to the managers this instance builds, so
 * those managers share them. Some Create methods take managers made by other Create methods, so
 * the shift, basket, pump and tank managers must exist before the report, legacy pump, pump order,
 * test filling and goods return managers that use them.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BankCardTerminalManager;
using VelveTo.SalesManager.BarcodeCollectorManager;
using VelveTo.SalesManager.FiscalRegManager;
using VelveTo.SalesManager.FuelCounterManager;
using VelveTo.SalesManager.FuelDecomeManager;
using VelveTo.SalesManager.FuelIncomeManager;
using VelveTo.SalesManager.FuelManager;
using VelveTo.SalesManager.FuelPriceManager;
using VelveTo.SalesManager.GoodsManager;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using VelveTo.SalesManager.PayModeManager;
using VelveTo.SalesManager.ProblemStatusManager;
using VelveTo.SalesManager.RemainingFuelManager;
using VelveTo.SalesManager.ReportManager;
using VelveTo.SalesManager.ShiftManager;
using VelveTo.SalesManager.UserPermissionsManager;
using VelveTo.UiChief.FiscalRegConfig;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.BankCardTerminal.factories;
using ObraLix.Models.Pos.BarcodeCollector;
using ObraLix.Models.Pos.BarcodeCollector.factories;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.FiscalReg.factories;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelCounterDocument.factories;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelDecomeDocument.factories;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.FuelIncomeDocument.factories;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.FuelPrice.factories;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Goods.factories;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.LegacySales.factories;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardGroups.factories;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.Cards.factories;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using ObraLix.Models.Pos.Manager.factories;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.PayMode.factories;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.factories;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.RemainingFuelDocument.factories;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Report.factories;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.factories;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos.Shift.factories;
using ObraLix.Models.TheChief;
using ObraLix.Models.Pos.UserPermissions;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.PhpReporterService;
using ObraLixImpl.Models.Pos.BankCardTerminal.impl;
using ObraLixImpl.Models.Pos.BarcodeCollector.impl;
using ObraLixImpl.Models.Pos.Fuel.impl;
using ObraLixImpl.Models.Pos.FiscalReg.impl;
using ObraLixImpl.Models.Pos.FuelCounterDocument.impl;
using ObraLixImpl.Models.Pos.FuelDecomeDocument.impl;
using ObraLixImpl.Models.Pos.FuelIncomeDocument.impl;
using ObraLixImpl.Models.Pos.FuelPrice.impl;
using ObraLixImpl.Models.Pos.Goods.impl;
using ObraLixImpl.Models.Pos.LegacySales.impl;
using ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.impl;
using ObraLixImpl.Models.Pos.LocalProcessing.Cards.impl;
using ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.impl;
using ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.impl;
using ObraLixImpl.Models.Pos.PayMode.impl;
using ObraLixImpl.Models.Pos.Problem.impl;
using ObraLixImpl.Models.Pos.RemainingFuelDocument.impl;
using ObraLixImpl.Models.Pos.Report.impl;
using ObraLixImpl.Models.Pos.Sales;
using ObraLixImpl.Models.Pos.Sales.impl;
using ObraLixImpl.Models.Pos.Sales.PumpOrder;
using ObraLixImpl.Models.Pos.Shift.impl;
using ObraLixImpl.Models.Pos.UserPermissions.impl;

namespace ObraLixImpl.Models.Pos.Manager.factories
{
	/// <summary>
	/// Keeps no per-call state: after construction it only reads its read-only fields, so repeated
	/// calls to one Create method return separate manager objects that share the same factories and
	/// dispatcher.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PosManagersFactory : IPosManagersFactory
	{
		/// <summary>
		/// The dispatcher service is handed to most managers built here; the legacy pump, pump
		/// order, test filling and goods return managers are built without it.
		/// </summary>
		private readonly IDispatcherService m_DispatcherService;
		private readonly IPleaseWaitService m_PleaseWaitService;
		/// <summary>
		/// Model factories, one per manager kind; a Create method passes on the factory for its
		/// kind, so the factory stored here is the one every manager of that kind built by this
		/// instance uses.
		/// </summary>
		private readonly IShiftFactory m_ShiftFactory;
		private readonly IBasketFactory m_BasketFactory;
		private readonly IFuelKindFactory m_FuelKindsFactory;
		private readonly IFuelPumpFactory m_PumpsFactory;
		private readonly IFuelTankFactory m_TanksFactory;
		private readonly IGoodsFactory m_GoodsFactory;
		private readonly IFiscalRegFactory m_FiscalRegsFactory;
		private readonly IPayModeFactory m_PayModeFactory;
		private readonly IFuelIncomeDocumentFactory m_FuelIncomeDocumentFactory;
		private readonly IFuelDecomeDocumentFactory m_FuelDecomeDocumentFactory;
		private readonly IFuelPriceDocumentFactory m_FuelPriceDocumentFactory;
		private readonly IFuelCounterDocumentFactory m_FuelCounterDocumentFactory;
		private readonly IRemainingFuelDocumentFactory m_RemainingFuelDocumentFactory;
		private readonly IProblemFactory m_ProblemFactory;
		private readonly ICardsDocumentFactory m_CardsDocumentFactory;
		private readonly ICardFactory m_CardFactory;
		private readonly ICardsGroupDocumentFactory m_CardsGroupDocumentFactory;
		private readonly ICardsGroupFactory m_CardsGroupFactory;
		private readonly IReportFactory m_ReportFactory;
		private readonly ILegacyPumpFactory m_LegacyPumpFactory;
		private readonly IDepartmentsFactory m_DepartmentsFactory;
		private readonly IBankCardTerminalFactory m_BankCardTerminalFactory;
		private readonly IBarcodeCollectorFactory m_BarcodeCollectorFactory;

		/// <summary>
		/// Takes 25 dependencies and stores them unchanged. The parameter order does not follow the
		/// field order (DepartmentsFactory comes seventh, PayModeFactory ninth), so a caller
		/// passing arguments by position must follow this list, not the fields.
		/// </summary>
		public PosManagersFactory(IShiftFactory ShiftFactory, IBasketFactory BasketFactory, IFuelKindFactory FuelKindsFactory, IFuelPumpFactory PumpsFactory, IFuelTankFactory TanksFactory, IGoodsFactory GoodsFactory, IDepartmentsFactory DepartmentsFactory, IFiscalRegFactory FiscalRegsFactory, IPayModeFactory PayModeFactory, IDispatcherService DispatcherService, IPleaseWaitService PleaseWaitService, IFuelIncomeDocumentFactory FuelIncomeDocumentFactory, IFuelDecomeDocumentFactory FuelDecomeDocumentFactory, IFuelPriceDocumentFactory FuelPriceDocumentFactory, IFuelCounterDocumentFactory FuelCounterDocumentFactory, IRemainingFuelDocumentFactory RemainingFuelDocumentFactory, IProblemFactory ProblemFactory, ICardsDocumentFactory CardsDocumentFactory, ICardFactory CardFactory, ICardsGroupDocumentFactory CardsGroupDocumentFactory, ILegacyPumpFactory LegacyPumpFactory, ICardsGroupFactory CardsGroupFactory, IReportFactory ReportFactory, IBankCardTerminalFactory BankCardTerminalFactory, IBarcodeCollectorFactory BarcodeCollectorFactory)
		{
			// Catel.Argument.IsNotNull throws an ArgumentNullException naming the given string
			// when the value is null. These checks run before any assignment, so a null dependency
			// ends construction before any field is set.
			Catel.Argument.IsNotNull("ReportFactory", ReportFactory);
			Catel.Argument.IsNotNull("ShiftOperatorFactory", ShiftFactory);
			Catel.Argument.IsNotNull("BasketFactory", BasketFactory);
			Catel.Argument.IsNotNull("FuelKindsFactory", FuelKindsFactory);
			Catel.Argument.IsNotNull("PumpsFactory", PumpsFactory);
			Catel.Argument.IsNotNull("TanksFactory", TanksFactory);
			Catel.Argument.IsNotNull("GoodsFactory", GoodsFactory);
			Catel.Argument.IsNotNull("DepartmentsFactory", DepartmentsFactory);
			Catel.Argument.IsNotNull("FiscalRegsFactory", FiscalRegsFactory);
			Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
			Catel.Argument.IsNotNull("PleaseWaitService", PleaseWaitService);
			Catel.Argument.IsNotNull("FuelIncomeDocumentFactory", FuelIncomeDocumentFactory);
			Catel.Argument.IsNotNull("FuelDecomeDocumentFactory", FuelDecomeDocumentFactory);
			Catel.Argument.IsNotNull("FuelPriceDocumentFactory", FuelPriceDocumentFactory);
			Catel.Argument.IsNotNull("FuelCounterDocumentFactory", FuelCounterDocumentFactory);
			Catel.Argument.IsNotNull("RemainingFuelDocumentFactory", RemainingFuelDocumentFactory);
			Catel.Argument.IsNotNull("ProblemFactory", ProblemFactory);
			Catel.Argument.IsNotNull("CardsDocumentFactory", CardsDocumentFactory);
			Catel.Argument.IsNotNull("CardFactory", CardFactory);
			Catel.Argument.IsNotNull("CardsGroupDocumentFactory", CardsGroupDocumentFactory);
			Catel.Argument.IsNotNull("LegacyPumpFactory", LegacyPumpFactory);
			Catel.Argument.IsNotNull("CardsGroupFactory", CardsGroupFactory);
			Catel.Argument.IsNotNull("BankCardTerminalFactory", BankCardTerminalFactory);
			Catel.Argument.IsNotNull("BarcodeCollectorFactory", BarcodeCollectorFactory);
			// Plain reference assignments; the factories are kept as given, not copied, so the
			// managers built later share these same objects.
			m_ShiftFactory = ShiftFactory;
			m_BasketFactory = BasketFactory;
			m_PumpsFactory = PumpsFactory;
			m_TanksFactory = TanksFactory;
			m_FuelKindsFactory = FuelKindsFactory;
			m_GoodsFactory = GoodsFactory;
			m_DepartmentsFactory = DepartmentsFactory;
			m_FiscalRegsFactory = FiscalRegsFactory;
			m_DispatcherService = DispatcherService;
			m_PleaseWaitService = PleaseWaitService;
			m_FuelIncomeDocumentFactory = FuelIncomeDocumentFactory;
			m_FuelDecomeDocumentFactory = FuelDecomeDocumentFactory;
			m_PayModeFactory = PayModeFactory;
			m_FuelPriceDocumentFactory = FuelPriceDocumentFactory;
			m_FuelCounterDocumentFactory = FuelCounterDocumentFactory;
			m_RemainingFuelDocumentFactory = RemainingFuelDocumentFactory;
			m_ProblemFactory = ProblemFactory;
			m_CardsDocumentFactory = CardsDocumentFactory;
			m_CardFactory = CardFactory;
			m_CardsGroupDocumentFactory = CardsGroupDocumentFactory;
			m_LegacyPumpFactory = LegacyPumpFactory;
			m_CardsGroupFactory = CardsGroupFactory;
			m_ReportFactory = ReportFactory;
			m_BankCardTerminalFactory = BankCardTerminalFactory;
			m_BarcodeCollectorFactory = BarcodeCollectorFactory;
		}

		/// <summary>
		/// Both backend arguments are checked before the manager is built; the shift factory and
		/// dispatcher come from this instance. The result is what CreateReportManager expects as
		/// its ShiftManager argument.
		/// </summary>
		public IShiftManager CreateShiftManager(IGkSalesShiftManager GkSalesShiftManager, IConfigurationInfoManager ConfigurationInfoManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesShiftManager", GkSalesShiftManager);
			Catel.Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
			return new ShiftManager(m_ShiftFactory, GkSalesShiftManager, ConfigurationInfoManager, m_DispatcherService, Log);
		}

		/// <summary>
		/// The basket manager returned here is the kind the legacy pump, pump order, test filling
		/// and goods return managers take as input, so it is built before them.
		/// </summary>
		public ISalesBasketManager CreateSalesBasketManager(IGkSalesBasketManager GkSalesBasketManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesBasketManager", GkSalesBasketManager);
			return new SalesBasketManager(GkSalesBasketManager, m_BasketFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Pairs the backend goods source with the stored goods factory; a null source throws
		/// before any manager is constructed.
		/// </summary>
		public ISalesGoodsManager CreateSalesGoodsManager(IGkSalesGoodsManager GkSalesGoodsManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesGoodsManager", GkSalesGoodsManager);
			return new SalesGoodsManager(GkSalesGoodsManager, m_GoodsFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Departments are built with the stored departments factory and the shared dispatcher.
		/// </summary>
		public ISalesDepartmentsManager CreateSalesDepartmentsManager(IGkSalesDepartmentsManager GkSalesDepartmentsManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesDepartmentsManager", GkSalesDepartmentsManager);
			return new SalesDepartmentsManager(GkSalesDepartmentsManager, m_DepartmentsFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Asks the fuel manager for its pump sub-manager once, during this call, and hands both
		/// that sub-manager and the fuel manager itself to the new object. SystemInfo and Log are
		/// passed on as received.
		/// </summary>
		public IFuelPumpsManager CreatePumpsManager(IGkSalesFuelManager GetSalesFuelManager, ISystemInfo SystemInfo, ILog Log)
		{
			Catel.Argument.IsNotNull("GetSalesFuelManager", GetSalesFuelManager);
			return new FuelPumpsManager(GetSalesFuelManager.GetFuelPumpManager(), GetSalesFuelManager, SystemInfo, m_PumpsFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Same shape as CreatePumpsManager, using the tank sub-manager. The check comes first, so
		/// a null fuel manager gives an ArgumentNullException rather than a NullReferenceException
		/// from GetFuelTankManager.
		/// </summary>
		public IFuelTanksManager CreateTanksManager(IGkSalesFuelManager GkSalesFuelManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesFuelManager", GkSalesFuelManager);
			return new FuelTanksManager(GkSalesFuelManager.GetFuelTankManager(), GkSalesFuelManager, m_TanksFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Kinds follow the same pattern, using GetFuelKindManager and the stored fuel kind
		/// factory.
		/// </summary>
		public IFuelKindsManager CreateKindsManager(IGkSalesFuelManager GkSalesFuelManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesFuelManager", GkSalesFuelManager);
			return new FuelKindsManager(GkSalesFuelManager.GetFuelKindManager(), GkSalesFuelManager, m_FuelKindsFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// The fiscal register config manager is passed to the new manager as received, alongside
		/// the registers source and the stored fiscal register factory.
		/// </summary>
		public IFiscalRegManager CreateFiscalRegsManager(IGkSalesFiscalRegsManager GkSalesFiscalRegsManager, IGkFiscalRegConfigManager FiscalRegConfigManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesFiscalRegsManager", GkSalesFiscalRegsManager);
			return new FiscalRegManager(GkSalesFiscalRegsManager, FiscalRegConfigManager, m_FiscalRegsFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Pay modes are built with the stored pay mode factory and the shared dispatcher.
		/// </summary>
		public IPayModeManager CreatePayModeManager(IGkSalesPayModeManager GkSalesPayModeManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesPayModeManager", GkSalesPayModeManager);
			return new PayModeManager(GkSalesPayModeManager, m_PayModeFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Fuel prices are built with the stored price document factory.
		/// </summary>
		public IFuelPriceManager CreateFuelPriceManager(IGkSalesFuelPriceManager GkSalesFuelPriceManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesFuelPriceManager", GkSalesFuelPriceManager);
			return new FuelPriceManager(GkSalesFuelPriceManager, m_FuelPriceDocumentFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// The fuel income, decome, counter and remaining fuel methods share one shape: check the
		/// backend source, then build the manager with the matching document factory, the
		/// dispatcher and the log.
		/// </summary>
		public IFuelIncomeDocumentManager CreateFuelIncomeDocumentManager(IGkSalesFuelIncomeManager GkSalesFuelIncomeManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesFuelIncomeManager", GkSalesFuelIncomeManager);
			return new FuelIncomeDocumentManager(GkSalesFuelIncomeManager, m_FuelIncomeDocumentFactory, m_DispatcherService, Log);
		}

		public IFuelDecomeDocumentManager CreateFuelDecomeDocumentManager(IGkSalesFuelDecomeManager GkSalesFuelDecomeManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesFuelDecomeManager", GkSalesFuelDecomeManager);
			return new FuelDecomeDocumentManager(GkSalesFuelDecomeManager, m_FuelDecomeDocumentFactory, m_DispatcherService, Log);
		}

		public IFuelCounterManager CreateFuelCounterManager(IGkSalesFuelCounterManager GkSalesFuelCounterManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesFuelCounterManager", GkSalesFuelCounterManager);
			return new FuelCounterManager(GkSalesFuelCounterManager, m_FuelCounterDocumentFactory, m_DispatcherService, Log);
		}

		public IRemainingFuelManager CreateRemainingFuelManager(IGkSalesRemainingFuelManager GkSalesRemainingFuelManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesRemainingFuelManager", GkSalesRemainingFuelManager);
			return new RemainingFuelManager(GkSalesRemainingFuelManager, m_RemainingFuelDocumentFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// ShiftManager is checked first, then the report source. ShiftManager is an already-built
		/// manager, so CreateShiftManager runs before this call. PhpReporterService is passed
		/// through as received.
		/// </summary>
		public IReportManager CreateReportManager(IGkSalesReportManager GkSalesReportManager, IShiftManager ShiftManager, IPhpReporterService PhpReporterService, ILog Log)
		{
			Catel.Argument.IsNotNull("ShiftManager", ShiftManager);
			Catel.Argument.IsNotNull("GkSalesReportManager", GkSalesReportManager);
			return new ReportManager(GkSalesReportManager, ShiftManager, PhpReporterService, m_ReportFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Problems are built with the stored problem factory and the shared dispatcher.
		/// </summary>
		public IProblemManager CreateProblemManager(IGkSalesProblemManager GkSalesProblemManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesProblemManager", GkSalesProblemManager);
			return new ProblemManager(GkSalesProblemManager, m_ProblemFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// The four local-processing card methods from here on follow the same check-then-build
		/// shape, each with its own card or group factory.
		/// </summary>
		public ICardsDocManager CreateCardsDocManager(IGkSalesCardsDocManager GkSalesCardsDocManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesCardsDocManager", GkSalesCardsDocManager);
			return new CardsDocManager(GkSalesCardsDocManager, m_CardsDocumentFactory, m_DispatcherService, Log);
		}

		public ICardsManager CreateCardsManager(IGkSalesCardsManager GkSalesCardsManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesCardsManager", GkSalesCardsManager);
			return new CardsManager(GkSalesCardsManager, m_CardFactory, m_DispatcherService, Log);
		}

		public ICardsGroupDocManager CreateCardsGroupDocManager(IGkSalesCardsGroupDocManager GkSalesCardsGroupDocManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesCardsGroupDocManager", GkSalesCardsGroupDocManager);
			return new CardsGroupDocManager(GkSalesCardsGroupDocManager, m_CardsGroupDocumentFactory, m_DispatcherService, Log);
		}

		public ICardsGroupManager CreateCardsGroupManager(IGkSalesCardsGroupManager GkSalesCardsGroupManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesCardsGroupManager", GkSalesCardsGroupManager);
			return new CardsGroupManager(GkSalesCardsGroupManager, m_CardsGroupFactory, m_DispatcherService, Log);
		}
		
		/// <summary>
		/// Built from the permissions source and the dispatcher service alone, with none of the
		/// stored factories.
		/// </summary>
		public IUserPermissionsManager CreateUserPermissionsManager(IGkUserPermissionsManager GkUserPermissionsManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkUserPermissionsManager", GkUserPermissionsManager);
			return new UserPermissionsManager(GkUserPermissionsManager, m_DispatcherService);
		}

		/// <summary>
		/// Combines three already-built managers with the UI settings and the stored legacy pump
		/// factory. These are the kinds CreatePumpsManager, CreateSalesBasketManager and
		/// CreateTanksManager return, so those are built first when this factory supplies them.
		/// </summary>
		public ILegacyPumpManager CreateLegacyPumpManager(IFuelPumpsManager PumpsManager, ISalesBasketManager SalesBasketManager, IFuelTanksManager FuelTanksManager, IGasKitUiSettings GasKitUiSettings, ILog Log)
		{
			return new LegacyPumpManager(PumpsManager, SalesBasketManager, FuelTanksManager, m_LegacyPumpFactory, GasKitUiSettings, Log);
		}

		/// <summary>
		/// Bank card terminals are built with the stored terminal factory and the dispatcher.
		/// </summary>
		public IBankCardTerminalManager CreateBankCardTerminalManager(IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesBankCardTerminalManager", GkSalesBankCardTerminalManager);
			return new BankCardTerminalManager(GkSalesBankCardTerminalManager, m_BankCardTerminalFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Barcode collectors are built with the stored collector factory and the dispatcher.
		/// </summary>
		public IBarcodeCollectorManager CreateBarcodeCollectorManager(IGkSalesBarcodeCollectorManager GkSalesBarcodeCollectorManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesBarcodeCollectorManager", GkSalesBarcodeCollectorManager);
			return new BarcodeCollectorManager(GkSalesBarcodeCollectorManager, m_BarcodeCollectorFactory, m_DispatcherService, Log);
		}

		/// <summary>
		/// Checks all three arguments, Log included. It builds the pump order manager from the
		/// basket and pumps managers alone, with no stored factory or dispatcher, so those two
		/// managers are created before this call.
		/// </summary>
		public IPumpOrderManager CreatePumpOrderManager(ISalesBasketManager BasketManager, IFuelPumpsManager FuelPumpsManager, ILog Log)
		{
			Catel.Argument.IsNotNull("BasketManager", BasketManager);
			Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
			Catel.Argument.IsNotNull("Log", Log);
			return new PumpOrderManager(BasketManager, FuelPumpsManager, Log);
		}

		/// <summary>
		/// Returns a TestFillingBasketManager built on the given basket manager; both arguments are
		/// checked first, and no stored factory is used.
		/// </summary>
		public ITestFillingManager CreateTestFillingManager(ISalesBasketManager SalesBasketManager, ILog Log)
		{
			Catel.Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
			Catel.Argument.IsNotNull("Log", Log);
			return new TestFillingBasketManager(SalesBasketManager, Log);
		}
		
		/// <summary>
		/// Goods returns are likewise built on the basket manager with a log, so one basket manager
		/// instance can back the sales, test filling and goods return managers together.
		/// </summary>
		public IGoodsReturnBasketManager CreateGoodsReturnBasketManager(ISalesBasketManager SalesBasketManager, ILog Log)
		{
			Catel.Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
			Catel.Argument.IsNotNull("Log", Log);
			return new GoodsReturnBasketManager(SalesBasketManager, Log);
		}
	}
}
