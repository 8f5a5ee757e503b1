// Members of CGoodsReturnBasketDataCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CGoodsReturnBasketDataCli
	{
		public virtual unsafe Result CanBeginFreeReturn(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketGoodsReturnCanBeginFreeReturn(m_SalesBasket)));
		}

		public virtual unsafe Result CanBeginReturnByCheque(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketGoodsReturnCanBeginReturnByCheque(m_SalesBasket)));
		}

		public virtual unsafe Result CanSetPrimaryData(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketGoodsReturnCanSetPrimaryData(m_SalesBasket)));
		}

		public virtual unsafe uint GetAvailGoodsCount() {
			return Module1.SalesBasketGoodsReturnGetAvailGoodsCount(m_SalesBasket);
		}

		public virtual unsafe uint GetChequesCount() {
			return Module1.SalesBasketGoodsReturnGetChequesCount(m_SalesBasket);
		}

		public virtual unsafe uint GetPrintedChequesCount() {
			return Module1.SalesBasketGoodsReturnGetPrintedChequesCount(m_SalesBasket);
		}

		public virtual unsafe uint GetPurchasesCount() {
			return Module1.SalesBasketGoodsReturnGetPurchasesCount(m_SalesBasket);
		}

		public virtual unsafe Result GetPureDiscount(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnGetPureDiscount(m_SalesBasket), Value);
		}

		public virtual unsafe Result GetSelectedChequeId(IUpdatableValue<Id<CCheque>> Value) {
			return UpdateHelper.SetChequeId(Value, new Id<CCheque>(Module1.SalesBasketGoodsReturnGetSelectedChequeId(m_SalesBasket)));
		}

		public virtual unsafe Result GetStateMode(IUpdatableValue<TStateMode> Value) {
			return UpdateHelper.SetStateMode(Value, (TStateMode)Module1.SalesBasketGoodsReturnGetStateMode(m_SalesBasket));
		}

		public virtual unsafe Result GetStornoAddInfo(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGoodsReturnGetStornoAddInfo(m_SalesBasket)));
		}

		public virtual unsafe Result GetTargetChequeId(IUpdatableValue<Id<CCheque>> Value) {
			return UpdateHelper.SetChequeId(Value, new Id<CCheque>(Module1.SalesBasketGoodsReturnGetTargetChequeId(m_SalesBasket)));
		}

		public virtual unsafe Result GetTargetTimeBegin(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesBasketGoodsReturnGetTargetTimeBegin(m_SalesBasket));
		}

		public virtual unsafe Result GetTargetTimeEnd(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesBasketGoodsReturnGetTargetTimeEnd(m_SalesBasket));
		}

		public virtual unsafe Result GetTotalBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnGetTotalBaseSumMoney(m_SalesBasket), Value);
		}

		public virtual unsafe Result GetTotalDiscount(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnGetTotalDiscount(m_SalesBasket), Value);
		}

		public virtual unsafe Result GetTotalRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnGetTotalRealSumMoney(m_SalesBasket), Value);
		}

		public virtual unsafe Result IsStatusFindingInProgress(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketGoodsReturnIsStatusFindingInProgress(m_SalesBasket));
		}
	}
}
