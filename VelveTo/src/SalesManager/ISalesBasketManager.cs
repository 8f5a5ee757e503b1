using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using VelveTo.Common.Enums;
using VelveTo.SalesManager.BasketManager;
using ISum = CoreCs.Units.common.v2.concrete.ISum;
using IQuantity = CoreCs.Units.common.v2.concrete.IQuantity;
using IVolume = CoreCs.Units.common.v2.concrete.IVolume;

namespace VelveTo.SalesManager
{
    public interface IGkSalesBasketManager : IGkManager
    {
        event EventHandler<EventArgs> UserAutoChequeChanged;
        event EventHandler<EventArgs> IsCanUserCreateBasketChanged;

        Result GetUserAutoCheque( IUpdatableValue<bool> Value );
        Result GetIsCanUserCreateBasket( IUpdatableValue<bool> Value );

        uint GetBasketsCount();

        // связь насос и корзина
        Result NotifyCurrentOpennedBasket( Id<CBasket> BasketId );
        Result CreateNewBasket( out Id<CBasket> BasketId );
        Result CreateGoodsReturnBasket( out Id<CBasket> BasketId, string AddIfno );
        Result CreateNewBasketForFuelTest( Id<CPump> PumpId, out Id<CBasket> BasketIdOut, string AddInfo );
        Result MergeBaskets( List<Id<CBasket>> BasketsToMerge, out Id<CBasket> DestinationBasketId );
        Result PromoteFromLegacy( Id<CBasket> BasketId );


        Id<CBasket> DetermineBasketIdByIndex( uint Index );

        IGkBasket GetBasketById( Id<CBasket> BasketId );

        // обмен сообщениями для нового формата нотификации
        Result ChangeBasketOwner( Id<CBasket> BasketId );          // Отправка команды начать просмотр корзины, той самой, когда мы выбрали её в списке. Если подтвержжено, то рабочая станция становится владельцем корзины.
        Result SetOnlineChequeParams( Id<CBasket> BasketId, [MarshalAs(UnmanagedType.U1)] bool IsOnlyOnlineCheque, string ClientEmail, string ClientPhone );
        Result SetCustomerOfdParams( Id<CBasket> BasketId, string CustomerName, string CustomerInn );
        Result SetCardType( Id<CBasket> BasketId, [MarshalAs( UnmanagedType.U1 )] bool IsPersonalCard );
        Result ChangeBasketDefaultPayMode( Id<CBasket> BasketId, Id<CPayMode> PayModeId ); // переключение умолчательного метода платежа
        Result RefreshPayModeFuelPrices( Id<CBasket> BasketId );
        Result RefreshPayModeFuelPrices( Id<CBasket> BasketId, Id<CPayModeToken> PayModeToken );

        // обмен сообщениями для режима оплаты
        Result ActivateBasketPayment(
            Id<CBasket> BasketId,
            Id<CPaymentSource> PaymentSourceId, // используется тот источник данных, который передан явно
            out Id<CPaymentIncome> ActivePaymentId ); // возвращается идентификатор связанного платежа, активного в связи с выбранным методом платежа
        // Предусматривается, что после того, как метод платежа был выбран, в этом методе платежа могут содержаться дополнительные параметры, которые требуется установить до совершения операций с корзиной.
        // Например: список услуг мультитариф, параметр BesType, номер Pilz, давление в шинах, итп.
        // Данный параметр в методе платежа должен быть опознан как требующий уточнения, и установлен в состояние "параметр в процессе ввода"

        Result DeactivateBasketPayment( Id<CBasket> BasketId, Id<CPaymentIncome> ActivePaymentId );
        Result SetBasketMoneyIncome( Id<CBasket> BasketId, MeasureData<ISum> MoneyIncome, Id<CPaymentIncome> ActivePaymentId );

        // обмен сообщениями для продаж
        Result CreatePurchaseFuel( Id<CBasket> BasketId, Id<CPump> PumpId, Num<CNozzle> NozzleNum, out Id<CPurchase> PurchaseOut );
        Result CreatePurchaseGoods( Id<CBasket> BasketId, Id<CGoods> GoodsId, out Id<CPurchase> PurchaseOut );
        Result RemovePurchase( Id<CBasket> BasketId, Id<CPurchase> PurchaseId );
        Result SetPurchaseGoods( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, MeasureData<IQuantity> NewAmountValue );

        Result SetPurchaseFuel( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, double OrderVolume );
        Result SetPurchaseFuelVolume( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, MeasureData<IVolume> OrderVolumeData );
        Result SetPurchaseFuelSum( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, MeasureData<ISum> OrderSumData );
        Result SetPurchaseFuelFullT( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, [MarshalAs(UnmanagedType.U1)] bool fOrderModeFullT );

        Result MoveFuelOrderToAnotherPumpNozzle( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, Id<CPump> NewPumpId, Num<CNozzle> NewNozzleNum, out Id<CPurchase> NewPurchaseId );
        Result GetAvailableFuelNozzlesForMoveOrder( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, IList<AvailableFuelNozzlesForMoveOrder> Data);
        Result PurchaseFuelChangePumpNozzle( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, Id<CPump> NewPumpId, Num<CNozzle> NewNozzleId );

        Result PurchaseFuelIncreaseVolumeByChange( Id<CBasket> BasketId, Id<CPurchase> PurchaseId );

        Result SetPurchaseGoodsReturnPrimaryData( Id<CBasket> BasketId, Id<CCheque> GoodsSaleChequeId, DateTime? GoodsSaleDateTime );

        Result ScanStornoAddInfo( Id<CBasket> BasketId );

        // обмен сообщениями для корзины с контрольным замером:
        Result SetFuelTestMeasuredVolume( Id<CBasket> BasketId, MeasureData<IVolume> MeasuredVolume );
        Result SetFuelTestComment( Id<CBasket> BasketId, string Comment );

        // обмен сообщениями для корзины с возвратом
        Result PurchaseGoodsReturnSelectCheque( Id<CBasket> BasketId, Id<CCheque> SelectedChequeId );
        Result SetGoodsReturnTimeRange( Id<CBasket> BasketId, DateTime TimeBegin, DateTime TimeEnd );
        Result BeginGoodsReturnByCheque( Id<CBasket> BasketId, Id<CCheque> SelectedChequeId );
        Result BeginFreeGoodsReturn( Id<CBasket> BasketId );
        Result SetPurchaseGoodsReturnPrice( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, MeasureData<CoreCs.Units.common.v2.concrete.IPrice> GoodsPriceData );

        // обмен сообщениями для корзины с чеком
        Result CalculatePurchasesParameters( Id<CBasket> BasketId );
        Result PrintRequiredChequeSale( Id<CBasket> BasketId );
        Result PrintRequiredChequeStorno( Id<CBasket> BasketId );
        Result PrintRequiredChequeOverfill( Id<CBasket> BasketId );
        Result PrintLastRequiredChequeCopy( Id<CBasket> BasketId );
        Result PrintNonRequiredCheque( Id<CBasket> BasketId, [MarshalAs( UnmanagedType.U1 )] bool fReceipt );
        Result PrintFuelTestResultCheque( Id<CBasket> BasketId );

        // обмен сообщениями управления корзиной (выбор менеджерами сейлс и кассиров)
        Result StartPump( Id<CBasket> BasketId, Id<CPurchase> PurchaseId );
        Result StartAllPumps( Id<CBasket> BasketId );
        Result StopPump( Id<CBasket> BasketId, Id<CPurchase> PurchaseId, [MarshalAs( UnmanagedType.U1 )] bool fForce );
        Result StopAllPumps( Id<CBasket> BasketId, [MarshalAs( UnmanagedType.U1 )] bool fForce );
        Result ReopenBasket( Id<CBasket> BasketId, string Comment );
        Result DiscardBasketCorrection( Id<CBasket> BasketId, string Comment );
        Result ResetBasketPayments( Id<CBasket> BasketId );


        Result ConfirmNotificationButtons( Id<CBasket> BasketId, Id<CMisc> NotificationId, TSalesBasketNotifyConfirmButtons Button );
        Result ConfirmNotificationSolroZoCardsPinCode( Id<CBasket> BasketId, Id<CMisc> NotificationId, string CardPinCode );
        Result ConfirmNotificationSolroZoCardsPinCodeCancel( Id<CBasket> BasketId, Id<CMisc> NotificationId );
        Result ConfirmNotificationSolroZoCardsBonus( Id<CBasket> BasketId, Id<CMisc> NotificationId, MeasureData<ISum> BonusCount, string CardPinCode );
        Result ConfirmNotificationSolroZoCardsBonusCancel( Id<CBasket> BasketId, Id<CMisc> NotificationId );
        Result ConfirmNotificationLocalProcessingCardsChooseCardNum( Id<CBasket> BasketId, Id<CMisc> NotificationId, Id<CLocalCard> CardId );
        Result ConfirmNotificationLocalProcessingCardsChooseCardNumCancel( Id<CBasket> BasketId, Id<CMisc> NotificationId );
        Result ConfirmNotificationCancel( Id<CBasket> BasketId, Id<CMisc> NotificationId );
        Result CheckBasketStornoPayments(
            Id<CBasket> BasketId,
            IList<StornoPaymentModificationData> SaleModificationsList,
            MeasureData<ISum> SaleTotalMoney,
            MeasureData<ISum> SaleBonusCount,
            IList<StornoPaymentModificationData> StornoModificationsList,
            MeasureData<ISum> StornoTotalMoney,
            MeasureData<ISum> StornoBonusCount
            );
        Result ConfirmNotificationStornoChequePaymentParams(
            Id<CBasket> BasketId,
            Id<CMisc> NotificationId,
            IList<StornoPaymentModificationData> Data,
            MeasureData<ISum> TotalMoney,
            MeasureData<ISum> BonusCount
            );

        Result ConfirmNotificationPayModesMultiSelectCancel( Id<CBasket> BasketId, Id<CMisc> NotificationId );
        Result ConfirmNotificationPayModesMultiSelect( Id<CBasket> BasketId, Id<CMisc> NotificationId, Id<CPayMode> SelectedPayModeId );
        Result ConfirmNotificationLocalProcessingCardsPinCodeCancel( Id<CBasket> BasketId, Id<CMisc> NotificationId );
        Result ConfirmNotificationLocalProcessingCardsPinCode( Id<CBasket> BasketId, Id<CMisc> NotificationId, string CardPinCode );

        Result RemoveFailedCheque( Id<CBasket> BasketId, Id<CCheque> ChequeId );

        // индивидуальные обмены сообщения для каждого случая people issue 55075
        Result CreateNewBasketForLegacy( Id<CPump> PumpId, out Id<CBasket> BasketIdOut ); // создание новой корзины для умолчательного метода платежа и сопряжённого с насосом дыхательного клапана
        Result SetBasketPumpHoldState( Id<CBasket> BasketId ); // поднятие пистолета на насосе, связанном с корзиной
        Result CloseBasket( Id<CBasket> BasketId );
        Result SwitchBonuses( Id<CBasket> BasketId, out Id<CPaymentIncome> ActivePaymentId ); // в случае, если назначен прочий метод платежа - активизируется, если был назначен прочий метод платежа - активизируется умолчательный метод платежа
        Result ToggleLegacyBasketPayment( Id<CBasket> BasketId, Id<CPayMode> PayModeId, out Id<CPaymentIncome> ActivePaymentId );
        Result LegacyBasketStopReset( Id<CBasket> BasketId );
        Result ForceCloseBasket( Id<CBasket> BasketId ); // закрытие корзины при критическом сбое рабочей станции
    }

    /**
    * Диапазоны кодов сообщений нотификаций
    * 
    * Уже выделенные диапазоны:
    * Видимо следует выработать правило: вся группировка по смыслу, и каждое событие и состояние это отдельный код
    * 
    * 0 Неопределено
    * 1...100 Рабочие состояния
    * 101         	NMCMessageActivateNewPayModeFail_obsolete
    * 100...1000      Сообщения предупреждений
    * 1001...2000      Операционные сообщения, процесс или события
    * 2000...4000      Сообщения об ошибках
    * 4000...6000      Сообщения с вариантами кнопок да/нет
    * 6000...8000      Сообщения о подтверждениях
    * 8000...32000     Прочие сообщения чего-либо
    */
    public enum TNotificationMessageCodes {
        NMCUndefined = 0,
        NMCMessageWarningsRangeBegin = 100,
        NMCMessageActivateNewPayModeFail_obsolete = 101, // обрыв связи при активации нового метода платежа
        NMCMessageWpFuelSalesLicenceRestrictions = 102,
        NMCMessageWpGoodsSalesLicenceRestrictions = 103,
        NMCMessageDenyCloseBasketWithoutCheque = 104, // Сообщение о невозможности перевести корзину в закрытие без фиксального чека
        NMCMessageNoFuelSalesPermissionsForWp = 105,
        NMCMessageNoGoodsSalesPermissionsForWp = 106,
        NMCMessageBasketSomeOverlimit = 107, // Присутсвуют превышения по доступным для к выполнению оборотам
        NMCMessageBasketGoodsReturnSalePmDisabled = 108, // Корзина для возврата - продажа запрещена настройками метода платежа
        NMCMessageBasketInvalidForcedMarkedCode = 109, // Принудительный маркируемый код не прошел валидацию
        NMCMessageBasketAnotherCardRescaned = 110, // карта была перезачитана после обнаружения ошибки связи с терминалом
        NMCMessageDuplicatedForcedMarkedCode = 111, // Дубликат маркируемого кода. При сканировании был обнаружен маркируемый код, записанный на карту для расчетов в текущую корзину ранее.
        NMCMessageFuelPricesWasChanged = 112, // Цены на топливо были изменены

        // Диапазон сообщений типа NMCMessageKindOperatingEvent
        NMCMessageErrorsRangeBegin = 2000,

        // Диапазон сообщений типа NMCMessageKindYesNoQuestion
        NMCMessageQuestionsRangeBegin = 4000,
        NMCMessageNeedStartPump = 4001, // Необходимо выполнить команду запуска насоса
        NMCMessageNeedPrintSaleCheque = 4002,
        NMCMessageNeedPrintStornoCheque = 4003,

        // Диапазон сообщений типа NMCMessageKindConfirmation
        NMCMessageConfirmationsRangeBegin = 6000,
        NMCMessageFrFailBasketCloseWithoutSaleCheque = 6001,
        NMCMessageFrFailBasketCloseWithoutStornoCheque = 6002,
        NMCMessageNoStornoBasketCloseWithoutStornoCheque = 6003,

        // Диапазон для прочих сообщений
        NMCMessageOtherRangeBegin = 8000,
        SalesBasketNotificationMessagesCodeKindMaxValue = 65000,
        // Names the ObraLix model callers use.
        MsgNeedStartPump = 65001,
        MsgPrintPayinCheque = 65002,
        MsgPrintPayoutCheque = 65003,
        MsgPrintReportCheque = 65004,
        MsgPrintSaleCheque = 65005,
        MsgPrintStornoCheque = 65006,
        // Names the GasKitUI callers use.
        QrRead = 65007,
        Ignore = 65008,
    }

    public enum TDocumentsKinds
    {
        gkdoc_Undefined = 0,
        gkdoc_FuelPrices = 1,
        gkdoc_FuelIncome = 2,
        gkdoc_FuelTankCorrection = 3,
        gkdoc_FuelPumpCountersCorrection = 4,  
        gkdoc_LocalProcessingGroups = 5,
        gkdoc_LocalProcessingCards = 6,
        gkdoc_GoodsDepartments = 7,
        gkdoc_GoodsCountries = 8,
        gkdoc_GoodsUnits = 9,
        gkdoc_GoodsNodesAzs = 10,
        gkdoc_GoodsNodesWarehouse = 11,
        gkdoc_GoodsNodesSupplier = 12,
        gkdoc_GoodsGoodsList = 13,
        gkdoc_GoodsEditGoodsReprice = 14,
        gkdoc_GoodsEditGoodsDecome = 15,
        gkdoc_GoodsEditGoodsTransfer = 16,
        gkdoc_GoodsEditGoodsIncome = 17,
        gkdoc_GoodsEditGoodsReturn = 18,
        gkdoc_GoodsEditGoodsInvent = 19,

        gkdoc_FuelDecome = 20,
        // Names the ObraLix callers use.
        GoodsDocMove = 1000,
        GoodsDocReprice = 1001,
        GoodsDocRet = 1002,
        StockIn = 1003,
        VT_Supply = 1004,
        VT_WriteOff = 1005,
        dkBasicItem = 1006,
        dkInventoryItem = 1007,
        dkInventoryItemGood = 1008,
        dkMoveItem = 1009,
        dkRePrice = 1010,
        dkRePriceGood = 1011,
        dkReturnItem = 1012,
        dkReturnItemGood = 1013,
        dkSupplyItem = 1014,
        dkSupplyItemGood = 1015,
        dkWriteOffItem = 1016,
        dkWriteOffItemGood = 1017,
        inventory = 1018,
        move = 1019,
        re_price = 1020,
        return_goods = 1021,
        supply = 1022,
        write_off = 1023,
    }

    [Flags]
    public enum TOrderModeBits
    {
        OrderDataValid = 1,
        OrderByVolume = 2,
        OrderBySum = 4,
        OrderAutoSum_unused = 8,
        OrderByFullT = 16
    }

    public enum TTransStatus
    {
        TransUndefined = 0,
        TransIdle,
        TransStarting,
        TransFilling,
        TransFillingPause,
        TransFillingResume,
        TransStop,
        TransBreaked,
        TransComplete,
        TransOverfill,
        TransEnd,
        TransClosed,
        TransFailed,
        // Names the ObraLix callers use.
        Finished = 1000,
        P_CANCELED = 1001,
        P_RELEASED = 1002,
        TS_NA = 1003,
        TS_TERMINAL_IN_SCREEN = 1004,
        TS_TERMINAL_OPERATE = 1005,
        TSkipped = 1006,
        // Names the ObraLix model callers use.
        TRANS_STATUS_SITE_BUSY = 1007,
        // Names the GasKitUI callers use.
        PumpAuthorised = 1008,
    };

    public struct SalesStatusCli
    {
        public Boolean IsNoErrorState;
        public Boolean IsDBaseReady;
        public Boolean IsAccessManagerReady;
        public Boolean IsSalesManagerReady;
        public Boolean IsShiftManagerReady;
        public Boolean IsRightsCheckManagerReady;
        public Boolean IsStateStorageReady;
        public Boolean IsConfigManagerReady;
        public Boolean IsPayModeManagerReady;
        public Boolean IsFuelManagerReady;
        public Boolean IsGoodsManagerReady;
        public Boolean IsFiscalRegManagerReady;
        public Boolean IsScannerManagerReady;
        public Boolean IsDbRegistratorReady;
        public Boolean IsReporterReady;
        public Boolean IsGkModulesManagerReady;
        public Boolean IsGkGateReady;
    }
}
