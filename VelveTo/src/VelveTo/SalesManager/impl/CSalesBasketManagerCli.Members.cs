// Members of CSalesBasketManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2;
using IQuantity = CoreCs.Units.common.v2.concrete.IQuantity;
using ISum = CoreCs.Units.common.v2.concrete.ISum;
using IVolume = CoreCs.Units.common.v2.concrete.IVolume;
using LibCoreCli;
using System.Collections.Generic;
using VelveTo.Common.Enums;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CSalesBasketManagerCli
	{
		public virtual unsafe Result ActivateBasketPayment(Id<CBasket> BasketId, Id<CPaymentSource> PaymentSourceId, out Id<CPaymentIncome> ActivePaymentId) {
			uint ActivePaymentId_;
			var result = new Result(Module1.SalesBasketManagerActivateBasketPayment(m_SaleBasketManager, BasketId.Value, PaymentSourceId.Value, out ActivePaymentId_));
			ActivePaymentId = new Id<CPaymentIncome>(ActivePaymentId_);
			return result;
		}

		public virtual unsafe Result BeginFreeGoodsReturn(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerBeginFreeGoodsReturn(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result BeginGoodsReturnByCheque(Id<CBasket> BasketId, Id<CCheque> SelectedChequeId) {
			return new Result(Module1.SalesBasketManagerBeginGoodsReturnByCheque(m_SaleBasketManager, BasketId.Value, SelectedChequeId.Value));
		}

		public virtual unsafe Result CalculatePurchasesParameters(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerCalculatePurchasesParameters(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result ChangeBasketDefaultPayMode(Id<CBasket> BasketId, Id<CPayMode> PayModeId) {
			return new Result(Module1.SalesBasketManagerChangeBasketDefaultPayMode(m_SaleBasketManager, BasketId.Value, PayModeId.Value));
		}

		public virtual unsafe Result ChangeBasketOwner(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerChangeBasketOwner(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result CheckBasketStornoPayments(Id<CBasket> BasketId, System.Collections.Generic.IList<StornoPaymentModificationData> SaleModificationsList, MeasureData<ISum> SaleTotalMoney, MeasureData<ISum> SaleBonusCount,
			System.Collections.Generic.IList<StornoPaymentModificationData> StornoModificationsList, MeasureData<ISum> StornoTotalMoney, MeasureData<ISum> StornoBonusCount) {
			return new Result(Module1.SalesBasketManagerCheckBasketStornoPayments(m_SaleBasketManager, BasketId.Value, SaleModificationsList.Select(d => d.PaymentIncomeId.Value).ToArray(), SaleModificationsList.Select(d => d.PaySum.Value.GetValueOrDefault()).ToArray(), SaleModificationsList.Select(d => d.MaxSum.Value.GetValueOrDefault()).ToArray(), SaleModificationsList.Count, SaleTotalMoney.Value.GetValueOrDefault(), SaleBonusCount.Value.GetValueOrDefault(),
				StornoModificationsList.Select(d => d.PaymentIncomeId.Value).ToArray(), StornoModificationsList.Select(d => d.PaySum.Value.GetValueOrDefault()).ToArray(), StornoModificationsList.Select(d => d.MaxSum.Value.GetValueOrDefault()).ToArray(), StornoModificationsList.Count, StornoTotalMoney.Value.GetValueOrDefault(), StornoBonusCount.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result CloseBasket(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerCloseBasket(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result ConfirmNotificationButtons(Id<CBasket> BasketId, Id<CMisc> NotificationId, TSalesBasketNotifyConfirmButtons Button) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationButtons(m_SaleBasketManager, BasketId.Value, NotificationId.Value, (int)Button));
		}

		public virtual unsafe Result ConfirmNotificationCancel(Id<CBasket> BasketId, Id<CMisc> NotificationId) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationCancel(m_SaleBasketManager, BasketId.Value, NotificationId.Value));
		}

		public virtual unsafe Result ConfirmNotificationLocalProcessingCardsChooseCardNum(Id<CBasket> BasketId, Id<CMisc> NotificationId, Id<CLocalCard> CardId) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationLocalProcessingCardsChooseCardNum(m_SaleBasketManager, BasketId.Value, NotificationId.Value, CardId.Value));
		}

		public virtual unsafe Result ConfirmNotificationLocalProcessingCardsChooseCardNumCancel(Id<CBasket> BasketId, Id<CMisc> NotificationId) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationLocalProcessingCardsChooseCardNumCancel(m_SaleBasketManager, BasketId.Value, NotificationId.Value));
		}

		public virtual unsafe Result ConfirmNotificationLocalProcessingCardsPinCode(Id<CBasket> BasketId, Id<CMisc> NotificationId, string CardPinCode) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationLocalProcessingCardsPinCode(m_SaleBasketManager, BasketId.Value, NotificationId.Value, CardPinCode));
		}

		public virtual unsafe Result ConfirmNotificationLocalProcessingCardsPinCodeCancel(Id<CBasket> BasketId, Id<CMisc> NotificationId) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationLocalProcessingCardsPinCodeCancel(m_SaleBasketManager, BasketId.Value, NotificationId.Value));
		}

		public virtual unsafe Result ConfirmNotificationPayModesMultiSelect(Id<CBasket> BasketId, Id<CMisc> NotificationId, Id<CPayMode> SelectedPayModeId) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationPayModesMultiSelect(m_SaleBasketManager, BasketId.Value, NotificationId.Value, SelectedPayModeId.Value));
		}

		public virtual unsafe Result ConfirmNotificationPayModesMultiSelectCancel(Id<CBasket> BasketId, Id<CMisc> NotificationId) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationPayModesMultiSelectCancel(m_SaleBasketManager, BasketId.Value, NotificationId.Value));
		}

		public virtual unsafe Result ConfirmNotificationSolroZoCardsBonus(Id<CBasket> BasketId, Id<CMisc> NotificationId, MeasureData<ISum> BonusCount, string CardPinCode) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationSolroZoCardsBonus(m_SaleBasketManager, BasketId.Value, NotificationId.Value, BonusCount.Value.HasValue, BonusCount.Value.GetValueOrDefault(), CardPinCode));
		}

		public virtual unsafe Result ConfirmNotificationSolroZoCardsBonusCancel(Id<CBasket> BasketId, Id<CMisc> NotificationId) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationSolroZoCardsBonusCancel(m_SaleBasketManager, BasketId.Value, NotificationId.Value));
		}

		public virtual unsafe Result ConfirmNotificationSolroZoCardsPinCode(Id<CBasket> BasketId, Id<CMisc> NotificationId, string CardPinCode) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationSolroZoCardsPinCode(m_SaleBasketManager, BasketId.Value, NotificationId.Value, CardPinCode));
		}

		public virtual unsafe Result ConfirmNotificationSolroZoCardsPinCodeCancel(Id<CBasket> BasketId, Id<CMisc> NotificationId) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationSolroZoCardsPinCodeCancel(m_SaleBasketManager, BasketId.Value, NotificationId.Value));
		}

		public virtual unsafe Result ConfirmNotificationStornoChequePaymentParams(Id<CBasket> BasketId, Id<CMisc> NotificationId, System.Collections.Generic.IList<StornoPaymentModificationData> Data, MeasureData<ISum> TotalMoney, MeasureData<ISum> BonusCount) {
			return new Result(Module1.SalesBasketManagerConfirmNotificationStornoChequePaymentParams(m_SaleBasketManager, BasketId.Value, NotificationId.Value, Data.Select(d => d.PaymentIncomeId.Value).ToArray(), Data.Select(d => d.PaySum.Value.GetValueOrDefault()).ToArray(), Data.Select(d => d.MaxSum.Value.GetValueOrDefault()).ToArray(), Data.Count, TotalMoney.Value.GetValueOrDefault(), BonusCount.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result CreateGoodsReturnBasket(out Id<CBasket> BasketId, string AddIfno) {
			uint BasketId_;
			var result = new Result(Module1.SalesBasketManagerCreateGoodsReturnBasket(m_SaleBasketManager, out BasketId_, AddIfno));
			BasketId = new Id<CBasket>(BasketId_);
			return result;
		}

		public virtual unsafe Result CreateNewBasket(out Id<CBasket> BasketId) {
			uint BasketId_;
			var result = new Result(Module1.SalesBasketManagerCreateNewBasket(m_SaleBasketManager, out BasketId_));
			BasketId = new Id<CBasket>(BasketId_);
			return result;
		}

		public virtual unsafe Result CreateNewBasketForFuelTest(Id<CPump> PumpId, out Id<CBasket> BasketIdOut, string AddInfo) {
			uint BasketIdOut_;
			var result = new Result(Module1.SalesBasketManagerCreateNewBasketForFuelTest(m_SaleBasketManager, PumpId.Value, out BasketIdOut_, AddInfo));
			BasketIdOut = new Id<CBasket>(BasketIdOut_);
			return result;
		}

		public virtual unsafe Result CreateNewBasketForLegacy(Id<CPump> PumpId, out Id<CBasket> BasketIdOut) {
			uint BasketIdOut_;
			var result = new Result(Module1.SalesBasketManagerCreateNewBasketForLegacy(m_SaleBasketManager, PumpId.Value, out BasketIdOut_));
			BasketIdOut = new Id<CBasket>(BasketIdOut_);
			return result;
		}

		public virtual unsafe Result CreatePurchaseFuel(Id<CBasket> BasketId, Id<CPump> PumpId, Num<CNozzle> NozzleNum, out Id<CPurchase> PurchaseOut) {
			uint PurchaseOut_;
			var result = new Result(Module1.SalesBasketManagerCreatePurchaseFuel(m_SaleBasketManager, BasketId.Value, PumpId.Value, NozzleNum.GetValue(), out PurchaseOut_));
			PurchaseOut = new Id<CPurchase>(PurchaseOut_);
			return result;
		}

		public virtual unsafe Result CreatePurchaseGoods(Id<CBasket> BasketId, Id<CGoods> GoodsId, out Id<CPurchase> PurchaseOut) {
			uint PurchaseOut_;
			var result = new Result(Module1.SalesBasketManagerCreatePurchaseGoods(m_SaleBasketManager, BasketId.Value, GoodsId.Value, out PurchaseOut_));
			PurchaseOut = new Id<CPurchase>(PurchaseOut_);
			return result;
		}

		public virtual unsafe Result DeactivateBasketPayment(Id<CBasket> BasketId, Id<CPaymentIncome> ActivePaymentId) {
			return new Result(Module1.SalesBasketManagerDeactivateBasketPayment(m_SaleBasketManager, BasketId.Value, ActivePaymentId.Value));
		}

		public virtual unsafe Id<CBasket> DetermineBasketIdByIndex(uint Index) {
			return new Id<CBasket>(Module1.SalesBasketManagerDetermineBasketIdByIndex(m_SaleBasketManager, Index));
		}

		public virtual unsafe Result DiscardBasketCorrection(Id<CBasket> BasketId, string Comment) {
			return new Result(Module1.SalesBasketManagerDiscardBasketCorrection(m_SaleBasketManager, BasketId.Value, Comment));
		}

		public virtual unsafe Result ForceCloseBasket(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerForceCloseBasket(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result GetAvailableFuelNozzlesForMoveOrder(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, System.Collections.Generic.IList<AvailableFuelNozzlesForMoveOrder> Data) {
			uint count;
			Result res = new Result(Module1.SalesBasketManagerGetAvailableFuelNozzlesForMoveOrderCount(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, out count));
			for (uint i = 0; i < count; i++) {
				uint pumpId;
				int nozzleNum;
				Module1.SalesBasketManagerGetAvailableFuelNozzleForMoveOrder(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, i, out pumpId, out nozzleNum);
				Data.Add(new AvailableFuelNozzlesForMoveOrder(new Id<CPump>(pumpId), new Num<CNozzle>(nozzleNum)));
			}
			return res;
		}

		public virtual unsafe uint GetBasketsCount() {
			return Module1.SalesBasketManagerGetBasketsCount(m_SaleBasketManager);
		}

		public virtual unsafe Result LegacyBasketStopReset(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerLegacyBasketStopReset(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result MergeBaskets(List<Id<CBasket>> BasketsToMerge, out Id<CBasket> DestinationBasketId) {
			uint DestinationBasketId_;
			var result = new Result(Module1.SalesBasketManagerMergeBaskets(m_SaleBasketManager, BasketsToMerge.Select(i => i.Value).ToArray(), BasketsToMerge.Count, out DestinationBasketId_));
			DestinationBasketId = new Id<CBasket>(DestinationBasketId_);
			return result;
		}

		public virtual unsafe Result MoveFuelOrderToAnotherPumpNozzle(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, Id<CPump> NewPumpId, Num<CNozzle> NewNozzleNum, out Id<CPurchase> NewPurchaseId) {
			uint NewPurchaseId_;
			var result = new Result(Module1.SalesBasketManagerMoveFuelOrderToAnotherPumpNozzle(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, NewPumpId.Value, NewNozzleNum.GetValue(), out NewPurchaseId_));
			NewPurchaseId = new Id<CPurchase>(NewPurchaseId_);
			return result;
		}

		public virtual unsafe Result NotifyCurrentOpennedBasket(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerNotifyCurrentOpennedBasket(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result PrintFuelTestResultCheque(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerPrintFuelTestResultCheque(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result PrintLastRequiredChequeCopy(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerPrintLastRequiredChequeCopy(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result PrintNonRequiredCheque(Id<CBasket> BasketId, bool fReceipt) {
			return new Result(Module1.SalesBasketManagerPrintNonRequiredCheque(m_SaleBasketManager, BasketId.Value, fReceipt));
		}

		public virtual unsafe Result PrintRequiredChequeOverfill(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerPrintRequiredChequeOverfill(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result PrintRequiredChequeSale(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerPrintRequiredChequeSale(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result PrintRequiredChequeStorno(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerPrintRequiredChequeStorno(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result PromoteFromLegacy(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerPromoteFromLegacy(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result PurchaseFuelChangePumpNozzle(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, Id<CPump> NewPumpId, Num<CNozzle> NewNozzleId) {
			return new Result(Module1.SalesBasketManagerPurchaseFuelChangePumpNozzle(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, NewPumpId.Value, NewNozzleId.GetValue()));
		}

		public virtual unsafe Result PurchaseFuelIncreaseVolumeByChange(Id<CBasket> BasketId, Id<CPurchase> PurchaseId) {
			return new Result(Module1.SalesBasketManagerPurchaseFuelIncreaseVolumeByChange(m_SaleBasketManager, BasketId.Value, PurchaseId.Value));
		}

		public virtual unsafe Result PurchaseGoodsReturnSelectCheque(Id<CBasket> BasketId, Id<CCheque> SelectedChequeId) {
			return new Result(Module1.SalesBasketManagerPurchaseGoodsReturnSelectCheque(m_SaleBasketManager, BasketId.Value, SelectedChequeId.Value));
		}

		public virtual unsafe Result RefreshPayModeFuelPrices(Id<CBasket> BasketId, Id<CPayModeToken> PayModeToken) {
			return new Result(Module1.SalesBasketManagerRefreshPayModeFuelPrices(m_SaleBasketManager, BasketId.Value, PayModeToken.Value));
		}

		public virtual unsafe Result RemoveFailedCheque(Id<CBasket> BasketId, Id<CCheque> ChequeId) {
			return new Result(Module1.SalesBasketManagerRemoveFailedCheque(m_SaleBasketManager, BasketId.Value, ChequeId.Value));
		}

		public virtual unsafe Result RemovePurchase(Id<CBasket> BasketId, Id<CPurchase> PurchaseId) {
			return new Result(Module1.SalesBasketManagerRemovePurchase(m_SaleBasketManager, BasketId.Value, PurchaseId.Value));
		}

		public virtual unsafe Result ReopenBasket(Id<CBasket> BasketId, string Comment) {
			return new Result(Module1.SalesBasketManagerReopenBasket(m_SaleBasketManager, BasketId.Value, Comment));
		}

		public virtual unsafe Result ResetBasketPayments(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerResetBasketPayments(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result ScanStornoAddInfo(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerScanStornoAddInfo(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result SetBasketMoneyIncome(Id<CBasket> BasketId, MeasureData<ISum> MoneyIncome, Id<CPaymentIncome> ActivePaymentId) {
			return new Result(Module1.SalesBasketManagerSetBasketMoneyIncome(m_SaleBasketManager, BasketId.Value, MoneyIncome.Value.HasValue, MoneyIncome.Value.GetValueOrDefault(), ActivePaymentId.Value));
		}

		public virtual unsafe Result SetBasketPumpHoldState(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerSetBasketPumpHoldState(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result SetCardType(Id<CBasket> BasketId, bool IsPersonalCard) {
			return new Result(Module1.SalesBasketManagerSetCardType(m_SaleBasketManager, BasketId.Value, IsPersonalCard));
		}

		public virtual unsafe Result SetCustomerOfdParams(Id<CBasket> BasketId, string CustomerName, string CustomerInn) {
			return new Result(Module1.SalesBasketManagerSetCustomerOfdParams(m_SaleBasketManager, BasketId.Value, CustomerName, CustomerInn));
		}

		public virtual unsafe Result SetFuelTestComment(Id<CBasket> BasketId, string Comment) {
			return new Result(Module1.SalesBasketManagerSetFuelTestComment(m_SaleBasketManager, BasketId.Value, Comment));
		}

		public virtual unsafe Result SetFuelTestMeasuredVolume(Id<CBasket> BasketId, MeasureData<IVolume> MeasuredVolume) {
			return new Result(Module1.SalesBasketManagerSetFuelTestMeasuredVolume(m_SaleBasketManager, BasketId.Value, MeasuredVolume.Value.HasValue, MeasuredVolume.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetGoodsReturnTimeRange(Id<CBasket> BasketId, DateTime TimeBegin, DateTime TimeEnd) {
			return new Result(Module1.SalesBasketManagerSetGoodsReturnTimeRange(m_SaleBasketManager, BasketId.Value, TimeBegin.ToOADate(), TimeEnd.ToOADate()));
		}

		public virtual unsafe Result SetOnlineChequeParams(Id<CBasket> BasketId, bool IsOnlyOnlineCheque, string ClientEmail, string ClientPhone) {
			return new Result(Module1.SalesBasketManagerSetOnlineChequeParams(m_SaleBasketManager, BasketId.Value, IsOnlyOnlineCheque, ClientEmail, ClientPhone));
		}

		public virtual unsafe Result SetPurchaseFuel(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, double OrderVolume) {
			return new Result(Module1.SalesBasketManagerSetPurchaseFuel(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, OrderVolume));
		}

		public virtual unsafe Result SetPurchaseFuelFullT(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, bool fOrderModeFullT) {
			return new Result(Module1.SalesBasketManagerSetPurchaseFuelFullT(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, fOrderModeFullT));
		}

		public virtual unsafe Result SetPurchaseFuelSum(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, MeasureData<ISum> OrderSumData) {
			return new Result(Module1.SalesBasketManagerSetPurchaseFuelSum(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, OrderSumData.Value.HasValue, OrderSumData.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetPurchaseFuelVolume(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, MeasureData<IVolume> OrderVolumeData) {
			return new Result(Module1.SalesBasketManagerSetPurchaseFuelVolume(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, OrderVolumeData.Value.HasValue, OrderVolumeData.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetPurchaseGoods(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, MeasureData<IQuantity> NewAmountValue) {
			return new Result(Module1.SalesBasketManagerSetPurchaseGoods(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, NewAmountValue.Value.HasValue, NewAmountValue.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetPurchaseGoodsReturnPrice(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, MeasureData<CoreCs.Units.common.v2.concrete.IPrice> GoodsPriceData) {
			return new Result(Module1.SalesBasketManagerSetPurchaseGoodsReturnPrice(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, GoodsPriceData.Value.HasValue, GoodsPriceData.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetPurchaseGoodsReturnPrimaryData(Id<CBasket> BasketId, Id<CCheque> GoodsSaleChequeId, DateTime? GoodsSaleDateTime) {
			return new Result(Module1.SalesBasketManagerSetPurchaseGoodsReturnPrimaryData(m_SaleBasketManager, BasketId.Value, GoodsSaleChequeId.Value, GoodsSaleDateTime.HasValue, GoodsSaleDateTime.GetValueOrDefault().ToOADate()));
		}

		public virtual unsafe Result StartAllPumps(Id<CBasket> BasketId) {
			return new Result(Module1.SalesBasketManagerStartAllPumps(m_SaleBasketManager, BasketId.Value));
		}

		public virtual unsafe Result StartPump(Id<CBasket> BasketId, Id<CPurchase> PurchaseId) {
			return new Result(Module1.SalesBasketManagerStartPump(m_SaleBasketManager, BasketId.Value, PurchaseId.Value));
		}

		public virtual unsafe Result StopAllPumps(Id<CBasket> BasketId, bool fForce) {
			return new Result(Module1.SalesBasketManagerStopAllPumps(m_SaleBasketManager, BasketId.Value, fForce));
		}

		public virtual unsafe Result StopPump(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, bool fForce) {
			return new Result(Module1.SalesBasketManagerStopPump(m_SaleBasketManager, BasketId.Value, PurchaseId.Value, fForce));
		}

		public virtual unsafe Result SwitchBonuses(Id<CBasket> BasketId, out Id<CPaymentIncome> ActivePaymentId) {
			uint ActivePaymentId_;
			var result = new Result(Module1.SalesBasketManagerSwitchBonuses(m_SaleBasketManager, BasketId.Value, out ActivePaymentId_));
			ActivePaymentId = new Id<CPaymentIncome>(ActivePaymentId_);
			return result;
		}

		public virtual unsafe Result ToggleLegacyBasketPayment(Id<CBasket> BasketId, Id<CPayMode> PayModeId, out Id<CPaymentIncome> ActivePaymentId) {
			uint ActivePaymentId_;
			var result = new Result(Module1.SalesBasketManagerToggleLegacyBasketPayment(m_SaleBasketManager, BasketId.Value, PayModeId.Value, out ActivePaymentId_));
			ActivePaymentId = new Id<CPaymentIncome>(ActivePaymentId_);
			return result;
		}

		// loads the basket into the one basket wrapper of the manager
		private unsafe IGkBasket GetCachedBasketById(Id<CBasket> BasketId) {
			if (!Module1.SalesBasketManagerGetBasket(m_SaleBasketManager, BasketId.Value, m_Basket.GetNativeBasket()))
				return null;
			return m_Basket;
		}
	}
}
