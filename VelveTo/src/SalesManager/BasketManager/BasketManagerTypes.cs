/*
 * Declares the status enums and the read-only parameter shapes that basket-manager events and
 * dialogs hand to their callers. In the enums that carry a second naming block, that block is
 * numbered from 1000, clear of the small values the first block uses. Most parameter getters
 * return a Result and pass their value out through an IUpdatableValue holder. Lists are read by
 * taking a count first and then asking for each index below it. Some lists are read in two steps:
 * an index getter returns an id, and the detail getters are then keyed by that id.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;
using CoreCs;
using CoreCs.Units.common;
using CoreCs.Units.common.v2;

namespace VelveTo.SalesManager.BasketManager
{
	/// <summary>
	/// Every member has an explicit value, so moving members around changes nothing, but
	/// renumbering one changes what any stored or compared status means. ChequeFailed is 5 wherever
	/// it is declared, and Closed, Opened and Pending are 1000 to 1002, well above the 0 to 7
	/// range.
	/// </summary>
	public enum TChequeStatus
	{
		ChequeDoneButStornoAbsent = 7,
		ChequeAbsent = 6,
		ChequeFailed = 5,
		ChequeDoneButStorno = 4,
		ChequeDone = 3,
		ChequePrintAccepted = 2,
		ChequePrintBegining = 1,
		/// <summary>
		/// Zero, so a default-initialised TChequeStatus field reads as NoCheque until something
		/// assigns it.
		/// </summary>
		NoCheque = 0,
		// Names the ObraLix callers use.
		Closed = 1000,
		Opened = 1001,
		Pending = 1002,
	}

	/// <summary>
	/// The first block uses 0 to 3 and the second uses 1000 and 1002. No member holds 1001, so a
	/// value cast from 1001 is still a TStateMode but matches no name.
	/// </summary>
	public enum TStateMode
	{
		STMFreeReturn = 3,
		STMReturnByCheque = 2,
		STMChequesFinding = 1,
		STMUndefined = 0, // Режим не определён.
		// Names the ObraLix callers use.
		ByGoodCardsReady = 1000,
		PaymentsImported = 1002,
	} // TStateMode

	/// <summary>
	/// Состояния устройства чтения банковских карт.
	/// </summary>
	public enum TBankCardAuthorizationProgressStates
	{
		BankCardAuthorizationStarting = 8, // Банковская карта: Отправка запроса на авторизацию
		BankCardAuthorizationQRCodeView = 7, // Банковская карта: Отоброжение QRCode
		BankCardAuthorizationFailed = 6, // Банковская карта: Авторизация прошла с ошибкой
		BankCardAuthorizationComplete = 5, // Банковская карта: Авторизация успешно завершена
		BankCardAuthorizationInProgress = 4, // Банковская карта: Обработка запроса на авторизацию
		BankCardAuthorizationPinCodeInput = 3, // Банковская карта: Ввод пинкода на банковском терминале
		BankCardAuthorizationNeedCardInsert = 2, // Банковская карта: Вставьте карту
		BankCardAuthorizationIdle = 1, // Банковская карта: Терминал запущен, ожидается выполнение запроса
		/// <summary>
		/// Zero, so a default-initialised field of this type reads as Undefined until a progress
		/// state is assigned.
		/// </summary>
		BankCardAuthorizationUndefined = 0, // Банковская карта: Неопределено
		// Names the ObraLix callers use.
	} // IGkBankCardAuthorizationProgress.TBankCardAuthorizationProgressStates

	/// <summary>
	/// Declaration order is not value order: MoneyFund is 4 and Id is 1. Code that depends on the
	/// numbers must read the values, not the position in the list.
	/// </summary>
	public enum TSolroZoCardsTypes
	{
		SolroZoCardsTypeUndefined = 0,
		SolroZoCardsTypeMoneyFund = 4,
		SolroZoCardsTypeFuelLimit = 3,
		SolroZoCardsTypeDiscount = 2,
		SolroZoCardsTypeId = 1,
		// Names the ObraLix callers use.
		// Names the GasKitUI callers use.
		Loyalty = 1000,
		BONUS = 1001,
	} // IGkSolroZoCardAuthorizationParams.TSolroZoCardsTypes

	/// <summary>
	/// ButtonConfirmationUndefined and Undefinated are separate values, 0 and 1002. A check for one
	/// does not catch the other.
	/// </summary>
	public enum TSalesBasketNotifyConfirmButtons
	{
		ButtonConfirmationUndefined = 0,
		ButtonConfirmationOk = 1,
		ButtonConfirmationCancel = 2,
		ButtonConfirmationYes = 3, // Ответ при вопросе. 
		ButtonConfirmationNo = 4, // Ответ при вопросе.
		ButtonConfirmationConfirm = 5, // Для вопросов на печать; либо Да, либо Отмена.
		// Names the ObraLix callers use.
		ConfirmButtonInvalid = 1000,
		Fail = 1001,
		Undefinated = 1002,
	}

	/// <summary>
	/// Has the same single getter as IGkPumpStartOverSumIncomeParams, but the two are distinct
	/// types, so an object of one is not accepted where the other is expected.
	/// </summary>
	public interface IGkPumpReStartWhenFullTParams
	{
		Result GetPurchaseId(
			IUpdatableValue<Id<CPurchase>> Value
		);
	} // IGkPumpReStartWhenFullTParams

	public interface IGkPumpStartOverSumIncomeParams
	{
		Result GetPurchaseId(
			IUpdatableValue<Id<CPurchase>> Value
		);
	} // IGkPumpStartOverSumIncomeParams

	/// <summary>
	/// Returns the id directly, with no holder and no Result, so this getter reports no status of
	/// its own.
	/// </summary>
	public interface IGkPurchaseTankLevelAlarmParams
	{
		Id<CPurchase> GetPurchaseId();
	} // IGkPurchaseTankLevelAlarmParams

	/// <summary>
	/// Both pay mode ids come back directly, with no Result, unlike the holder-based getters in
	/// IGkPayModeWithoutPriceWhileOrderBySumParams.
	/// </summary>
	public interface IGkResetBasketPaymentsParams
	{
		Id<CPayMode> GetOldPayMode();
		Id<CPayMode> GetNewPayMode();
	} // IGkResetBasketPaymentsParams



	public interface IGkPayModeWithoutPriceWhileOrderBySumParams
	{
		Result GetOldPayModeId(
			IUpdatableValue<Id<CPayMode>> Value
		);

		Result GetNewPayModeId(
			IUpdatableValue<Id<CPayMode>> Value
		);

		uint GetOrdersCount();
		
		/// <summary>
		/// Turns a position below GetOrdersCount into a purchase id. For two orders, pass 0 and 1,
		/// then feed each returned id to the sum, price and volume getters.
		/// </summary>
		Id<CPurchase> GetPurchaseId(
			uint Index
		);
		
		/// <summary>
		/// Keyed by the purchase id that GetPurchaseId returns, not by a position, even though the
		/// parameter is named Index.
		/// </summary>
		Result GetOrderSum(
			Id<CPurchase> Index,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		Result GetOrderBasePrice(
			Id<CPurchase> Index,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IPrice>> Value
		);
		
		Result GetVolume(
			Id<CPurchase> Index,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value
		);
	} // IGkPayModeWithoutPriceWhileOrderBySumParams

	/// <summary>
	/// Carries the old and new fuel volume and money sum side by side, plus a storno flag.
	/// IGkPetrolPlusOperationResultParams has the same getters and adds GetAuthResult.
	/// </summary>
	public interface IGkPetrolPlusOperationProgressParams
	{
		Result GetPayModeToken(
			IUpdatableValue<Id<CPayModeToken>> Value
		);

		Result GetFuelKindId(
			IUpdatableValue<Id<CFuelKind>> Value
		);

		Result GetNewFuelVolume(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value
		);

		Result GetOldFuelVolume(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value
		);

		Result GetNewMoneySum(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		Result GetOldMoneySum(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		Result GetStorno(
			IUpdatableValue<bool> Value
		);
	} // IGkPetrolPlusOperationProgressParams

	public interface IGkPetrolPlusOperationResultParams
	{
		Result GetPayModeToken(
			IUpdatableValue<Id<CPayModeToken>> Value
		);

		Result GetFuelKindId(
			IUpdatableValue<Id<CFuelKind>> Value
		);

		Result GetNewFuelVolume(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value
		);

		Result GetOldFuelVolume(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value
		);

		Result GetNewMoneySum(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		Result GetOldMoneySum(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);
		
		Result GetStorno(
			IUpdatableValue<bool> Value
		);
		
		/// <summary>
		/// The holder takes a nullable Result, so the reported outcome can be null independently of
		/// the Result this call itself returns.
		/// </summary>
		Result GetAuthResult(
			IUpdatableValue<Result?> Value
		);
	} // IGkPetrolPlusOperationResultParams

	/// <summary>
	/// Unlike the PetrolPlus result shape, it carries only volumes, with no money sums, and it adds
	/// a text reply.
	/// </summary>
	public interface IGkLitreFundTerminalOperationResultParams
	{
		Result GetPayModeToken(
			IUpdatableValue<Id<CPayModeToken>> Value
		);

		Result GetFuelKindId(
			IUpdatableValue<Id<CFuelKind>> Value
		);

		Result GetNewFuelVolume(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value
		);
		
		Result GetOldFuelVolume(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value
		);
		
		Result GetStorno(
			IUpdatableValue<bool> Value
		);

		Result GetAuthResult(
			IUpdatableValue<Result?> Value
		);
		
		Result GetReply(
			IUpdatableValue<string> Value
		);
	} // IGkLitreFundTerminalOperationResultParams

	public interface IGkSelectedPayModeFailedParams
	{
		Result GetPayModeId(
			IUpdatableValue<Id<CPayMode>> Value
		);
		
		Result GetFailReason(
			IUpdatableValue<Result?> Value
		);
	} // IGkSelectedPayModeFailedParams

	/// <summary>
	/// These getters return void and so report no status. Per-item sums can be read either by
	/// payment id or by a position below GetPaymentSumListCount.
	/// </summary>
	public interface IGkPaymentsData
	{
		void GetTotalMoneySum(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);
		
		void GetBonusCount(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		uint GetPaymentSumListCount();
		
		Id<CPaymentIncome> GetPaymentItemId(
			uint Index
		);

		void GetPaymentItemPaySum(
			Id<CPaymentIncome> ActivePaymentId,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		/// <summary>
		/// Overload resolution goes by argument type: a uint selects this positional version, and
		/// an Id&lt;CPaymentIncome&gt; selects the id-keyed one above.
		/// </summary>
		void GetPaymentItemPaySum(
			uint Index,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetPaymentItemMaxSum(
			Id<CPaymentIncome> ActivePaymentId,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetPaymentItemMaxSum(
			uint Index,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);
	} // IGkStornoChequePaymentParams.IGkPaymentsData

	/// <summary>
	/// White and black groups are two separate lists. An index passed to GetCardGroupsWhiteId must
	/// be below the white count, and one passed to GetCardGroupsBlackId below the black count.
	/// </summary>
	public interface IGkLocalProcessingCardsChooseCardNumberParams
	{
		uint GetCardGroupsWhiteListCount();
		
		uint GetCardGroupsBlackListCount();

		Id<CLocalCardsGroup> GetCardGroupsWhiteId(
			uint Index
		);

		Id<CLocalCardsGroup> GetCardGroupsBlackId(
			uint Index
		);
	} // IGkLocalProcessingCardsChooseCardNumberParams

	public interface IGkLocalProcessingCardsNeedPinCodeParams
	{
		Result GetPayModeToken(
			IUpdatableValue<Id<CPayModeToken>> Value
		);

		Result GetCardNumber(
			IUpdatableValue<string> Value
		);

		Result GetRestAttempts(
			IUpdatableValue<uint> Value
		);

		Result GetLastResult(
			IUpdatableValue<Result?> Value
		);
	} // IGkLocalProcessingCardsNeedPinCodeParams

	/// <summary>
	/// Sale and storno sides share the IGkPaymentsData shape, so the same code can walk the
	/// payments of either side.
	/// </summary>
	public interface IGkStornoChequePaymentParams
	{
		IGkPaymentsData GetSaleData();

		IGkPaymentsData GetStornoData();
	} // IGkStornoChequePaymentParams

	public interface IGkLocalProcessingCardsActivationResultParams
	{
		Result GetPayModeToken(
			IUpdatableValue<Id<CPayModeToken>> Value
		);

		Result GetCardId(
			IUpdatableValue<Id<CLocalCard>> Value
		);
		
		Result GetCardNumber(
			IUpdatableValue<string> Value
		);
		
		Result GetResult(
			IUpdatableValue<Result?> Value
		);
		
		void GetTotalSumLimit(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		/// <summary>
		/// Fuel kinds are listed by position, and the volume and sum limits below are then looked
		/// up by the fuel kind id returned from GetFuelKindId.
		/// </summary>
		uint GetFuelInfosCount();
		Id<CFuelKind> GetFuelKindId(uint Index);
		
		void GetVolumeLimit(
			Id<CFuelKind> FuelKind,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value
		);

		void GetSumLimit(
			Id<CFuelKind> FuelKind,
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		/// <summary>
		/// Conflicted fuel kinds form a second list, with their own count and index, separate from
		/// the fuel infos list above.
		/// </summary>
		uint GetConflictedFuelKindsCount();

		Id<CFuelKind> GetConflictedFuelKindId(uint Index);
	} // IGkLocalProcessingCardsActivationResultParams

	public interface IGkOverfillActionParams
	{
		uint GetOverfilledPurchasesCount();
		
		Id<CPurchase> GetOverfilledPurchaseId(
			uint Index
		);
	} // IGkOverfillActionParams

	public interface IGkPumpStartErrorParams
	{
		Result GetPumpId(
			IUpdatableValue<Id<CPump>> Value
		);
		
		Result GetStartResult(
			IUpdatableValue<Result?> Value
		);
	} // IGkPumpStartErrorParams

	public interface IGkPurchaseOverfillParams
	{
		uint GetOverfilledPurchasesCount();
		
		Id<CPurchase> GetOverfilledPurchaseId(
			uint Index
		);
	} // IGkPurchaseOverfillParams

	/// <summary>
	/// Pay modes are read by count and index, while the focused one comes back through a holder
	/// with a Result.
	/// </summary>
	public interface IGkPayModesMultiSelectParams
	{
		uint GetPayModesCount();
		
		Id<CPayMode> GetPayModeId(
			uint Index
		);
		
		Result GetFocusPayModeId(
			IUpdatableValue<Id<CPayMode>> Value
		);
	} // IGkPayModesMultiSelectParams
}
