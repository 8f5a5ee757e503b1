// Members of CBasketCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Config = CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using VelveTo.Common;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CBasketCli
	{
		public virtual unsafe Result CanAddFuelPurchase(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanAddFuelPurchase(m_SalesBasket)));
		}

		public virtual unsafe Result CanAddGoodsPurchase(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanAddGoodsPurchase(m_SalesBasket)));
		}

		public virtual unsafe Result CanCalculatePurchases(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanCalculatePurchases(m_SalesBasket)));
		}

		public virtual unsafe Result CanChangeBasketMoneyIncome(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanChangeBasketMoneyIncome(m_SalesBasket)));
		}

		public virtual unsafe Result CanChangePayMode(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanChangePayMode(m_SalesBasket)));
		}

		public virtual unsafe Result CanChangePaymentMoneySum(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanChangePaymentMoneySum(m_SalesBasket)));
		}

		public virtual unsafe Result CanCloseBasket(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanCloseBasket(m_SalesBasket)));
		}

		public virtual unsafe Result CanCorrectPurchases(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanCorrectPurchases(m_SalesBasket)));
		}

		public virtual unsafe Result CanDiscardCorrection(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanDiscardCorrection(m_SalesBasket)));
		}

		public virtual unsafe Result CanForceCloseBasket(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanForceCloseBasket(m_SalesBasket)));
		}

		public virtual unsafe void CanFuelTestPrintResultCheque(IUpdatableValue<Result> Value) {
			UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanFuelTestPrintResultCheque(m_SalesBasket)));
		}

		public virtual unsafe void CanFuelTestSetMeasuredVolume(IUpdatableValue<Result> Value) {
			UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanFuelTestSetMeasuredVolume(m_SalesBasket)));
		}

		public virtual unsafe void CanLegacyPumpStart(IUpdatableValue<Result> Value) {
			UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanLegacyPumpStart(m_SalesBasket)));
		}

		public virtual unsafe void CanLegacyPumpStop(IUpdatableValue<Result> Value) {
			UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanLegacyPumpStop(m_SalesBasket)));
		}

		public virtual unsafe void CanLegacyReset(IUpdatableValue<Result> Value) {
			UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanLegacyReset(m_SalesBasket)));
		}

		public virtual unsafe Result CanPrintNonRequiredCheque(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanPrintNonRequiredCheque(m_SalesBasket)));
		}

		public virtual unsafe Result CanPrintOverfillCheque(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanPrintOverfillCheque(m_SalesBasket)));
		}

		public virtual unsafe Result CanPrintReceiptCheque(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanPrintReceiptCheque(m_SalesBasket)));
		}

		public virtual unsafe Result CanPrintSalesCheque(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanPrintSalesCheque(m_SalesBasket)));
		}

		public virtual unsafe Result CanPrintStornoCheque(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanPrintStornoCheque(m_SalesBasket)));
		}

		public virtual unsafe Result CanPromoteLegacyBasket(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanPromoteLegacyBasket(m_SalesBasket)));
		}

		public virtual unsafe Result CanRefreshPayModePrices(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanRefreshPayModePrices(m_SalesBasket)));
		}

		public virtual unsafe Result CanReopenBasket(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanReopenBasket(m_SalesBasket)));
		}

		public virtual unsafe Result CanRepeatCheque(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanRepeatCheque(m_SalesBasket)));
		}

		public virtual unsafe Result CanResetBasketPayments(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanResetBasketPayments(m_SalesBasket)));
		}

		public virtual unsafe void CanScanStornoAddInfo(IUpdatableValue<Result> Value) {
			UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanScanStornoAddInfo(m_SalesBasket)));
		}

		public virtual unsafe Result CanTakeBasket(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketCanTakeBasket(m_SalesBasket)));
		}

		public virtual unsafe Result DropCents(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketDropCents(m_SalesBasket));
		}

		public virtual unsafe Config::Id<Config::CBasket> GetBasketId() {
			return new Config::Id<Config::CBasket>(Module1.SalesBasketGetBasketId(m_SalesBasket));
		}

		public virtual unsafe Result GetCloseTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesBasketGetCloseTime(m_SalesBasket));
		}

		public virtual unsafe Result GetDefaultPayModeId(IUpdatableValue<Config::Id<Config::CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Config::Id<Config::CPayMode>(Module1.SalesBasketGetDefaultPayModeId(m_SalesBasket)));
		}

		public virtual unsafe IGkPayModeInfo GetDefaultPayModeInfo() {
			m_PayModeInfo.SetId(new Id<CPayModeToken>(Module1.SalesBasketGetDefaultPayModeTokenId(m_SalesBasket)));
			return m_PayModeInfo;
		}

		public virtual unsafe Result GetDefaultPayModeTokenId(IUpdatableValue<Config::Id<Config::CPayModeToken>> Value) {
			return UpdateHelper.SetPayModeTokenId(Value, new Config::Id<Config::CPayModeToken>(Module1.SalesBasketGetDefaultPayModeTokenId(m_SalesBasket)));
		}

		public virtual unsafe void GetDisplayChangeSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayChangeSumMoney(m_SalesBasket), Value);
		}

		public virtual unsafe void GetDisplayCurrentPurchasesSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayCurrentPurchasesSumMoney(m_SalesBasket), Value);
		}

		public virtual unsafe Result GetDisplayFuelTransState(IUpdatableValue<DisplayFuelTransState> Value) {
			return UpdateHelper.SetFuelTransState(Value, (DisplayFuelTransState)Module1.SalesBasketGetDisplayFuelTransState(m_SalesBasket));
		}

		public virtual unsafe Result GetDisplayHoldState(IUpdatableValue<DisplayHoldState> Value) {
			return UpdateHelper.SetHoldState(Value, (DisplayHoldState)Module1.SalesBasketGetDisplayHoldState(m_SalesBasket));
		}

		public virtual unsafe void GetDisplayLegacyIncomeSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayLegacyIncomeSumMoney(m_SalesBasket), Value);
		}

		public virtual unsafe void GetDisplayPureDiscount(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayPureDiscount(m_SalesBasket), Value);
		}

		public virtual unsafe void GetDisplayTotalBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayTotalBaseSumMoney(m_SalesBasket), Value);
		}

		public virtual unsafe void GetDisplayTotalBaseSumMoneyWithoutDropCents(IUpdatableValue<MeasureData<ISum>> TotalBaseSumMoney) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayTotalBaseSumMoneyWithoutDropCents(m_SalesBasket), TotalBaseSumMoney);
		}

		public virtual unsafe void GetDisplayTotalDiscount(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayTotalDiscount(m_SalesBasket), Value);
		}

		public virtual unsafe void GetDisplayTotalRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayTotalRealSumMoney(m_SalesBasket), Value);
		}

		public virtual unsafe void GetDisplayTotalRealSumMoneyWithoutDropCents(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketGetDisplayTotalRealSumMoneyWithoutDropCents(m_SalesBasket), Value);
		}

		public virtual unsafe Result GetFuelFillingPercent(IUpdatableValue<double> Value) {
			return UpdateHelper.SetDouble(Value, Module1.SalesBasketGetFuelFillingPercent(m_SalesBasket));
		}

		public virtual unsafe void GetFuelTestComment(IUpdatableValue<string> Value) {
			UpdateHelper.SetString(Value, new string(Module1.SalesBasketGetFuelTestComment(m_SalesBasket)));
		}

		public virtual unsafe void GetFuelTestMeasuredVolume(IUpdatableValue<MeasureData<IVolume>> Value) {
			UpdatableValueHelper.UpdateFromFuelVolume(Module1.SalesBasketGetFuelTestMeasuredVolume(m_SalesBasket), Value);
		}

		public virtual unsafe void GetIsNeedStornoAddInfo(IUpdatableValue<bool> Value) {
			UpdateHelper.SetBool(Value, Module1.SalesBasketGetIsNeedStornoAddInfo(m_SalesBasket));
		}

		public virtual unsafe Result GetMoneyIncomeFault(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketGetMoneyIncomeFault(m_SalesBasket)));
		}

		public virtual unsafe Result GetOfdChequeClientEmail(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGetOfdChequeClientEmail(m_SalesBasket)));
		}

		public virtual unsafe Result GetOfdChequeClientPhoneNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGetOfdChequeClientPhoneNumber(m_SalesBasket)));
		}

		public virtual unsafe Result GetOfdCustomerInn(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGetOfdCustomerInn(m_SalesBasket)));
		}

		public virtual unsafe Result GetOfdCustomerName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGetOfdCustomerName(m_SalesBasket)));
		}

		public virtual unsafe Result GetOpenTime(IUpdatableValue<DateTime> Value) {
			return UpdateHelper.SetDateTime(Value, UpdateHelper.ToNullableDateTime(Module1.SalesBasketGetOpenTime(m_SalesBasket)).GetValueOrDefault());
		}

		public virtual unsafe Result GetOwner(IUpdatableValue<Config::Id<Config::CUser>> Value) {
			return UpdateHelper.SetUserId(Value, new Config::Id<Config::CUser>(Module1.SalesBasketGetOwner(m_SalesBasket)));
		}

		public virtual unsafe Result GetOwnerWorkPlace(IUpdatableValue<Config::Id<Config::CWorkPlace>> Value) {
			return UpdateHelper.SetWorkPlaceId(Value, new Config::Id<Config::CWorkPlace>(Module1.SalesBasketGetOwnerWorkPlace(m_SalesBasket)));
		}

		public virtual IGkPurchase GetPurchase(Id<CPurchase> Id) {
			return GetCachedPurchaseById(Id);
		}

		public virtual unsafe IGkPurchase GetPurchase(uint Index) {
			return GetCachedPurchaseById(new Id<CPurchase>(Module1.SalesBasketGetPurchaseIdByIndex(m_SalesBasket, Index)));
		}

		public virtual unsafe Result GetUniqueID(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketGetUniqueID(m_SalesBasket)));
		}

		public virtual unsafe Result IsAlarm(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.SalesBasketIsAlarm(m_SalesBasket)));
		}

		public virtual unsafe Result IsAllowFuel(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsAllowFuel(m_SalesBasket)));
		}

		public virtual unsafe Result IsAllowGoods(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsAllowGoods(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanCalculatePurchases(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanCalculatePurchases(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanChangePayMode(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanChangePayMode(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanCorrectPurchases(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanCorrectPurchases(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanMakeNonLegacy(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanMakeNonLegacy(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanPrintNonRequired(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanPrintNonRequired(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanPrintOverfillCheque(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanPrintOverfillCheque(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanPrintReceipt(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanPrintReceipt(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanPrintSaleCheque(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanPrintSaleCheque(m_SalesBasket)));
		}

		public virtual unsafe Result IsCanPrintStornoCheque(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsCanPrintStornoCheque(m_SalesBasket)));
		}

		public virtual unsafe Result IsChequePrinting(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsChequePrinting(m_SalesBasket));
		}

		public virtual unsafe void IsLegacyChequeDone(IUpdatableValue<bool> Value) {
			UpdateHelper.SetBool(Value, Module1.SalesBasketIsLegacyChequeDone(m_SalesBasket));
		}

		public virtual unsafe void IsLegacyChequePrinting(IUpdatableValue<bool> Value) {
			UpdateHelper.SetBool(Value, Module1.SalesBasketIsLegacyChequePrinting(m_SalesBasket));
		}

		public virtual unsafe void IsLegacyEndState(IUpdatableValue<bool> Value) {
			UpdateHelper.SetBool(Value, Module1.SalesBasketIsLegacyEndState(m_SalesBasket));
		}

		public virtual unsafe void IsLegacyPayState(IUpdatableValue<bool> Value) {
			UpdateHelper.SetBool(Value, Module1.SalesBasketIsLegacyPayState(m_SalesBasket));
		}

		public virtual unsafe Result IsSaleChequeDone(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsSaleChequeDone(m_SalesBasket));
		}

		public virtual unsafe Result IsSaleChequeEnable(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketIsSaleChequeEnable(m_SalesBasket)));
		}

		public virtual unsafe Result IsStornoChequeDone(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsStornoChequeDone(m_SalesBasket));
		}
	}
}
