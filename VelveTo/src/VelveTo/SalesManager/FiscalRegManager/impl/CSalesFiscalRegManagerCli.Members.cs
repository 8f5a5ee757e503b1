// Members of CSalesFiscalRegManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.SalesManager.FiscalRegManager;

namespace VelveTo.SalesManager.FiscalRegManager.impl
{
	unsafe partial class CSalesFiscalRegManagerCli
	{
		public virtual void BeginUpdate() {
			m_IsInUpdateModeFlag = true;
			Module1.SalesFiscalRegManagerGetFiscalRegsState(m_SalesFiscalRegManager, m_FiscalRegsState);
		}

		public virtual unsafe CoreCli.Result ClearCorrection12FoundChequeData() {
			return new Result(Module1.SalesFiscalRegManagerClearCorrection12FoundChequeData(m_SalesFiscalRegManager));
		}

		public virtual unsafe CoreCli.Result FiscalRegChangeFund(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Sum, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegChangeFund(m_SalesFiscalRegManager, FiscalRegId.Value, Sum.Value.HasValue, Sum.Value.GetValueOrDefault(), AddInfo));
		}

		public virtual unsafe CoreCli.Result FiscalRegFindChequeForCorrect(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, uint ChequeId) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegFindChequeForCorrect(m_SalesFiscalRegManager, FiscalRegId.Value, ChequeId));
		}

		public virtual unsafe CoreCli.Result FiscalRegMoneyIncome(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Sum, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegMoneyIncome(m_SalesFiscalRegManager, FiscalRegId.Value, Sum.Value.HasValue, Sum.Value.GetValueOrDefault(), AddInfo));
		}

		public virtual unsafe CoreCli.Result FiscalRegMoneyOutcome(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Sum, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegMoneyOutcome(m_SalesFiscalRegManager, FiscalRegId.Value, Sum.Value.HasValue, Sum.Value.GetValueOrDefault(), AddInfo));
		}

		public virtual unsafe CoreCli.Result FiscalRegOpenFrShift(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegOpenFrShift(m_SalesFiscalRegManager, FiscalRegId.Value, AddInfo));
		}

		public virtual unsafe CoreCli.Result FiscalRegOpenMoneyBox(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegOpenMoneyBox(m_SalesFiscalRegManager, FiscalRegId.Value, AddInfo));
		}

		public virtual unsafe CoreCli.Result FiscalRegPrintCorrection105Cheque(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> PayTypeNum, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> TaxSectionNum, TTaxSystem? TaxSystemNum, bool fIncome, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> SumData, string CorrectionReason, bool IsByOrder, string OrderNumber, System.Nullable<System.DateTime> OrderDate, out CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> BasketId) {
			uint BasketId_;
			var result = new Result(Module1.SalesFiscalRegManagerFiscalRegPrintCorrection105Cheque(m_SalesFiscalRegManager, FiscalRegId.Value, PayTypeNum.GetValue(), TaxSectionNum.GetValue(), TaxSystemNum.HasValue, (int)TaxSystemNum.GetValueOrDefault(), fIncome, SumData.Value.HasValue, SumData.Value.GetValueOrDefault(), CorrectionReason, IsByOrder, OrderNumber, OrderDate.HasValue, OrderDate.GetValueOrDefault().ToOADate(), out BasketId_));
			BasketId = new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket>(BasketId_);
			return result;
		}

		public virtual unsafe Result FiscalRegPrintCorrection12Cheque(Id<CFiscalReg> FiscalRegId, IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data, out Id<CBasket> BasketId) {
			uint PurchasesCount = ChequeCorrection12Data.GetPurchasesCount();
			string[] PurchNames = new string[PurchasesCount];
			int[] PurchFrUnitsTypes = new int[PurchasesCount];
			double[] PurchQuantities = new double[PurchasesCount];
			double[] PurchPrices = new double[PurchasesCount];
			int[] PurchFrTaxSectionNums = new int[PurchasesCount];
			for (uint PurchIndx = 0; PurchIndx < PurchasesCount; PurchIndx++) {
				PurchNames[PurchIndx] = ChequeCorrection12Data.GetPurchName(PurchIndx);
				PurchFrUnitsTypes[PurchIndx] = (int)ChequeCorrection12Data.GetPurchFrUnitsTypes(PurchIndx);
				PurchQuantities[PurchIndx] = ChequeCorrection12Data.GetPurchQuantity(PurchIndx);
				PurchPrices[PurchIndx] = ChequeCorrection12Data.GetPurchPrice(PurchIndx);
				PurchFrTaxSectionNums[PurchIndx] = ChequeCorrection12Data.GetPurchFrTaxSection(PurchIndx).GetValue();
			}
			uint PaymentsCount = ChequeCorrection12Data.GetPaymentsCount();
			double[] PaySums = new double[PaymentsCount];
			int[] PayFrPayTypeNums = new int[PaymentsCount];
			for (uint PayIndx = 0; PayIndx < PaymentsCount; PayIndx++) {
				PaySums[PayIndx] = ChequeCorrection12Data.GetPaySum(PayIndx);
				PayFrPayTypeNums[PayIndx] = ChequeCorrection12Data.GetPayFrPayType(PayIndx).GetValue();
			}
			TTaxSystem? TaxSystemNum = ChequeCorrection12Data.GetTaxSystems();
			DateTime? CorrectedChequeDate = ChequeCorrection12Data.GetCorrectedChequeDate();
			uint basketId;
			Result res = new Result(Module1.SalesFiscalRegManagerFiscalRegPrintCorrection12Cheque(m_SalesFiscalRegManager, FiscalRegId.Value, ChequeCorrection12Data.GetIsChequeStorno(), TaxSystemNum.HasValue, (int)TaxSystemNum.GetValueOrDefault(), PurchasesCount, PurchNames, PurchFrUnitsTypes, PurchQuantities, PurchPrices, PurchFrTaxSectionNums, PaymentsCount, PaySums, PayFrPayTypeNums, ChequeCorrection12Data.GetCorrectionReason(), ChequeCorrection12Data.GetCorrectedChequeFiscalFeature(), CorrectedChequeDate.HasValue, CorrectedChequeDate.GetValueOrDefault().ToOADate(), ChequeCorrection12Data.GetByOrder(), ChequeCorrection12Data.GetOrderNumber(), out basketId));
			BasketId = new Id<CBasket>(basketId);
			return res;
		}

		public virtual unsafe CoreCli.Result FiscalRegPrintFreeCheque(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Sum, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> PayModeId, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> TaxSectionNum, TTaxSystem? TaxSystemNum, TFnsSellItemTypes? ItemTypeNum, string CardNumber, string PurchaseName, string Comment, string BarCode, string IkpuCode, string PackCode, string OwnerCode, string InnCode, out CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> BasketId) {
			uint BasketId_;
			var result = new Result(Module1.SalesFiscalRegManagerFiscalRegPrintFreeCheque(m_SalesFiscalRegManager, FiscalRegId.Value, Sum.Value.HasValue, Sum.Value.GetValueOrDefault(), PayModeId.Value, TaxSectionNum.GetValue(), TaxSystemNum.HasValue, (int)TaxSystemNum.GetValueOrDefault(), ItemTypeNum.HasValue, (int)ItemTypeNum.GetValueOrDefault(), CardNumber, PurchaseName, Comment, BarCode, IkpuCode, PackCode, OwnerCode, InnCode, out BasketId_));
			BasketId = new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket>(BasketId_);
			return result;
		}

		public virtual unsafe CoreCli.Result FiscalRegPrintStatusReport(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegPrintStatusReport(m_SalesFiscalRegManager, FiscalRegId.Value, AddInfo));
		}

		public virtual unsafe CoreCli.Result FiscalRegUnlockFr(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegUnlockFr(m_SalesFiscalRegManager, FiscalRegId.Value, AddInfo));
		}

		public virtual unsafe CoreCli.Result FiscalRegXReport(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegXReport(m_SalesFiscalRegManager, FiscalRegId.Value, AddInfo));
		}

		public virtual unsafe CoreCli.Result FiscalRegZReport(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo) {
			return new Result(Module1.SalesFiscalRegManagerFiscalRegZReport(m_SalesFiscalRegManager, FiscalRegId.Value, AddInfo));
		}

		public virtual unsafe IGkFiscalReg GetFiscalReg(uint Index) {
			m_FiscalReg.SetId(new Id<CFiscalReg>(Module1.SalesFiscalRegsStateGetIdByIndex(m_FiscalRegsState, Index)));
			return m_FiscalReg;
		}

		public virtual unsafe uint GetFiscalRegsCount() {
			return Module1.SalesFiscalRegManagerGetFiscalRegsCount(m_SalesFiscalRegManager);
		}

		public virtual unsafe CoreCli.Result GisMtOfflineInit() {
			return new Result(Module1.SalesFiscalRegManagerGisMtOfflineInit(m_SalesFiscalRegManager));
		}
	}
}
