// Members of CGoodsReturnChequeDataCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CGoodsReturnChequeDataCli
	{
		public virtual unsafe Result GetCardAddInfo(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGoodsReturnChequeGetCardAddInfo(m_SalesBasket, m_ChequeId.Value, m_Index)));
		}

		public virtual unsafe Result GetCardGroupId(IUpdatableValue<Id<CLocalCardsGroup>> Value) {
			return UpdateHelper.SetLocalCardsGroupId(Value, new Id<CLocalCardsGroup>(Module1.SalesBasketGoodsReturnChequeGetCardGroupId(m_SalesBasket, m_ChequeId.Value, m_Index)));
		}

		public virtual unsafe Result GetCardGroupName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGoodsReturnChequeGetCardGroupName(m_SalesBasket, m_ChequeId.Value, m_Index)));
		}

		public virtual unsafe Result GetCardNum(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGoodsReturnChequeGetCardNum(m_SalesBasket, m_ChequeId.Value, m_Index)));
		}

		public virtual unsafe Result GetChequeAddInfo(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGoodsReturnChequeGetChequeAddInfo(m_SalesBasket, m_ChequeId.Value, m_Index)));
		}

		public virtual unsafe Result GetChequeBaseSum(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnChequeGetChequeBaseSum(m_SalesBasket, m_ChequeId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetChequeChangeSum(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnChequeGetChequeChangeSum(m_SalesBasket, m_ChequeId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetChequeDiscountSum(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnChequeGetChequeDiscountSum(m_SalesBasket, m_ChequeId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetChequeId(IUpdatableValue<Id<CCheque>> Value) {
			return UpdateHelper.SetChequeId(Value, new Id<CCheque>(Module1.SalesBasketGoodsReturnChequeGetChequeId(m_SalesBasket, m_ChequeId.Value, m_Index)));
		}

		public virtual unsafe Result GetChequePaymentSum(IUpdatableValue<MeasureData<ISum>> CashSum, IUpdatableValue<MeasureData<ISum>> NonCashSum) {
			Result res = UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnChequeGetChequeCashSum(m_SalesBasket, m_ChequeId.Value), CashSum);
			if ((ResCode)res != ResCode._sOk)
				return res;
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnChequeGetChequeNonCashSum(m_SalesBasket, m_ChequeId.Value), NonCashSum);
		}

		public virtual unsafe uint GetChequePaymentsCount() {
			return Module1.SalesBasketGoodsReturnChequeGetChequePaymentsCount(m_SalesBasket, m_ChequeId.Value, m_Index);
		}

		public virtual unsafe uint GetChequePurchasesCount() {
			return Module1.SalesBasketGoodsReturnChequeGetChequePurchasesCount(m_SalesBasket, m_ChequeId.Value, m_Index);
		}

		public virtual unsafe Result GetChequeRealSum(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnChequeGetChequeRealSum(m_SalesBasket, m_ChequeId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetPayBonusSum(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnChequeGetPayBonusSum(m_SalesBasket, m_ChequeId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetPayBonuses(IUpdatableValue<MeasureData<IBonus>> Value) {
			return UpdatableValueHelper.UpdateFromBonusMeasure(Module1.SalesBasketGoodsReturnChequeGetPayBonuses(m_SalesBasket, m_ChequeId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetPayModeName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGoodsReturnChequeGetPayModeName(m_SalesBasket, m_ChequeId.Value, m_Index)));
		}

		public virtual unsafe Result GetPayModeNum(IUpdatableValue<Num<CPayMode>> Value) {
			return UpdateHelper.SetPayModeNum(Value, new Num<CPayMode>(Module1.SalesBasketGoodsReturnChequeGetPayModeNum(m_SalesBasket, m_ChequeId.Value, m_Index)));
		}

		public virtual unsafe Result GetPrintedTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesBasketGoodsReturnChequeGetPrintedTime(m_SalesBasket, m_ChequeId.Value, m_Index));
		}

		public virtual unsafe Result IsChequeCash(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketGoodsReturnChequeIsChequeCash(m_SalesBasket, m_ChequeId.Value, m_Index));
		}

		public virtual unsafe Result IsChequeFiscal(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketGoodsReturnChequeIsChequeFiscal(m_SalesBasket, m_ChequeId.Value, m_Index));
		}

		protected int m_Index = -1;

		public void SetIndex(uint Index) {
			m_Index = (int)Index;
		}
	}
}
