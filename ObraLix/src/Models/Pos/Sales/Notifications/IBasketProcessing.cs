/*
 * Declares the operations a view model uses to answer the notification currently raised on a sales
 * basket. BasketNotification exposes that notification as an observable value. Each Confirm method
 * takes the notification's Id<CMisc> and the operator's choice, such as a button, PIN, bonus
 * count, card or pay mode, and returns a Result. The methods whose names end in Cancel take
 * nothing but the notification id.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

namespace ObraLix.Models.Pos.Sales.Notifications {
	public interface IBasketProcessing {
		/// <summary>
		/// Observable, so consumers can follow the notification as it changes instead of reading it
		/// once.
		/// </summary>
		IValue<IBasketNotification> BasketNotification { get; }

		Result ConfirmNotificationButtons(
				Id<CMisc> NotificationId,
				TSalesBasketNotifyConfirmButtons Button);

		Result ConfirmNotificationSolroZoCardsBonus(
				Id<CMisc> NotificationId,
				MeasureData<ISum> BonusCount,
				string CardPinCode);

		Result ConfirmNotificationSolroZoCardsBonusCancel(
				Id<CMisc> NotificationId);

		Result ConfirmNotificationSolroZoCardsPinCode(
				Id<CMisc> NotificationId,
				string CardPinCode);

		Result ConfirmNotificationSolroZoCardsPinCodeCancel(
				Id<CMisc> NotificationId);

		Result ConfirmNotificationLocalProcessingCardsChooseCardNum(
				Id<CMisc> NotificationId,
				Id<CLocalCard> CardId);

		Result ConfirmNotificationLocalProcessingCardsChooseCardNumCancel(
				Id<CMisc> NotificationId);

		Result ConfirmNotificationCancel(
				Id<CMisc> NotificationId);

		/// <summary>
		/// Takes no notification id. Each side of the cheque, sale and storno, comes as a
		/// modification list with its total sum and bonus count.
		/// </summary>
		Result CheckBasketStornoPayments(
				IList<StornoPaymentModificationData> SaleModificationsList,
				MeasureData<ISum> SaleTotalSum,
				MeasureData<ISum> SaleBonusCount,
				IList<StornoPaymentModificationData> StornoModificationsList,
				MeasureData<ISum> StornoTotalSum,
				MeasureData<ISum> StornoBonusCount);

		/// <summary>
		/// Uses the same list, sum and bonus shape as one side of CheckBasketStornoPayments, but is
		/// tied to a notification id.
		/// </summary>
		Result ConfirmNotificationStornoChequePaymentParams(
				Id<CMisc> NotificationId,
				IList<StornoPaymentModificationData> ModificationsList,
				MeasureData<ISum> TotalSum,
				MeasureData<ISum> BonusCount);

		Result ConfirmNotificationPayModesMultiSelectCancel(
				Id<CMisc> NotificationId);

		Result ConfirmNotificationPayModesMultiSelect(
				Id<CMisc> NotificationId,
				Id<CPayMode> SelectedPayModeId);

		Result ConfirmNotificationLocalProcessingCardsPinCodeCancel(
				Id<CMisc> NotificationId);

		Result ConfirmNotificationLocalProcessingCardsPinCode(
				Id<CMisc> NotificationId,
				string CardPinCode);
	}
}
