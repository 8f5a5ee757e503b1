// Members of CPurchaseCli that the class lacked: getters read the native object of the sales agent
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
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CPurchaseCli
	{
		public virtual unsafe Result CanChangeFuelOrder(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanChangeFuelOrder(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanChangeNozzle(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanChangeNozzle(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanDecrementGoodsAmount(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanDecrementGoodsAmount(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanIncrementGoodsAmount(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanIncrementGoodsAmount(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanModifyGoodsAmount(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanModifyGoodsAmount(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanMoveFuelOrder(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanMoveFuelOrder(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanRemove(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanRemove(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanSale(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanSale(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanSetFullTank(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanSetFullTank(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanStartPump(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanStartPump(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result CanStopPump(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseCanStopPump(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Id<CBasket> GetBasketId() {
			return new Id<CBasket>(Module1.SalesBasketPurchaseGetBasketId(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetChequeQuantity(IUpdatableValue<double?> Value) {
			return UpdateHelper.SetNullableDouble(Value, Module1.SalesBasketPurchaseGetChequeQuantity(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetDepartmentId(IUpdatableValue< Id<CDepartment> > Value) {
			return UpdateHelper.SetDepartmentId(Value, new Id<CDepartment>(Module1.SalesBasketPurchaseGetDepartmentId(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe void GetDiscountMoney(IUpdatableValue< MeasureData<IPrice> > Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketPurchaseGetDiscountMoney(m_SaleBasket, m_PurchaseId.Value), Value);
		}

		public virtual unsafe void GetDiscountPercent(IUpdatableValue< MeasureData<IDiscount> > Value) {
			UpdatableValueHelper.UpdateFromJustValue(Module1.SalesBasketPurchaseGetDiscountPercent(m_SaleBasket, m_PurchaseId.Value), Value);
		}

		public virtual unsafe Result GetDisplayBasePrice(IUpdatableValue< MeasureData< IPrice > > BasePrice) {
			return UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketPurchaseGetDisplayBasePrice(m_SaleBasket, m_PurchaseId.Value), BasePrice);
		}

		public virtual unsafe Result GetDisplayCurrentBaseSumMoney(IUpdatableValue< MeasureData< ISum > > CurrentBaseSumMoney) {
			return UpdatableValueHelper.Update(Module1.SalesBasketPurchaseGetDisplayCurrentBaseSumMoney(m_SaleBasket, m_PurchaseId.Value), CurrentBaseSumMoney);
		}

		public virtual unsafe Result GetDisplayCurrentQuantity(IUpdatableValue< MeasureData< IVolume > > CurrentQuantity) {
			return UpdatableValueHelper.UpdateFromFuelVolume(Module1.SalesBasketPurchaseGetDisplayCurrentQuantity(m_SaleBasket, m_PurchaseId.Value), CurrentQuantity);
		}

		public virtual unsafe Result GetDisplayExpectedOrderQuantityRangeMaxValue(IUpdatableValue< MeasureData< IVolume > > ExpectedOrderQuantityRangeMaxValue) {
			return UpdatableValueHelper.UpdateFromFuelVolume(Module1.SalesBasketPurchaseGetDisplayExpectedOrderQuantityRangeMaxValue(m_SaleBasket, m_PurchaseId.Value), ExpectedOrderQuantityRangeMaxValue);
		}

		public virtual unsafe Result GetDisplayExpectedOrderQuantityRangeMinValue(IUpdatableValue< MeasureData< IVolume > > ExpectedOrderQuantityRangeMinValue) {
			return UpdatableValueHelper.UpdateFromFuelVolume(Module1.SalesBasketPurchaseGetDisplayExpectedOrderQuantityRangeMinValue(m_SaleBasket, m_PurchaseId.Value), ExpectedOrderQuantityRangeMinValue);
		}

		public virtual unsafe Result GetDisplayExpectedOrderQuantityValue(IUpdatableValue< MeasureData< IVolume > > ExpectedOrderQuantity) {
			return UpdatableValueHelper.UpdateFromFuelVolume(Module1.SalesBasketPurchaseGetDisplayExpectedOrderQuantityValue(m_SaleBasket, m_PurchaseId.Value), ExpectedOrderQuantity);
		}

		public virtual unsafe Result GetDisplayExpectedOrderSumMoney(IUpdatableValue< MeasureData< ISum > > ExpectedOrderSumMoney) {
			return UpdatableValueHelper.Update(Module1.SalesBasketPurchaseGetDisplayExpectedOrderSumMoney(m_SaleBasket, m_PurchaseId.Value), ExpectedOrderSumMoney);
		}

		public virtual unsafe Result GetDisplayExpectedOrderSumMoneyRangeMaxValue(IUpdatableValue< MeasureData< ISum > > ExpectedOrderSumMoneyRangeMaxValue) {
			return UpdatableValueHelper.Update(Module1.SalesBasketPurchaseGetDisplayExpectedOrderSumMoneyRangeMaxValue(m_SaleBasket, m_PurchaseId.Value), ExpectedOrderSumMoneyRangeMaxValue);
		}

		public virtual unsafe Result GetDisplayExpectedOrderSumMoneyRangeMinValue(IUpdatableValue< MeasureData< ISum > > ExpectedOrderSumMoneyRangeMinValue) {
			return UpdatableValueHelper.Update(Module1.SalesBasketPurchaseGetDisplayExpectedOrderSumMoneyRangeMinValue(m_SaleBasket, m_PurchaseId.Value), ExpectedOrderSumMoneyRangeMinValue);
		}

		public virtual unsafe Result GetDisplayFuelFillingPercent(IUpdatableValue<double> Value) {
			return UpdateHelper.SetDouble(Value, Module1.SalesBasketPurchaseGetDisplayFuelFillingPercent(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetDisplayOrderredBaseSumMoney(IUpdatableValue< MeasureData< ISum > > OrderredBaseSumMoney) {
			return UpdatableValueHelper.Update(Module1.SalesBasketPurchaseGetDisplayOrderredBaseSumMoney(m_SaleBasket, m_PurchaseId.Value), OrderredBaseSumMoney);
		}

		public virtual unsafe Result GetDisplayOrderredFuelQuantity(IUpdatableValue< MeasureData< IVolume > > OrderredVolume) {
			return UpdatableValueHelper.UpdateFromFuelVolume(Module1.SalesBasketPurchaseGetDisplayOrderredFuelQuantity(m_SaleBasket, m_PurchaseId.Value), OrderredVolume);
		}

		public virtual unsafe Result GetDisplayOrderredGoodsQuantity(IUpdatableValue< MeasureData< IQuantity > > OrderredQuantity) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketPurchaseGetDisplayOrderredGoodsQuantity(m_SaleBasket, m_PurchaseId.Value), OrderredQuantity);
		}

		public virtual unsafe Result GetDisplayTotalBaseSumMoney(IUpdatableValue< MeasureData< ISum > > TotalBaseSumMoney) {
			return UpdatableValueHelper.Update(Module1.SalesBasketPurchaseGetDisplayTotalBaseSumMoney(m_SaleBasket, m_PurchaseId.Value), TotalBaseSumMoney);
		}

		public virtual unsafe Result GetDisplayVolumeIncreaseByChange(IUpdatableValue< MeasureData<IVolume> > VolumeIncreaseByChange) {
			return UpdatableValueHelper.UpdateFromFuelVolume(Module1.SalesBasketPurchaseGetDisplayVolumeIncreaseByChange(m_SaleBasket, m_PurchaseId.Value), VolumeIncreaseByChange);
		}

		public virtual unsafe void GetFixedPrice(IUpdatableValue< MeasureData< IPrice > > Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketPurchaseGetFixedPrice(m_SaleBasket, m_PurchaseId.Value), Value);
		}

		public virtual unsafe Result GetFuelCurrentBasePrice(IUpdatableValue<decimal?> Value) {
			return UpdateHelper.SetNullableDecimal(Value, (decimal)Module1.SalesBasketPurchaseGetFuelCurrentBasePrice(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetFuelCurrentMode(IUpdatableValue<TOrderModeBits> Value) {
			return UpdateHelper.SetOrderModeBits(Value, (TOrderModeBits)Module1.SalesBasketPurchaseGetFuelCurrentMode(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetFuelCurrentPayMode(IUpdatableValue< Id<CPayMode> > Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.SalesBasketPurchaseGetFuelCurrentPayMode(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result GetFuelCurrentRealPrice(IUpdatableValue<decimal?> Value) {
			return UpdateHelper.SetNullableDecimal(Value, (decimal)Module1.SalesBasketPurchaseGetFuelCurrentRealPrice(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetFuelCurrentVolume(IUpdatableValue<double?> Value) {
			return UpdateHelper.SetNullableDouble(Value, Module1.SalesBasketPurchaseGetFuelCurrentVolume(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetFuelKindId(IUpdatableValue< Id<CFuelKind> > Value) {
			return UpdateHelper.SetFuelKindId(Value, new Id<CFuelKind>(Module1.SalesBasketPurchaseGetFuelKindId(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result GetFuelOrderBasePrice(IUpdatableValue<decimal?> Value) {
			return UpdateHelper.SetNullableDecimal(Value, (decimal)Module1.SalesBasketPurchaseGetFuelOrderBasePrice(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetFuelOrderMode(IUpdatableValue<TOrderModeBits> Value) {
			return UpdateHelper.SetOrderModeBits(Value, (TOrderModeBits)Module1.SalesBasketPurchaseGetFuelOrderMode(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetFuelOrderRealPrice(IUpdatableValue<decimal?> Value) {
			return UpdateHelper.SetNullableDecimal(Value, (decimal)Module1.SalesBasketPurchaseGetFuelOrderRealPrice(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetFuelTransStatus(IUpdatableValue<TTransStatus> Value) {
			return UpdateHelper.SetTransStatus(Value, (TTransStatus)Module1.SalesBasketPurchaseGetFuelTransStatus(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetGoodsForcedMarkedCodeCheckResult(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPurchaseGetGoodsForcedMarkedCodeCheckResult(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result GetGoodsId(IUpdatableValue< Id<CGoods> > Value) {
			return UpdateHelper.SetGoodsId(Value, new Id<CGoods>(Module1.SalesBasketPurchaseGetGoodsId(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Id<CPurchase> GetId() {
			return new Id<CPurchase>(Module1.SalesBasketPurchaseGetId(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetNozzleId(IUpdatableValue< Num<CNozzle> > Value) {
			return UpdateHelper.SetNozzleNum(Value, new Num<CNozzle>(Module1.SalesBasketPurchaseGetNozzleId(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result GetOrderPayMode(IUpdatableValue< Id<CPayMode> > Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.SalesBasketPurchaseGetOrderPayMode(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result GetPaymentBasePrice(Id<CPayMode> PayModeId, IUpdatableValue<decimal?> Value) {
			return UpdateHelper.SetNullableDecimal(Value, (decimal)Module1.SalesBasketPurchaseGetPaymentBasePrice(m_SaleBasket, m_PurchaseId.Value, PayModeId.Value));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetPaymentPayModeList(System.Collections.Generic.List<Id<CPayMode>> PayModeList) {
			uint count = Module1.SalesBasketPurchaseGetPaymentPayModeCount(m_SaleBasket, m_PurchaseId.Value);
			for (uint i = 0; i < count; i++)
				PayModeList.Add(new Id<CPayMode>(Module1.SalesBasketPurchaseGetPaymentPayModeId(m_SaleBasket, m_PurchaseId.Value, i)));
			return count != 0;
		}

		public virtual unsafe Result GetPaymentQuantity(IUpdatableValue<double?> Value) {
			return UpdateHelper.SetNullableDouble(Value, Module1.SalesBasketPurchaseGetPaymentQuantity(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result GetPaymentQuantity(Id<CPayMode> PayModeId, IUpdatableValue<double?> Value) {
			return UpdateHelper.SetNullableDouble(Value, Module1.SalesBasketPurchaseGetPaymentQuantity_2(m_SaleBasket, m_PurchaseId.Value, PayModeId.Value));
		}

		public virtual unsafe Result GetPaymentRealPrice(Id<CPayMode> PayModeId, IUpdatableValue<decimal?> Value) {
			return UpdateHelper.SetNullableDecimal(Value, (decimal)Module1.SalesBasketPurchaseGetPaymentRealPrice(m_SaleBasket, m_PurchaseId.Value, PayModeId.Value));
		}

		public virtual unsafe Result GetPumpId(IUpdatableValue< Id<CPump> > Value) {
			return UpdateHelper.SetPumpId(Value, new Id<CPump>(Module1.SalesBasketPurchaseGetPumpId(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result GetTankId(IUpdatableValue< Id<CFuelTank> > Value) {
			return UpdateHelper.SetFuelTankId(Value, new Id<CFuelTank>(Module1.SalesBasketPurchaseGetTankId(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsButtonChequeAndPumpStart(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsButtonChequeAndPumpStart(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsCanIncreaseVolumeByChange(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketPurchaseIsCanIncreaseVolumeByChange(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsChequeComplete(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPurchaseIsChequeComplete(m_SaleBasket, m_PurchaseId.Value));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsFuel() {
			return Module1.SalesBasketPurchaseIsFuel(m_SaleBasket, m_PurchaseId.Value);
		}

		public virtual unsafe Result IsFuelOrderModeByFullT(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsFuelOrderModeByFullT(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsFuelOrderModeBySum(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsFuelOrderModeBySum(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsFuelOrderModeByVolume(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsFuelOrderModeByVolume(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsFuelOrderModeValid(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsFuelOrderModeValid(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsFuelUserInputBySum(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsFuelUserInputBySum(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsFuelUserInputByVolume(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsFuelUserInputByVolume(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsFuelUserInputValue(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsFuelUserInputValue(m_SaleBasket, m_PurchaseId.Value));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsGoods() {
			return Module1.SalesBasketPurchaseIsGoods(m_SaleBasket, m_PurchaseId.Value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsReturnedGoods() {
			return Module1.SalesBasketPurchaseIsReturnedGoods(m_SaleBasket, m_PurchaseId.Value);
		}

		public virtual unsafe Result IsStatusCanChangePumpNozzle(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusCanChangePumpNozzle(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusCanDecreaseGoods(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusCanDecreaseGoods(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusCanIncreaseGoods(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusCanIncreaseGoods(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusCanMoveFuelOrder(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusCanMoveFuelOrder(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusCanRemove(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusCanRemove(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusNonRequiredEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusNonRequiredEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusOrderBySumEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusOrderBySumEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusOrderBySumEnable(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsStatusOrderBySumEnable_2(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsStatusOrderByVolumeEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusOrderByVolumeEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusOrderByVolumeEnable(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsStatusOrderByVolumeEnable_2(m_SaleBasket, m_PurchaseId.Value));
		}

		public virtual unsafe Result IsStatusOverfillChequeEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusOverfillChequeEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusPumpResumeEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusPumpResumeEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusPumpStartEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusPumpStartEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusPumpStopEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusPumpStopEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusReceiptEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusReceiptEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusSaleChequeEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusSaleChequeEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsStatusStornoChequeEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPurchaseIsStatusStornoChequeEnable(m_SaleBasket, m_PurchaseId.Value)));
		}

		public virtual unsafe Result IsWasOverfill(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPurchaseIsWasOverfill(m_SaleBasket, m_PurchaseId.Value));
		}
	}
}
