// Members of CGoodsReturnPurchaseDataCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CGoodsReturnPurchaseDataCli
	{
		public virtual unsafe Result CanDecrementGoodsAmount(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketGoodsReturnPurchaseCanDecrementGoodsAmount(m_SalesBasket, m_PurchaseId.Value, m_Index)));
		}

		public virtual unsafe Result CanIncrementGoodsAmount(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketGoodsReturnPurchaseCanIncrementGoodsAmount(m_SalesBasket, m_PurchaseId.Value, m_Index)));
		}

		public virtual unsafe Result GetBasePrice(IUpdatableValue<MeasureData<IPrice>> Value) {
			return UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketGoodsReturnPurchaseGetBasePrice(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetDepartmentId(IUpdatableValue<Id<CDepartment>> Value) {
			return UpdateHelper.SetDepartmentId(Value, new Id<CDepartment>(Module1.SalesBasketGoodsReturnPurchaseGetDepartmentId(m_SalesBasket, m_PurchaseId.Value, m_Index)));
		}

		public virtual unsafe Result GetDepartmentName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGoodsReturnPurchaseGetDepartmentName(m_SalesBasket, m_PurchaseId.Value, m_Index)));
		}

		public virtual unsafe Result GetExpectedOrderAmount(IUpdatableValue<MeasureData<IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketGoodsReturnPurchaseGetExpectedOrderAmount(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetExpectedOrderAmountRangeMaxValue(IUpdatableValue<MeasureData<IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountRangeMaxValue(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetExpectedOrderAmountRangeMinValue(IUpdatableValue<MeasureData<IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountRangeMinValue(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetExpectedOrderAmountValue(IUpdatableValue<MeasureData<IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountValue(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetGoodsId(IUpdatableValue<Id<CGoods>> Value) {
			return UpdateHelper.SetGoodsId(Value, new Id<CGoods>(Module1.SalesBasketGoodsReturnPurchaseGetGoodsId(m_SalesBasket, m_PurchaseId.Value, m_Index)));
		}

		public virtual unsafe Result GetGoodsName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGoodsReturnPurchaseGetGoodsName(m_SalesBasket, m_PurchaseId.Value, m_Index)));
		}

		public virtual unsafe Result GetOrderredAmount(IUpdatableValue<MeasureData<IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketGoodsReturnPurchaseGetOrderredAmount(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetOrderredBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnPurchaseGetOrderredBaseSumMoney(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetOrderredRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnPurchaseGetOrderredRealSumMoney(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetPrevReturnedAmount(IUpdatableValue<MeasureData<IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketGoodsReturnPurchaseGetPrevReturnedAmount(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetRealPrice(IUpdatableValue<MeasureData<IPrice>> Value) {
			return UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketGoodsReturnPurchaseGetRealPrice(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetReturnAmount(IUpdatableValue<MeasureData<IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketGoodsReturnPurchaseGetReturnAmount(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetReturnBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnPurchaseGetReturnBaseSumMoney(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetReturnRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnPurchaseGetReturnRealSumMoney(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetTotalBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnPurchaseGetTotalBaseSumMoney(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		public virtual unsafe Result GetTotalRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.SalesBasketGoodsReturnPurchaseGetTotalRealSumMoney(m_SalesBasket, m_PurchaseId.Value, m_Index), Value);
		}

		protected int m_Index = -1;

		public void SetIndex(uint Index) {
			m_Index = (int)Index;
		}
	}
}
