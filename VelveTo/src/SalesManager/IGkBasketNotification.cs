using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;

namespace VelveTo.SalesManager
{
    public enum BasketNotificationKinds
    {
        NotificationUndefined = 0,
        MessagesRangeBegin = 100,           //  сообщения  ======================
        MessageWarning = 101,               //  сообщения  предупреждения 
        MessageError = 102,                 //  сообщения  ошибка
        MessageQuestion = 103,              //  сообщения  вопрос
        MessageConfirmation = 104,          //  сообщения  подтверждение
        MiscRangeBegin = 200,               //  разные     ======================
        StornoChequePaymentParams = 201,    //  разные     подтвержение на +avance / -avance 
        PumpStartError = 202,               //  разные     ошибка запуска колонки
        PumpStartOverSumIncome = 203,       //  разные     ошибка запуска превышение входящей суммы
        PumpReStartWhenFullT = 204,         //  разные     ошибка, при запуске, когда видимый уровень 100% 
        ChangingPayModeAfterPumpStarted = 205,   //разные     предупреждение, смена типа платежа после запуска ТРК
        PayModesMultiSelect = 206,          // разные     выбор из нескольких режимов
        PayModeWithoutPriceWhileOrderBySum = 207,// разные     тип платежа (доставка, иткстык) без цены при запуске заказа на сумму
        SelectedPayModeFailed = 208,        // разные     новый тип платежа не выставлен
        PurchaseOverfill = 209,             // разные     запуск пропущен из-за переполнения
        PurchaseTankLevelAlarm = 210,       // разные     Переполнение на ТРК
        OverfillAction = 211,               // разные     Выбор действия при переполнении
        ResetBasketPayments = 212,          // разные     запрос на отмену введеных ранее платежей и скидок

        ForcedMarkedRequest = 213,          // разные     Запрос формы ввода кода ДМ
        ForcedMarkedCodeNotValidate_deprecate = 214,// разные     Код ДМ не проходит первичную проверку - deprecated
        ChooseForcedMarkedPrice = 215,      // разные     Выбор типа цены пpокручиванной продажи
        BreakedPumpingWithThresholdDiscount = 216,      // разные Закончена продажа с порогом скидки.
        CardReadingExpired = 217,           // разные ВИП карта перестала считываться
        CheckingForcedMarkedCode = 218,     // разные идет проверка кода в ГИС МТ
        ForcedMarkedCodeCheckFailed = 219,  // разные запущена транзакция на запирание клапана
        ForcedMarkedTaxFailedToAdd = 220,   // разные ошибка добавления чека, при продаже КМ
        ForcedMarkedCodeCheckError = 221,   // разные запущена транзакция на запирание клапана

        StornoAddInfoRequest = 222,         // разные Нужна доп информация для сторно
        GisMtForcedMarkedCodeChecking = 223,// разные Идет проверка КМ в ГисМТ
        GisMtForcedMarkedCodeCheckFailed = 224,// разные Проверка КМ в ГисМТ не пройдена
        ErrorOccuredWhileGisMtCheck = 225,  // разные Произошла ошибка во время проверки КМ в ГисМТ (сервис недоступен и тд)

        EquipmentMonitorData = 226,         // разные ОН ОФФ состояние ТРК
        SalesBasketNotificationsKindMaxValue = 65000, // иначе карточки

        /// <summary>
        /// Оплата картой  --------------------------
        /// </summary>
        BankCardRangeBegin = 1000,            //  оплата  картой  диапазон
        BankCardPrepareForSumAuthorization = 1001,   //  первый запрос на списание 
        BankCardAuthorizationProgress = 1002, //  процесс обмена 
        BankCardAuthorizationResult = 1003,   //  результат обмена
        BankCardPaymentSumTooLarge = 1004,    //  сумма превышает максимальное значение
        BankCardConfirmPaymentsRemove = 1005, //  запрос нового списания из за того что выдали на сумму большую чем оплачено

        /// <summary>
        /// Оплата бензиновой картой  --------------------------
        /// </summary>
        FuelBusinessSberbankPayModeRangeBegin = 1200, //  оплата карты Сбербанка  диапазон
        FuelBusinessSberbankOperationProgress = 1201, //  процесс обмена  
        FuelBusinessSberbankOperationResult = 1202,   //  результат обмена

        /// <summary>
        /// Безналичная оплата транспортной картой для РБНК  --------------------------
        /// </summary>
        SolroZoCardsRangeBegin = 2000,          //  Безналичная оплата для РБК  диапазон
        SolroZoCardsGettingCardBalance = 2001,  //  чтение баланса карты    
        SolroZoCardsCardBalanceResult = 2002,   //  результат чтения баланса карты    
        SolroZoCardsNeedPinCode = 2003,         //  запрос ПИН-кода
        SolroZoCardsReservationPurchases = 2004,//  резервирование   
        SolroZoCardsReservePurchasesResult = 2005,//  результат резервирование   
        SolroZoCardsSellingPurchases = 2006,    //  продажа    
        SolroZoCardsSalesPurchasesResult = 2007,//  результат продажа    
        SolroZoCardsRevertingPurchases = 2008,  //  сторнирование  
        SolroZoCardsRevertPurchasesResult = 2009,//  результат сторнирования  
        SolroZoCardsBonusParams = 2010,          // диалог, подтверждение на +/-% при сторно в бонусы

        /// <summary>
        /// Локальный процессинг транспортных карт  --------------------------
        /// </summary>
        LocalProcessingCardsRangeBegin = 3000,//  лок процессинг транспортных карт диапазон
        LocalProcessingCardsChooseCardNumber = 3001,// диалог выбора карты 
        LocalProcessingCardsActivationResult = 3002,// результат активации карты (для документа) 
        LocalProcessingCardsNeedPinCode = 3003,  //  запрос ПИН-кода

        /// <summary>
        /// Литрофонд(+Бонус) --------------------------
        /// </summary>
        LitreFundTerminalPayModeRangeBegin = 4000, //диапазон
        LitreFundTerminalOperationProgress = 4001, //  результат обмена status LF.OperationStatus.STATUS_EXECUTING 
        LitreFundTerminalOperationResult = 4002,  // результат обмена  status LF.OperationStatus.STATUS_COMPLETED

        /// <summary>
        /// PETROLPLUS --------------------------
        /// </summary>
        PetrolPlusPayModeRangeBegin = 5000, // диапазон PETROLPLUS
        PetrolPlusOperationProgress = 5001, //  прогресс
        PetrolPlusOperationResult = 5002,   // результат
        // Names the ObraLix model callers use.
        MessageNeedPrintPayinCheque = 65001,
        MessageNeedPrintPayoutCheque = 65002,
        MessageNeedPrintReportCheque = 65003,
        MessageNeedPrintSaleCheque = 65004,
        NGC_PURCHASES_OPPER_CANCEL_PROG = 65005,
        NGC_PURCHASES_OPPER_CANCEL_RES = 65006,
        NGC_PURCHASES_OPPER_COMMIT_PROG = 65007,
        NGC_PURCHASES_OPPER_COMMIT_RES = 65008,
        NGC_PURCHASES_OPPER_PREP_PROG = 65009,
        NGC_PURCHASES_OPPER_PREP_RES = 65010,
        PumpStartWhenPayModeChanged = 65011,
        SolroZoCardsCancelOperationProgress = 65012,
        SolroZoCardsCancelOperationResult = 65013,
        SolroZoCardsPurchasesOperationProgress = 65014,
        SolroZoCardsRefundOperationProgress = 65015,
        SolroZoCardsRefundOperationResult = 65016,
        // Names the GasKitUI callers use.
        CorrectingDenied = 65017,
        // Names the ObraLix callers use (no agent kind is the same notice).
        CheckExtCard = 65018,
        CheckPassSPCard = 65019,
        GncCardCheckCanceled = 65020,
        GncCardCheckDataError = 65021,
        GncOperationSerialTruncationRequested = 65022,
        GncSaveTransactionError = 65023,
        GncSaveTransactionFinished = 65024,
        GncTransactionCanceled = 65025,
        GncTransactionError = 65026,
        GncTransactionStarted = 65027,
        GncUpdatingError = 65028,
        GncUpdatingFinished = 65029,
        Package = 65030,
        PreCheckDiscountExtCard = 65031,
        SolroZoCardsPassSPOperationResult = 65032,
        SolroZoCardsPreCheckDiscountOperationResult = 65033,
        SolroZoCardsPurchasesOperationResult = 65034,
        UseAccountCardBalancesRequested = 65035,
	}

    /// <summary>
    /// Интерфейс описывающий уведомления через Basket
    /// </summary>
    public interface IGkBasketNotification
    {
        #region -1-
        double? GetNotificationDouble0();
        void GetNotificationDouble0Changed();

        string GetNotificationString0();
        void GetNotificationString0Changed();

        int? GetNotificationInt1();
        void GetNotificationInt1Changed();

        int? GetNotificationInt0();
        void GetNotificationInt0Changed();

        bool? GetNotificationBool0();
        void GetNotificationBool0Changed();

        bool? GetNotificationAwaitConfirm();
        void GetNotificationAwaitConfirmChanged();
        #endregion

        #region -2-
        bool GetNotificationIsCanCancel();
        #endregion

        #region -трансакции-
        BasketNotificationKinds GetNotificationKind();   // тип уведомления
        void GetNotificationKindChanged();
        
        void SetNotificationSetResult(bool IsOk);
        void SetNotificationSetResult_double(double? argNotificationDouble, bool IsOk);
        void SetNotificationSetResult_string(string argNotificationString, bool IsOk);
        void SetNotificationSetResult_int(int? argNotificationInt, bool IsOk);

        void SetNotificationSetResult_int_double(int? argNotificationInt, double? argNotificationDouble, bool IsOk);
        void SetNotificationSetResult_int_double_string(int? argNotificationInt, double? argNotificationDouble, string argNotificationString, bool IsOk);

        #endregion

        #region -данные для карт лояльности-

        void GetNotificationCardTypeChanged();
        void SetCardType(VelveTo.SalesStateManager.SalesRegCli.CardTypeNumber? NotificationCardType);

        void GetNotificationCardNumberChanged();
        void GetNotificationCardNumber(IUpdatableValue<string> Value);
        void SetCardNumberResult(string CardNumber);
        #endregion

        #region -доп данные уведомления-

        int? GetNotificationInt2();
        int? GetNotificationInt3();
        int? GetNotificationInt4();
        int? GetNotificationInt5();

        double? GetNotificationDouble1();
        double? GetNotificationDouble2();
        double? GetNotificationDouble3();
        double? GetNotificationDouble4();
        double? GetNotificationDouble5();

        string GetNotificationString1();
        string GetNotificationString2();
        string GetNotificationString3();
        string GetNotificationString4();
        string GetNotificationString5();

        bool? GetNotificationBool1();
        bool? GetNotificationBool2();
        bool? GetNotificationBool3();
        bool? GetNotificationBool4();
        bool? GetNotificationBool5();

        SalesStateManager.SalesRegCli.BankCardNumber? GetNotificationBankCardNumberChanged();
        /// <summary>
        /// Есть возможность соотнести тип уведомления с платежом
        /// </summary>
        /// <param name="ModeToken"></param>
        /// <returns></returns>
        bool IsNotificationForPayModeToken(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken> ModeToken);

        bool? GetNotificationIsCompleted();

        #endregion
	}
}
