// Members of CChequeCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CChequeCli
	{
		public virtual unsafe Result GetBasketId(IUpdatableValue<Id<CBasket>> Value) {
			return UpdateHelper.SetBasketId(Value, new Id<CBasket>(Module1.SalesBasketChequeGetBasketId(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque)));
		}

		public virtual unsafe Result GetChequeStatus(IUpdatableValue<TChequeStatus> Value) {
			return UpdateHelper.SetChequeStatus(Value, (TChequeStatus)Module1.SalesBasketChequeGetChequeStatus(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque));
		}

		public virtual unsafe Result GetDocNum(IUpdatableValue<uint> Value) {
			return UpdateHelper.SetNullableUInt(Value, Module1.SalesBasketChequeGetDocNum(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque));
		}

		public virtual unsafe Result GetErrorCode(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketChequeGetErrorCode(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque)));
		}

		public virtual unsafe Result GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value) {
			return UpdateHelper.SetFiscalRegId(Value, new Id<CFiscalReg>(Module1.SalesBasketChequeGetFiscalRegId(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque)));
		}

		public virtual unsafe Id<CPurchase> GetPurchaseId(uint Index) {
			return new Id<CPurchase>(Module1.SalesBasketChequeGetPurchaseId(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque, Index));
		}

		public virtual unsafe uint GetPurchasesCount() {
			return Module1.SalesBasketChequeGetPurchasesCount(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque);
		}

		public virtual unsafe Result IsChequeAbsent(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketChequeIsChequeAbsent(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque));
		}

		public virtual unsafe Result IsChequePrinting(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketChequeIsChequePrinting(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque));
		}

		public virtual unsafe Result IsChequeSale(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketChequeIsChequeSale(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque));
		}

		public virtual unsafe Result IsChequeStorno(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketChequeIsChequeStorno(m_SaleBasket, m_ChequeId.Value, m_Index, m_IsReturnCheque));
		}

		protected int m_Index = -1;

		public void SetIndex(uint Index) {
			m_Index = (int)Index;
		}
	}
}
