/*
 * Exposes the parameter objects for many kinds of basket notification, such as bank card, loyalty
 * card, pump, overfill, marked goods and terminal operations, through one typed getter per kind.
 * The constructor creates every object up front and passes this to each, and each getter returns
 * the field set there. The native basket pointer and log are kept in protected fields. SetIndex
 * records an index that can be set at any time after construction.
 */
using CoreCli.Log;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager.BasketManager.impl;

namespace VelveTo.SalesManager.impl
{
  unsafe public partial class CBasketNotificationsCli : IGkBasketNotifications
  {
    /// <summary>
    /// Basket and log are assigned first, so this already carries them when each params constructor
    /// receives it.
    /// </summary>
    public CBasketNotificationsCli(Selsavio.CSalesBasket* SaleBasket, IGkLog Log)
    {
      m_SaleBasket = SaleBasket;
      m_Log = Log;

      // Each params object is given this, not the basket pointer. All are built eagerly, so a new
      // notification kind needs a field, a line in this constructor and a getter, or its getter
      // would return null.
      m_BankCardAuthorizationResultParams = new CBankCardAuthorizationResultParamsCli(this);
      m_BankCardAuthorizationProgressParams = new CBankCardAuthorizationProgressParamsCli(this);
      m_BankCardPrepareForSumAuthorizationParams = new CBankCardPrepareForSumAuthorizationParamsCli(this);
      m_BankCardPaymentSumTooLargeParams = new CBankCardPaymentSumTooLargeParamsCli(this);
      m_BankCardConfirmPaymentsRemoveParams = new CBankCardConfirmPaymentsRemoveParamsCli(this);

      m_SolroZoCardsCardBalanceResultParams = new CSolroZoCardsCardBalanceResultParamsCli(this);
      m_SolroZoCardsNeedPinCodeParams = new CSolroZoCardsNeedPinCodeParamsCli(this);
      m_SolroZoCardsBonusParams = new CSolroZoCardsBonusParamsCli(this);
      m_SolroZoCardsGettingCardBalanceParams = new CSolroZoCardsGettingCardBalanceParamsCli(this);
      m_SolroZoCardsPurchasesOperationProgressParams = new CSolroZoCardsPurchasesOperationProgressParamsCli(this);
      m_SolroZoCardsPurchasesOperationResultParams = new CSolroZoCardsPurchasesOperationResultParamsCli(this);

      // A params constructor that called a getter on this would get null for any object created
      // later in this list, because the fields are filled strictly in this order.
      m_PumpStartOverSumIncomeParams = new CPumpStartOverSumIncomeParamsCli(this);
      m_PumpStartErrorParams = new CPumpStartErrorParamsCli(this);
      m_StornoChequePaymentParams = new CStornoChequePaymentParamsCli(this);
      m_PumpReStartWhenFullTParams = new CPumpReStartWhenFullTParamsCli(this);
      m_ChangingPayModeAfterPumpStartedParams = new CChangingPayModeAfterPumpStartedParamsCli(this);
      m_PayModesMultiSelectParams = new CPayModesMultiSelectParamsCli(this);

      m_LocalProcessingCardsNeedPinCodeParams = new CLocalProcessingCardsNeedPinCodeParamsCli(this);
      m_LocalProcessingCardsActivationResultParams = new CLocalProcessingCardsActivationResultParamsCli(this);
      m_LocalProcessingCardsChooseCardNumberParams = new CLocalProcessingCardsChooseCardNumberParamsCli(this);

      m_PayModeWithoutPriceWhileOrderBySumParamsCli = new CPayModeWithoutPriceWhileOrderBySumParamsCli(this);
      m_SelectedPayModeFailedParamsCli = new CSelectedPayModeFailedParamsCli(this);

      m_PurchaseOverfillParamsCli = new CPurchaseOverfillParamsCli(this);
      m_OverfillActionParamsCli = new COverfillActionParamsCli(this);
      // The type name starts with a Cyrillic letter that looks like C, so a search for the Latin
      // spelling will not find it.
      m_PurchaseTankLevelAlarmParams = new СPurchaseTankLevelAlarmParamsCli(this);

      // Created on its own here, though its field is declared among the overfill fields below.
      m_ResetBasketPaymentsParams = new CResetBasketPaymentsParamsCli(this);

      m_ForcedMarkedRequestParams = new CForcedMarkedRequestParamsCli(this);
      m_CheckingForcedMarkedCodeParams = new CCheckingForcedMarkedCodeParamsCli(this);
      m_ForcedMarkedCodeCheckFailedParams = new CForcedMarkedCodeCheckFailedParamsCli(this);
      m_ForcedMarkedTaxFailedToAddParams = new CForcedMarkedTaxFailedToAddParamsCli(this);
      m_ForcedMarkedCodeCheckErrorParams = new CForcedMarkedCodeCheckErrorParamsCli(this);

      m_GisMtForcedMarkedCodeCheckingParams = new CGisMtForcedMarkedCodeCheckingParamsCli(this);
      m_GisMtForcedMarkedCodeCheckFailedParams = new CGisMtForcedMarkedCodeCheckFailedParamsCli(this);
      m_ErrorOccuredWhileGisMtCheckParams = new CErrorOccuredWhileGisMtCheckParamsCli(this);
      m_ChooseForcedMarkedPriceParams = new CChooseForcedMarkedPriceParamsCli(this);
      m_BreakedPumpingWithThresholdDiscountParams = new CBreakedPumpingWithThresholdDiscountParamsCli(this);

      m_CardReadingExpiredParams = new CCardReadingExpiredParamsCli(this);

      m_EquipmentMonitorDataParams = new CEquipmentMonitorDataParamsCli(this);

      m_LitreFundTerminalOperationProgressParams = new CLitreFundTerminalOperationProgressParamsCli(this);
      m_LitreFundTerminalOperationResultParams = new CLitreFundTerminalOperationResultParamsCli(this);

      m_FuelBusinessSberbankOperationProgressParams = new CFuelBusinessSberbankOperationProgressParamsCli(this);
      m_FuelBusinessSberbankOperationResultParams = new CFuelBusinessSberbankOperationResultParamsCli(this);

      m_PetrolPlusOperationProgressParams = new CPetrolPlusOperationProgressParamsCli(this);
      m_PetrolPlusOperationResultParams = new CPetrolPlusOperationResultParamsCli(this);
    }

    /// <summary>
    /// Stores the uint as int; values above 2147483647 turn negative in an unchecked context. Until
    /// this runs, m_Index is 0.
    /// </summary>
    public void SetIndex(uint Index)
    {
      m_Index = (int)Index;
    }

    /// <summary>
    /// These fields have no access modifier and are therefore private. A subclass that overrides a
    /// getter must supply its own object, since it cannot reach or replace these.
    /// </summary>
    CBankCardAuthorizationResultParamsCli m_BankCardAuthorizationResultParams;
    CBankCardAuthorizationProgressParamsCli m_BankCardAuthorizationProgressParams;
    CBankCardPrepareForSumAuthorizationParamsCli m_BankCardPrepareForSumAuthorizationParams;
    CBankCardPaymentSumTooLargeParamsCli m_BankCardPaymentSumTooLargeParams;
    CBankCardConfirmPaymentsRemoveParamsCli m_BankCardConfirmPaymentsRemoveParams;

    /// <summary>
    /// Six objects for SolroZo card events: balance result, PIN request, bonus, balance fetching,
    /// and purchase operation progress and result.
    /// </summary>
    CSolroZoCardsCardBalanceResultParamsCli m_SolroZoCardsCardBalanceResultParams;
    CSolroZoCardsNeedPinCodeParamsCli m_SolroZoCardsNeedPinCodeParams;
    CSolroZoCardsBonusParamsCli m_SolroZoCardsBonusParams;
    CSolroZoCardsGettingCardBalanceParamsCli m_SolroZoCardsGettingCardBalanceParams;
    CSolroZoCardsPurchasesOperationProgressParamsCli m_SolroZoCardsPurchasesOperationProgressParams;
    CSolroZoCardsPurchasesOperationResultParamsCli m_SolroZoCardsPurchasesOperationResultParams;

    /// <summary>
    /// Pump and pay-mode objects; each is built in the constructor in this same order.
    /// </summary>
    CPumpStartOverSumIncomeParamsCli m_PumpStartOverSumIncomeParams;
    CPumpStartErrorParamsCli m_PumpStartErrorParams;
    CStornoChequePaymentParamsCli m_StornoChequePaymentParams;
    CPumpReStartWhenFullTParamsCli m_PumpReStartWhenFullTParams;
    CChangingPayModeAfterPumpStartedParamsCli m_ChangingPayModeAfterPumpStartedParams;
    CPayModesMultiSelectParamsCli m_PayModesMultiSelectParams;

    /// <summary>
    /// The declaration order differs from the constructor, where activation result is built before
    /// choose card number; the order of fields has no effect on the getters.
    /// </summary>
    CLocalProcessingCardsNeedPinCodeParamsCli m_LocalProcessingCardsNeedPinCodeParams;
    CLocalProcessingCardsChooseCardNumberParamsCli m_LocalProcessingCardsChooseCardNumberParams;
    CLocalProcessingCardsActivationResultParamsCli m_LocalProcessingCardsActivationResultParams;

    /// <summary>
    /// These two field names end in ParamsCli, unlike most others, while their getters drop that
    /// suffix.
    /// </summary>
    CPayModeWithoutPriceWhileOrderBySumParamsCli m_PayModeWithoutPriceWhileOrderBySumParamsCli;
    CSelectedPayModeFailedParamsCli m_SelectedPayModeFailedParamsCli;


    /// <summary>
    /// Overfill fields; m_ResetBasketPaymentsParams is grouped here but has its own getter further
    /// down.
    /// </summary>
    CPurchaseOverfillParamsCli m_PurchaseOverfillParamsCli;
    COverfillActionParamsCli m_OverfillActionParamsCli;
    CResetBasketPaymentsParamsCli m_ResetBasketPaymentsParams;

    СPurchaseTankLevelAlarmParamsCli m_PurchaseTankLevelAlarmParams;

    /// <summary>
    /// Fields for marked goods: request, code checking, check failure, tax add failure and check
    /// error, followed by the GisMt-specific ones.
    /// </summary>
    CForcedMarkedRequestParamsCli m_ForcedMarkedRequestParams;
    CCheckingForcedMarkedCodeParamsCli m_CheckingForcedMarkedCodeParams;
    CForcedMarkedCodeCheckFailedParamsCli m_ForcedMarkedCodeCheckFailedParams;
    CForcedMarkedTaxFailedToAddParamsCli m_ForcedMarkedTaxFailedToAddParams;
    CForcedMarkedCodeCheckErrorParamsCli m_ForcedMarkedCodeCheckErrorParams;
    CGisMtForcedMarkedCodeCheckingParamsCli m_GisMtForcedMarkedCodeCheckingParams;
    CGisMtForcedMarkedCodeCheckFailedParamsCli m_GisMtForcedMarkedCodeCheckFailedParams;
    CErrorOccuredWhileGisMtCheckParamsCli  m_ErrorOccuredWhileGisMtCheckParams;
    CChooseForcedMarkedPriceParamsCli  m_ChooseForcedMarkedPriceParams;
    CBreakedPumpingWithThresholdDiscountParamsCli m_BreakedPumpingWithThresholdDiscountParams;


    /// <summary>
    /// Each of these single objects has exactly one getter below.
    /// </summary>
    CCardReadingExpiredParamsCli m_CardReadingExpiredParams;

    CEquipmentMonitorDataParamsCli m_EquipmentMonitorDataParams;

    /// <summary>
    /// Terminal operation fields come in progress and result pairs for LitreFund,
    /// FuelBusinessSberbank and PetrolPlus.
    /// </summary>
    CLitreFundTerminalOperationProgressParamsCli m_LitreFundTerminalOperationProgressParams;
    CLitreFundTerminalOperationResultParamsCli m_LitreFundTerminalOperationResultParams;

    CFuelBusinessSberbankOperationProgressParamsCli m_FuelBusinessSberbankOperationProgressParams;
    CFuelBusinessSberbankOperationResultParamsCli m_FuelBusinessSberbankOperationResultParams;

    CPetrolPlusOperationProgressParamsCli m_PetrolPlusOperationProgressParams;
    CPetrolPlusOperationResultParamsCli m_PetrolPlusOperationResultParams;

    /// <summary>
    /// Each getter returns its field without checking it, so the result is whatever the constructor
    /// stored. Being virtual, it can be overridden to return another object.
    /// </summary>
    virtual public IGkBankCardAuthorizationResultParams GetBankCardAuthorizationResultParam()
    {
      return m_BankCardAuthorizationResultParams;
    }

    virtual public IGkBankCardAuthorizationProgressParams GetBankCardAuthorizationProgressParam()
    {
      return m_BankCardAuthorizationProgressParams;
    }

    virtual public IGkBankCardPrepareForSumAuthorizationParams GetBankCardPrepareForSumAuthorizationParam()
    {
      return m_BankCardPrepareForSumAuthorizationParams;
    }

    virtual public IGkBankCardPaymentSumTooLargeParams GetBankCardPaymentSumTooLargeParam()
    {
      return m_BankCardPaymentSumTooLargeParams;
    }

    virtual public IGkBankCardConfirmPaymentsRemoveParams GetBankCardConfirmPaymentsRemoveParam()
    {
      return m_BankCardConfirmPaymentsRemoveParams;
    }

    /// <summary>
    /// The SolroZo getters follow the field order: balance result, PIN, bonus, balance fetching,
    /// progress, result.
    /// </summary>
    virtual public IGkSolroZoCardsCardBalanceResultParams GetSolroZoCardsCardBalanceResultParam()
    {
      return m_SolroZoCardsCardBalanceResultParams;
    }

    virtual public IGkSolroZoCardsNeedPinCodeParams GetSolroZoCardsNeedPinCodeParam()
    {
      return m_SolroZoCardsNeedPinCodeParams;
    }

    virtual public IGkSolroZoCardsBonusParams GetSolroZoCardsBonusParam()
    {
      return m_SolroZoCardsBonusParams;
    }

    virtual public IGkSolroZoCardsGettingCardBalanceParams GetSolroZoCardsGettingCardBalanceParam()
    {
      return m_SolroZoCardsGettingCardBalanceParams;
    }

    virtual public IGkSolroZoCardsPurchasesOperationProgressParams GetSolroZoCardsPurchasesOperationProgressParam()
    {
      return m_SolroZoCardsPurchasesOperationProgressParams;
    }

    virtual public IGkSolroZoCardsPurchasesOperationResultParams GetSolroZoCardsPurchasesOperationResultParam()
    {
      return m_SolroZoCardsPurchasesOperationResultParams;
    }

    /// <summary>
    /// Pump-related getters return objects built in the third group of the constructor.
    /// </summary>
    virtual public IGkPumpStartOverSumIncomeParams GetPumpStartOverSumIncomeParam()
    {
      return m_PumpStartOverSumIncomeParams;
    }

    virtual public IGkPumpStartErrorParams GetPumpStartErrorParam()
    {
      return m_PumpStartErrorParams;
    }

    virtual public IGkStornoChequePaymentParams GetStornoChequePaymentParam()
    {
      return m_StornoChequePaymentParams;
    }

    virtual public IGkPumpReStartWhenFullTParams GetPumpReStartWhenFullTParam()
    {
      return m_PumpReStartWhenFullTParams;
    }

    virtual public IGkChangingPayModeAfterPumpStartedParams GetChangingPayModeAfterPumpStartedParam()
    {
      return m_ChangingPayModeAfterPumpStartedParams;
    }

    virtual public IGkPayModesMultiSelectParams GetPayModesMultiSelectParam()
    {
      return m_PayModesMultiSelectParams;
    }

    /// <summary>
    /// Choose card number comes before activation result here, matching the field order rather than
    /// the constructor.
    /// </summary>
    virtual public IGkLocalProcessingCardsNeedPinCodeParams GetLocalProcessingCardsNeedPinCodeParam()
    {
      return m_LocalProcessingCardsNeedPinCodeParams;
    }

    virtual public IGkLocalProcessingCardsChooseCardNumberParams GetLocalProcessingCardsChooseCardNumberParam()
    {
      return m_LocalProcessingCardsChooseCardNumberParams;
    }

    virtual public IGkLocalProcessingCardsActivationResultParams GetLocalProcessingCardsActivationResultParam()
    {
      return m_LocalProcessingCardsActivationResultParams;
    }

    /// <summary>
    /// Returns the field with the ParamsCli suffix; the getter name does not carry it.
    /// </summary>
    virtual public IGkPayModeWithoutPriceWhileOrderBySumParams GetPayModeWithoutPriceWhileOrderBySumParam()
    {
      return m_PayModeWithoutPriceWhileOrderBySumParamsCli;
    }

    virtual public IGkSelectedPayModeFailedParams GetSelectedPayModeFailedParam()
    {
      return m_SelectedPayModeFailedParamsCli;
    }

    virtual public IGkPurchaseOverfillParams GetPurchaseOverfillParam()
    {
      return m_PurchaseOverfillParamsCli;
    }

    virtual public IGkOverfillActionParams GetOverfillActionParam()
    {
      return m_OverfillActionParamsCli;
    }

    /// <summary>
    /// Declared as a virtual method like the others; overriding it leaves the private field in
    /// place.
    /// </summary>
    virtual public IGkResetBasketPaymentsParams GetResetBasketPaymentsParam()
    {
      return m_ResetBasketPaymentsParams;
    }
    
    /// <summary>
    /// Marked-goods getters; the GisMt ones follow from here in the same order as their fields.
    /// </summary>
    virtual public IGkForcedMarkedRequestParams GetForcedMarkedRequestParam()
    {
      return m_ForcedMarkedRequestParams;
    }

    virtual public IGkCheckingForcedMarkedCodeParams GetCheckingForcedMarkedCodeParam()
    {
      return m_CheckingForcedMarkedCodeParams;
    }

    virtual public IGkForcedMarkedCodeCheckFailedParams GetForcedMarkedCodeCheckFailedParam()
    {
      return m_ForcedMarkedCodeCheckFailedParams;
    }

    virtual public IGkForcedMarkedTaxFailedToAddParams GetForcedMarkedTaxFailedToAddParam()
    {
      return m_ForcedMarkedTaxFailedToAddParams;
    }

    virtual public IGkForcedMarkedCodeCheckErrorParams GetForcedMarkedCodeCheckErrorParam()
    {
      return m_ForcedMarkedCodeCheckErrorParams;
    }

    virtual public IGkGisMtForcedMarkedCodeCheckingParams GetGisMtForcedMarkedCodeCheckingParam()
    {
      return m_GisMtForcedMarkedCodeCheckingParams;
    }
    
    virtual public IGkGisMtForcedMarkedCodeCheckFailedParams GetGisMtForcedMarkedCodeCheckFailedParam()
    {
      return m_GisMtForcedMarkedCodeCheckFailedParams;
    }

    virtual public IGkErrorOccuredWhileGisMtCheckParams GetErrorOccuredWhileGisMtCheckParam()
    {
      return m_ErrorOccuredWhileGisMtCheckParams;
    }

    /// <summary>
    /// Written as public virtual rather than virtual public; the two orders compile the same.
    /// </summary>
    public virtual IGkChooseForcedMarkedPriceParams GetChooseForcedMarkedPriceParam()
    {
      return m_ChooseForcedMarkedPriceParams;
    }

    public virtual IGkBreakedPumpingWithThresholdDiscountParams GetBreakedPumpingWithThresholdDiscountParam()
    {
      return m_BreakedPumpingWithThresholdDiscountParams;
    }

    /// <summary>
    /// Returns the object created from CCardReadingExpiredParamsCli in the constructor.
    /// </summary>
    virtual public IGkCardReadingExpiredParams GetCardReadingExpiredParam()
    {
      return m_CardReadingExpiredParams;
    }

    virtual public IGkEquipmentMonitorDataParams GetEquipmentMonitorDataParam()
    {
      return m_EquipmentMonitorDataParams;
    }

    /// <summary>
    /// This getter and those after it end in Params, unlike the ones above, which end in Param.
    /// </summary>
    virtual public IGkPurchaseTankLevelAlarmParams GetPurchaseTankLevelAlarmParams()
    {
      return m_PurchaseTankLevelAlarmParams;
    }

    /// <summary>
    /// Progress and result getters come in pairs, each pair returning the two fields built together
    /// in the constructor.
    /// </summary>
    virtual public IGkLitreFundTerminalOperationProgressParams GetLitreFundTerminalOperationProgressParams()
    {
      return m_LitreFundTerminalOperationProgressParams;
    }

    virtual public IGkLitreFundTerminalOperationResultParams GetLitreFundTerminalOperationResultParams()
    {
      return m_LitreFundTerminalOperationResultParams;
    }

    virtual public IGkFuelBusinessSberbankOperationProgressParams GetFuelBusinessSberbankOperationProgressParams()
    {
      return m_FuelBusinessSberbankOperationProgressParams;
    }

    virtual public IGkFuelBusinessSberbankOperationResultParams GetFuelBusinessSberbankOperationResultParams()
    {
      return m_FuelBusinessSberbankOperationResultParams;
    }

    virtual public IGkPetrolPlusOperationProgressParams GetPetrolPlusOperationProgressParams()
    {
      return m_PetrolPlusOperationProgressParams;
    }

    virtual public IGkPetrolPlusOperationResultParams GetPetrolPlusOperationResultParams()
    {
      return m_PetrolPlusOperationResultParams;
    }

    /// <summary>
    /// Stored exactly as passed, with no null check.
    /// </summary>
    protected Selsavio.CSalesBasket* m_SaleBasket;

    /// <summary>
    /// Holds a uint reinterpreted as int by SetIndex; it stays 0 if SetIndex is never called.
    /// </summary>
    protected int m_Index;

    /// <summary>
    /// Kept as given; unlike the goods-return classes, no labelled copy is made with DuplicateAdd.
    /// </summary>
    protected IGkLog m_Log;

  }
}
