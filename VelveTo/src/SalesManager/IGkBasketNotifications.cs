/*
 * Describes one basket notification, reached through IGkBasket's GetNotificationsCount and
 * GetNotification(index). The id, kind, message code and the button and focus flags come through
 * IUpdatableValue arguments with a Result return. The many typed parameter getters return their
 * object directly. The overfill getters below note that they apply only to particular notification
 * codes, so a caller reads the kind and message code before choosing a parameter getter.
 */
using Config = CoreCs.BaseTypes;

using VelveTo.Common;
using VelveTo.SalesManager.BasketManager;

using LibCoreCli;
using CoreCli;

namespace VelveTo.SalesManager
{
    public interface IGkBasketNotifications
    {
        /// <summary>
        /// The id is typed as a CMisc config id, which is a different generic type from basket or
        /// purchase ids, so the compiler keeps them apart.
        /// </summary>
        Result GetNotificationId(IUpdatableValue<Config::Id<Config::CMisc>> Value);
        
        /// <summary>
        /// Ok, Cancel, Yes, No and Confirm each have one button flag in this group and one focus
        /// flag in the next, so a new answer option needs a method in both groups.
        /// </summary>
        Result IsButtonOk(IUpdatableValue<bool> Value);
        
        Result IsButtonCancel(IUpdatableValue<bool> Value);
        
        Result IsButtonYes(IUpdatableValue<bool> Value);
        
        Result IsButtonNo(IUpdatableValue<bool> Value);
        
        Result IsButtonConfirm(IUpdatableValue<bool> Value);
        
        /// <summary>
        /// These focus flags match the five button flags above one for one and in the same order.
        /// </summary>
        Result IsFocusOk(IUpdatableValue<bool> Value);
        
        Result IsFocusCancel(IUpdatableValue<bool> Value);

        Result IsFocusYes(IUpdatableValue<bool> Value);

        Result IsFocusNo(IUpdatableValue<bool> Value);

        Result IsFocusConfirm(IUpdatableValue<bool> Value);

        /// <summary>
        /// The kind and the message code are separate values: the kind is a
        /// BasketNotificationKinds, the code a TNotificationMessageCodes, and each is filled
        /// through its own updatable value.
        /// </summary>
        Result GetNotificationKind(IUpdatableValue<BasketNotificationKinds> Value);

        Result GetMessageCode(IUpdatableValue<TNotificationMessageCodes> Value);

        /// <summary>
        /// From here on the getters return their parameter object directly instead of filling an
        /// IUpdatableValue, so they carry no Result and report no status of their own.
        /// </summary>
        IGkBankCardAuthorizationResultParams GetBankCardAuthorizationResultParam();
        
        IGkBankCardAuthorizationProgressParams GetBankCardAuthorizationProgressParam();

        IGkBankCardPrepareForSumAuthorizationParams GetBankCardPrepareForSumAuthorizationParam();

        IGkBankCardPaymentSumTooLargeParams GetBankCardPaymentSumTooLargeParam();

        IGkBankCardConfirmPaymentsRemoveParams GetBankCardConfirmPaymentsRemoveParam();

        /// <summary>
        /// This card group covers card balance, PIN code, bonus, balance-fetching and
        /// purchase-operation progress and result parameters.
        /// </summary>
        IGkSolroZoCardsCardBalanceResultParams GetSolroZoCardsCardBalanceResultParam();

        IGkSolroZoCardsNeedPinCodeParams GetSolroZoCardsNeedPinCodeParam();

        IGkSolroZoCardsBonusParams GetSolroZoCardsBonusParam();

        IGkSolroZoCardsGettingCardBalanceParams GetSolroZoCardsGettingCardBalanceParam();

        IGkSolroZoCardsPurchasesOperationProgressParams GetSolroZoCardsPurchasesOperationProgressParam();

        IGkSolroZoCardsPurchasesOperationResultParams GetSolroZoCardsPurchasesOperationResultParam();

        /// <summary>
        /// The pump parameters cover restart when full, changing pay mode after the pump started,
        /// starting over the income sum, and start errors.
        /// </summary>
        IGkPumpReStartWhenFullTParams GetPumpReStartWhenFullTParam();

        IGkChangingPayModeAfterPumpStartedParams GetChangingPayModeAfterPumpStartedParam();

        IGkPumpStartOverSumIncomeParams GetPumpStartOverSumIncomeParam();

        IGkPumpStartErrorParams GetPumpStartErrorParam();

        IGkStornoChequePaymentParams GetStornoChequePaymentParam();

        IGkPayModesMultiSelectParams GetPayModesMultiSelectParam();

        IGkLocalProcessingCardsNeedPinCodeParams GetLocalProcessingCardsNeedPinCodeParam();

        IGkLocalProcessingCardsActivationResultParams GetLocalProcessingCardsActivationResultParam();

        IGkLocalProcessingCardsChooseCardNumberParams GetLocalProcessingCardsChooseCardNumberParam();

        IGkPayModeWithoutPriceWhileOrderBySumParams GetPayModeWithoutPriceWhileOrderBySumParam();

        IGkSelectedPayModeFailedParams GetSelectedPayModeFailedParam();

        /// <summary>
        /// получить из уведомления параметры ответа пользователя на запрос об оварефиле.
        /// Только для TNM_PURCHASE_OVERFILL
        /// </summary>
        IGkPurchaseOverfillParams GetPurchaseOverfillParam();

        /// <summary>
        /// получить из уведомления нужные данные (примененное действие). Только для TNM_OVERFILL_ACTION_INFO_NTF
        /// </summary>
        IGkOverfillActionParams GetOverfillActionParam();

        IGkResetBasketPaymentsParams GetResetBasketPaymentsParam();

        /// <summary>
        /// The forced-marked group runs from the request through code checking, check failure, tax
        /// add failure and check error, then the GisMt-named checking and failure variants, and
        /// ends with the price choice.
        /// </summary>
        IGkForcedMarkedRequestParams GetForcedMarkedRequestParam();

        IGkCheckingForcedMarkedCodeParams GetCheckingForcedMarkedCodeParam();

        IGkForcedMarkedCodeCheckFailedParams GetForcedMarkedCodeCheckFailedParam();

        IGkForcedMarkedTaxFailedToAddParams GetForcedMarkedTaxFailedToAddParam();

        IGkForcedMarkedCodeCheckErrorParams GetForcedMarkedCodeCheckErrorParam();

        IGkGisMtForcedMarkedCodeCheckingParams GetGisMtForcedMarkedCodeCheckingParam();

        IGkGisMtForcedMarkedCodeCheckFailedParams GetGisMtForcedMarkedCodeCheckFailedParam();

        IGkErrorOccuredWhileGisMtCheckParams GetErrorOccuredWhileGisMtCheckParam();

        IGkChooseForcedMarkedPriceParams GetChooseForcedMarkedPriceParam();

        IGkBreakedPumpingWithThresholdDiscountParams GetBreakedPumpingWithThresholdDiscountParam();

        IGkCardReadingExpiredParams GetCardReadingExpiredParam();

        IGkEquipmentMonitorDataParams GetEquipmentMonitorDataParam();

        IGkPurchaseTankLevelAlarmParams GetPurchaseTankLevelAlarmParams();

        /// <summary>
        /// Like GetPurchaseTankLevelAlarmParams above, the last six names end in Params rather than
        /// Param, and they come as progress and result pairs for three operations.
        /// </summary>
        IGkLitreFundTerminalOperationProgressParams GetLitreFundTerminalOperationProgressParams();

        IGkLitreFundTerminalOperationResultParams GetLitreFundTerminalOperationResultParams();

        IGkFuelBusinessSberbankOperationProgressParams GetFuelBusinessSberbankOperationProgressParams();

        IGkFuelBusinessSberbankOperationResultParams GetFuelBusinessSberbankOperationResultParams();

        IGkPetrolPlusOperationProgressParams GetPetrolPlusOperationProgressParams();

        IGkPetrolPlusOperationResultParams GetPetrolPlusOperationResultParams();
    };
}
