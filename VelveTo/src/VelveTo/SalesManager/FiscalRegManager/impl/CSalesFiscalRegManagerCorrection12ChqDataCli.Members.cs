// Members of CSalesFiscalRegManagerCorrection12ChqDataCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2;
using CoreCs.Units.common;
using CoreCs;
using LibCoreCli;
using VelveTo.SalesManager.FiscalRegManager;

namespace VelveTo.SalesManager.FiscalRegManager.impl
{
	unsafe partial class CSalesFiscalRegManagerCorrection12ChqDataCli
	{
		public virtual unsafe DateTime? GetCorrectedChequeDate() {
			return UpdateHelper.ToNullableDateTime(Module1.CorrectedChequeDataGetCorrectedChequeDate(m_CorrectedChequeData));
		}

		public virtual unsafe string GetCorrectedChequeFiscalFeature() {
			return new string(Module1.CorrectedChequeDataGetCorrectedChequeFiscalFeature(m_CorrectedChequeData));
		}

		public virtual unsafe Num<CFrPayType> GetPayFrPayType(uint PayIndx) {
			return new Num<CFrPayType>(Module1.CorrectedChequeDataGetPayFrPayType(m_CorrectedChequeData, PayIndx));
		}

		public virtual unsafe double GetPaySum(uint PayIndx) {
			return Module1.CorrectedChequeDataGetPaySum(m_CorrectedChequeData, PayIndx);
		}

		public virtual unsafe Num<CFrTaxSection> GetPurchFrTaxSection(uint PurchIndx) {
			return new Num<CFrTaxSection>(Module1.CorrectedChequeDataGetPurchFrTaxSection(m_CorrectedChequeData, PurchIndx));
		}

		public virtual unsafe TFnsUnitsTypes GetPurchFrUnitsTypes(uint PurchIndx) {
			return (TFnsUnitsTypes)Module1.CorrectedChequeDataGetPurchFrUnitsTypes(m_CorrectedChequeData, PurchIndx);
		}

		public virtual unsafe string GetPurchName(uint PurchIndx) {
			return new string(Module1.CorrectedChequeDataGetPurchName(m_CorrectedChequeData, PurchIndx));
		}

		public virtual unsafe double GetPurchPrice(uint PurchIndx) {
			return Module1.CorrectedChequeDataGetPurchPrice(m_CorrectedChequeData, PurchIndx);
		}

		public virtual unsafe double GetPurchQuantity(uint PurchIndx) {
			return Module1.CorrectedChequeDataGetPurchQuantity(m_CorrectedChequeData, PurchIndx);
		}

		public virtual unsafe TTaxSystem? GetTaxSystems() {
			return (TTaxSystem)Module1.CorrectedChequeDataGetTaxSystems(m_CorrectedChequeData);
		}
	}
}
