// Members of CAgentSalesManagerCli that the class lacked: the constructor creates the listener and the
// sub-managers over the native managers of the sales agent; getters read the native agent through Module1
// natives (Module1.SalesObjects.cs, Module1.SalesAgent.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Authorization;
using VelveTo.SalesManager.GoodsManager;
using VelveTo.SalesManager;
using VelveTo.Native2Managed;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CAgentSalesManagerCli
	{
		public unsafe CAgentSalesManagerCli(Selsavio.IAgentSalesManager* AgentSalesManager, IGkModuleConfiguration ModuleConfiguration, IGkLog Log)
			: base((Selsavio.IAgentCommonInterface*)AgentSalesManager, Log.Duplicate("CAgentSalesManagerCli"))
		{
			m_SaleManagerAgent = AgentSalesManager;
			m_SalesmanagerUpdateListener = new SalesManagerUpdateListener(Log.DuplicateAdd("SalesManager.UpdateListener"));
			m_Listener = m_SalesmanagerUpdateListener;
			m_SaleBasketManager = Module1.AgentSalesManagerGetBasketManager(AgentSalesManager);
			m_SalesBasketManager = new CSalesBasketManagerCli(m_SaleBasketManager, Log.DuplicateAdd("SalesBasketManager"));
			m_SalesShiftManager = new VelveTo.SalesManager.ShiftManager.impl.CSalesShiftManagerCli(AgentSalesManager, Module1.AgentSalesManagerGetShiftManager(AgentSalesManager), Log.DuplicateAdd("SalesShiftManager"));
			m_SalesFuelManager = new VelveTo.SalesManager.FuelManager.impl.CSalesFuelManagerCli(Module1.AgentSalesManagerGetFuelManager(AgentSalesManager), Log.DuplicateAdd("SalesFuelManager"));
			Selsavio.ISalesGoodsManager* GoodsManager = Module1.AgentSalesManagerGetGoodsManager(AgentSalesManager);
			m_SalesGoodsManager = new VelveTo.SalesManager.GoodsManager.impl.CSalesGoodsManagerCli(GoodsManager, Log.DuplicateAdd("SalesGoodsManager"));
			m_SalesDepartmentsManager = new VelveTo.SalesManager.GoodsManager.impl.СSalesDepartmentsManagerCli(GoodsManager, Log.DuplicateAdd("SalesDepartmentsManager"));
			m_SalesFiscalRegsManager = new VelveTo.SalesManager.FiscalRegManager.impl.CSalesFiscalRegManagerCli(Module1.AgentSalesManagerGetFiscalRegManager(AgentSalesManager), Log.DuplicateAdd("SalesFiscalRegManager"));
			m_SalesPayModeManager = new VelveTo.SalesManager.PayModeManager.impl.CSalesPayModeManagerCli(Module1.AgentSalesManagerGetPayModeManager(AgentSalesManager), Log.DuplicateAdd("SalesPayModeManager"));
			m_SalesFuelPriceManager = new VelveTo.SalesManager.FuelPriceManager.impl.CSalesFuelPriceManagerCli(Module1.AgentSalesManagerGetFuelPriceManager(AgentSalesManager), Log.DuplicateAdd("SalesFuelPriceManager"));
			m_SalesFuelIncomeManager = new VelveTo.SalesManager.FuelIncomeManager.impl.CSalesFuelIncomeManagerCli(Module1.AgentSalesManagerGetFuelIncomeManager(AgentSalesManager), Log.DuplicateAdd("SalesFuelIncomeManager"));
			m_SalesFuelDecomeManager = new VelveTo.SalesManager.FuelDecomeManager.impl.CSalesFuelDecomeManagerCli(Module1.AgentSalesManagerGetFuelDecomeManager(AgentSalesManager), Log.DuplicateAdd("SalesFuelDecomeManager"));
			m_SalesFuelCounterManager = new VelveTo.SalesManager.FuelCounterManager.impl.CSalesFuelCounterManagerCli(Module1.AgentSalesManagerGetFuelCounterManager(AgentSalesManager), Log.DuplicateAdd("SalesFuelCounterManager"));
			m_SalesRemainingFuelManager = new VelveTo.SalesManager.RemainingFuelManager.impl.CSalesRemainingFuelManagerCli(Module1.AgentSalesManagerGetFuelTankDataManager(AgentSalesManager), Log.DuplicateAdd("SalesRemainingFuelManager"));
			m_SalesReportManager = new VelveTo.SalesManager.ReportManager.impl.CSalesReportManagerCli(ModuleConfiguration, Log.DuplicateAdd("SalesReportManager"));
			m_SalesProblemManager = new VelveTo.SalesManager.ProblemStatusManager.impl.CSalesProblemManagerCli(AgentSalesManager, Log.DuplicateAdd("SalesProblemManager"));
			m_UserPermissionsManager = new VelveTo.SalesManager.UserPermissionsManager.impl.CUserPermissionsManagerCli(m_SalesFuelManager, Log.DuplicateAdd("UserPermissionsManager"));
			Selsavio.ISalesLocalProcessing* LocalProcessing = Module1.AgentSalesManagerGetLocalProcessing(AgentSalesManager);
			m_SalesCardsManager = new VelveTo.SalesManager.LocalProcessing.CardsManager.impl.CSalesCardsManagerCli(LocalProcessing, Log.DuplicateAdd("SalesCardsManager"));
			m_SalesCardsGroupManager = new VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl.CSalesCardsGroupManagerCli(LocalProcessing, Log.DuplicateAdd("SalesCardsGroupManager"));
			m_SalesCardsDocManager = new VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl.CSalesCardsDocManagerCli(Module1.AgentSalesManagerGetLocalProcessingDocCards(AgentSalesManager), Log.DuplicateAdd("SalesCardsDocManager"));
			m_SalesCardsGroupDocManager = new VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl.CSalesCardsGroupDocManagerCli(Module1.AgentSalesManagerGetLocalProcessingDocGroups(AgentSalesManager), Log.DuplicateAdd("SalesCardsGroupDocManager"));
			m_SalesBankCardTerminalManager = new VelveTo.SalesManager.BankCardTerminalManager.impl.CSalesBankCardTerminalManagerCli(Module1.AgentSalesManagerGetBankCardTerminalManager(AgentSalesManager), Log.DuplicateAdd("SalesBankCardTerminalManager"));
			m_SalesBarcodeCollectorManager = new VelveTo.SalesManager.BarcodeCollectorManager.impl.CSalesBarcodeCollectorManagerCli(Module1.AgentSalesManagerGetBarcodeCollectorManager(AgentSalesManager), Log.DuplicateAdd("SalesBarcodeCollectorManager"));
		}

		public virtual unsafe void ResetUserInfo() {
			Module1.AgentSalesManagerResetUserInfo(m_SaleManagerAgent);
		}

		public virtual unsafe void SetUserInfo(Id<CUser> UserId, Id<CUserToken> UserToken, Id<CWorkPlace> WorkPlaceId) {
			Module1.AgentSalesManagerSetUserInfo(m_SaleManagerAgent, UserId.Value, UserToken.Value, WorkPlaceId.Value);
		}

		private unsafe void HandleSalesStatusUpdate()
		{
			SalesStatusCli Status;
			Module1.AgentSalesManagerGetSalesStatus(m_SaleManagerAgent, &Status);
			m_SalesStatus = Status;
			if (m_SalesFuelManager != null)
				m_SalesFuelManager.SalesStatusUpdated(Module1.AgentSalesManagerGetNativeSalesStatus(m_SaleManagerAgent));
			raise_SalesStatusChanged(this, EventArgs.Empty);
		}

		private unsafe void HandleUserAutoChequeUpdate()
		{
			if (m_SalesBasketManager != null)
				m_SalesBasketManager.UpdateUserAutoCheque(Module1.AgentSalesManagerGetUserAutoCheque(m_SaleManagerAgent));
		}

		private unsafe void HandleSalesBradetoProtocolValidUpdate()
		{
			if (m_SalesFuelPriceManager != null)
				m_SalesFuelPriceManager.UpdateSalesBradetoProtocolValid(Module1.AgentSalesManagerGetSalesBradetoProtocolValid(m_SaleManagerAgent));
		}
	}
}
