using System;
using System.Collections.Generic;



using Config = CoreCs.BaseTypes;

using VelveTo.Common;
using VelveTo.SalesManager.BasketManager;

using LibCoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using CoreCli;

namespace VelveTo.SalesManager
{
    public interface IGkBasket
    {
        Result IsVisible(IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить признак возможности продаж по корзине.
        /// Продажи по корзине возможны только при наличии признака active.
        /// При создании корзины исполняющей системой (методом CorePaymentsCreateVoucherBasket)
        /// значение признака active устанавливается в 1. Для обратной совместимости
        /// при создании корзины пользователем (методом SilBasketCreateNewBasket)
        /// значение признака active устанавливается в 1 в случае null.
        /// При этом расчета активности по времени таймаута не производится.
        /// Посредством этого метода можно еще раз рассчитать признак активности корзины по таймауту;
        /// в том случае, если признак на корзине достаточно «взвести» - так и будет и продажи возможны
        /// независимо от текущего времени. Посредством невзведения данного признака можно реализовать
        /// временное закрытие корзины, например, при необходимости выполнить пересчет продаж.
        /// </summary>
        Result IsActive(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить признак,
        /// указывающий, выдавать отрицательный
        /// кассовый чек при попытке корзины перейти в состояние "ожидает печати чека"
        /// </summary>
        Result IsAutoCheque(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить признак выполнения печати чека
        /// действует только при наличии корзина в состоянии TIsChequePrinting
        /// </summary>
        Result IsChequePrinting(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить признак выполнения печати продажного чека
        /// действует только при наличии корзина в состоянии TIsSaleChequeDone
        /// </summary>
        Result IsSaleChequeDone(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить признак выполнения печати storno продажного чека
        /// действует только при наличии корзина в состоянии TIsStornoChequeDone
        /// </summary>
        Result IsStornoChequeDone(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить признак корзины, допускающей объединение
        /// 
        /// Сиим признаком обладает корзина,
        /// которая в данный момент "пустая", т.е. в состояние
        /// "завершено" она не переходила, и (или) которую не устраивает
        /// ее право голоса ;)
        /// \see IGkBasket::IsEmpty
        /// \see IGkRestrictions::m_CanGetVoting
        /// </summary>
        Result IsSuitableForMerge(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// НЕОБХОДИМО ЛИ перепрогнозировать сумму безналичной оплаты/скидку RFID
        /// при обратном переводе наличных в безналичные (после ChangePayMode с pay_mode=0).
        /// 
        /// Прогноз необходим, если производился "расчет" в наличных с неполным округлением.
        /// Например, наличные: 2.16  2.05  3.15     * Дэриг. цена 2.99 GES RFID,
        /// а безналичные по цене 2.85 GES RFID:  2.30  2.19  3.30.
        /// 
        /// Перепрогноз производится не сразу, отложен до запуска террминала.
        /// \see CBasket::GetActersPayCash
        /// \see CBasket::GetBankcard
        /// \see CBasket::GetTablePriceType
        /// \see CBasket::SetActersPayCash
        /// \see CBasket::SetBankcard
        /// \see CBasket::SetTablePriceType
        /// \see CBasket::StepProcess
        /// \see ChangePayMode
        /// \see ReCalcPrices
        /// \see CComposedFormerTotalPrice::GetTransient
        /// \see CComposedPromoBonusTotalPrice::GetTransient
        /// </summary>
        Result ChangingPayMode(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// НЕОБХОДИМО ЛИ начать расчет покупок
        /// 
        /// Оно же "корзина находится в состоянии расчета покупок"
        /// произвести фактический расчет "сумматоров в системе персистности" -
        /// вот то, к чему означенные признаки - подготовка!
        /// 
        /// Раньше (2.58.16)
        /// корзина находилась в данном состоянии
        /// если входила в состояние "расчета покупок" без
        /// изменения состояния системы регистрации покупок - то есть:
        /// 
        /// 1) ожидает расчета при прогнозе
        /// 2) расчет при прогнозе
        /// 3) ожидает расчета при закрытии
        /// 4) расчет при закрытии
        /// 
        /// Начиная с 2.58.17: как переход между состояниями 1 и 3.
        /// Что обуславливается логикой работы расчетного потока - при выходе из 1 или 3 он
        /// уже не выпадает сразу в 2 или 4, если происходит изменение состояния прочих
        /// корзин (напр. - заргистрация покупки), а занимается само-математикой.
        /// В том числе и по однократному алгоритму прогноза в состоянии 3, если изменений
        /// состояния прочих корзин не произошло.
        /// \see CBasket::GetPurchasesState
        /// 
        /// Примечание: H-й сумматор будет рассчитан вести сразу
        /// после завершения T-1 сумматора.
        /// 
        /// Так сделано ради того, чтобы иметь возможность
        /// обратиться к методам Q1/Q2 класса CBasket с целью получения
        /// информации о (и со стороны - в т.ч.) 
        /// покупках, начатых в данной корзине.
        /// 
        /// Поскольку предыдущее пошло не так, как предполагалось, и практическая
        /// польза от оного оказалась под вопросом, поведение было изменено на противоположное,
        /// с целью обезопашивания от неосмысленного разрастания кода и костылей в последующем.
        /// [Sum(1),..,Sum(n)] -> (Price) -> [Sum(1),..,Sum(n), Sum(i), Sum(i+1), Sum(i+2)]
        /// \see CBasket::GetPurchasesState
        /// \see CPurchases::GetSumCount
        /// \see CPurchases::GetSum
        /// \see CPurchase::GetSum
        /// \see GetSumRegisterCount
        /// </summary>
        Result IsCalculatePurchasesNeeded(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// ВЫПОЛНЕН ЛИ расчет покупок (прогноз или окончательный)
        /// 
        /// Оно же "корзина завершила расчет покупок"
        /// \see CBasket::GetPurchasesState
        /// </summary>
        Result IsCalcPurchDone(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// ВЫПОЛНЯЕТСЯ ЛИ расчет покупок (прогноз или окончательный)
        /// 
        /// Оно же "корзина находится в состоянии расчета покупок"
        /// \see CBasket::GetPurchasesState
        /// </summary>
        Result IsCalculatingPurchases(
            IUpdatableValue<bool> Value);

        Result WithCheque(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// корзина была отсортирована по sales
        /// </summary>
        Result IsDefaultOrderModeBySum(
            IUpdatableValue<bool> Value);

        Result IsBasketReopenedForCorrection(
            IUpdatableValue<bool> Value);

        Result CanChangePayMode(
            IUpdatableValue<Result> Value);

        Result CanRefreshPayModePrices(
            IUpdatableValue<Result> Value);

        /// <summary>
        ///     возможно изменить неоплаченную/неучтенную сумму покупок;
        /// </summary>
        Result CanChangePaymentMoneySum(
            IUpdatableValue<Result> Value);

        /// <summary>
        /// получить неоплаченную/неучтенную сумму покупок;
        /// </summary>
        Result GetMoneyIncomeFault(
            IUpdatableValue<Result> Value);
        
        Result CanTakeBasket(
            IUpdatableValue<Result> Value);

        Result CanCloseBasket(
            IUpdatableValue<Result> Value);

        Result CanForceCloseBasket(
            IUpdatableValue<Result> Value);
        
        Result CanAddFuelPurchase(
            IUpdatableValue<Result> Value);

        Result CanAddGoodsPurchase(
            IUpdatableValue<Result> Value);

        Result CanPrintSalesCheque(
            IUpdatableValue<Result> Value);

        Result CanPrintReceiptCheque(
            IUpdatableValue<Result> Value);

        Result CanPrintStornoCheque(
            IUpdatableValue<Result> Value);

        Result CanPrintNonRequiredCheque(
            IUpdatableValue<Result> Value);

        Result CanPrintOverfillCheque(
            IUpdatableValue<Result> Value);

        /// <summary>
        /// Проверка возможности повтора продажного и чека возврата
        /// </summary>
        Result CanRepeatCheque(
            IUpdatableValue<Result> Value);
        
        Result CanCalculatePurchases(
            IUpdatableValue<Result> Value);

        Result CanCorrectPurchases(
            IUpdatableValue<Result> Value);

        /// <summary>
        /// Можно ли менять неоплаченную/неучтенную сумму
        /// </summary>
        Result CanChangeBasketMoneyIncome(
            IUpdatableValue<Result> Value);

        /// <summary>
        /// Можно перевести корзину в неLegacy корзину возможно только при IsLegacy,
        /// IsLegacyPayState, IsLegacyEndState, IsLegacyChequePrinting, IsLegacyChequeDone
        /// </summary>
        Result CanPromoteLegacyBasket(
            IUpdatableValue<Result> Value);
        
        /// <summary>
        /// можно ли вернуть корзину в исходное состояние
        /// </summary>
        Result CanReopenBasket(
            IUpdatableValue<Result> Value);

        Result CanResetBasketPayments(
            IUpdatableValue<Result> Value);
        
        /// <summary>
        /// Если корзина находится в состоянии повторной корректировки,
        /// то покупки из нее можно удалять
        /// </summary>
        Result CanDiscardCorrection(
            IUpdatableValue<Result> Value);

        /// <summary>
        /// возможен расчет покупок
        ///    (предварительный или окончательный)
        /// </summary>
        Result IsCanCalculatePurchases(
            IUpdatableValue<Result?> Value);

        Result IsCanCorrectPurchases(
            IUpdatableValue<Result?> Value);

        Result IsCanMakeNonLegacy(
            IUpdatableValue<Result?> Value);

        Result IsSaleChequeEnable(
            IUpdatableValue<Result?> Value);

        Result IsCanChangePayMode(
            IUpdatableValue<Result?> Value);

        Result IsAllowGoods(
            IUpdatableValue<Result?> Value);

        Result IsAllowFuel(
            IUpdatableValue<Result?> Value);

        Result IsCanPrintSaleCheque(
            IUpdatableValue<Result?> Value);

        Result IsCanPrintStornoCheque(
            IUpdatableValue<Result?> Value);

        Result IsCanPrintOverfillCheque(
            IUpdatableValue<Result?> Value);

        Result IsCanPrintNonRequired(
            IUpdatableValue<Result?> Value);

        Result IsCanPrintReceipt(
            IUpdatableValue<Result?> Value);

        /// <summary>
        /// корзина округляет деньгм и покупки до рублей/долларов
        /// </summary>
        Result DropCents(
            IUpdatableValue<bool> Value);

        /// <summary>
        /// вернуть признак ЛИ "короткая форма состояний топлива"
        /// </summary>
        Result GetDisplayFuelTransState(
            IUpdatableValue<DisplayFuelTransState> Value);

        /// <summary>
        /// вернуть признак ЛИ "короткая форма состояний Hold"
        /// </summary>
        Result GetDisplayHoldState(
            IUpdatableValue<DisplayHoldState> Value);

        Config::Id<Config::CBasket> GetBasketId();
        
        Result GetOwner(IUpdatableValue<Config::Id<Config::CUser>> Value);

        Result GetOwnerWorkPlace(IUpdatableValue<Config::Id<Config::CWorkPlace>> Value);

        Result IsEmpty(IUpdatableValue<bool> Value);

        Result IsCashPaymentUserInput(IUpdatableValue<bool> Value);

        Result IsLegacy(IUpdatableValue<bool> Value);
        
        Result IsLegacyEmpty(IUpdatableValue<bool> Value);
        
        bool IsForGoodsReturn();

        Result IsForGoodsReturn(IUpdatableValue<bool> Value);
        
        Result IsForTestFilling(IUpdatableValue<bool> Value);
        
        Result IsBasketForSales(IUpdatableValue<bool> Value);

        Result IsForFreeCheque(IUpdatableValue<bool> Value);

        Result GetDefaultPayModeId(IUpdatableValue<Config::Id<Config::CPayMode>> Value);

        Result GetDefaultPayModeTokenId(IUpdatableValue<Config::Id<Config::CPayModeToken>> Value);

        Result GetOpenTime(IUpdatableValue<DateTime> Value);

        Result GetCloseTime(IUpdatableValue<DateTime?> Value);

        Result GetOfdIsOnlyOnlineCheque(
            IUpdatableValue<bool> Value);

        Result GetOfdChequeClientEmail(
            IUpdatableValue<string> Value);
        
        Result GetOfdChequeClientPhoneNumber(
            IUpdatableValue<string> Value);
        
        Result GetOfdCustomerName(
            IUpdatableValue<string> Value);
        
        Result GetOfdCustomerInn(
            IUpdatableValue<string> Value);

        /// <summary>
        /// Является ли покупка по персональной карте
        /// На основании этого признака принимается решение о начислении бонусами в РРО
        /// (есть ли операция BonusAccrualOperationId, DiscountSizeDivisionRes, DiscountSizeCompanyRes)
        /// </summary>
        Result GetIsPersonalCard(IUpdatableValue<bool> Value);
        
        Result GetUniqueID(IUpdatableValue<string> Value);

        void GetDisplayTotalDiscount(IUpdatableValue<MeasureData<ISum>> Value);
        
        void GetDisplayPureDiscount(IUpdatableValue<MeasureData<ISum>> Value);

        void GetDisplayCurrentPurchasesSumMoney(IUpdatableValue<MeasureData<ISum>> Value);
        
        void GetDisplayTotalBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        void GetDisplayTotalBaseSumMoneyWithoutDropCents(
            IUpdatableValue<MeasureData<ISum>> TotalBaseSumMoney);

        void GetDisplayTotalRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        void GetDisplayTotalRealSumMoneyWithoutDropCents(IUpdatableValue<MeasureData<ISum>> Value);

        void GetDisplayChangeSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        void GetDisplayLegacyIncomeSumMoney(IUpdatableValue<MeasureData<ISum>> Value);
        
        void IsLegacyPayState(IUpdatableValue<bool> Value);

        void IsLegacyEndState(IUpdatableValue<bool> Value);

        void IsLegacyChequePrinting(IUpdatableValue<bool> Value);
        
        void IsLegacyChequeDone(IUpdatableValue<bool> Value);

        void CanLegacyPumpStart(IUpdatableValue<Result> Value);

        void CanLegacyPumpStop(IUpdatableValue<Result> Value);

        void CanLegacyReset(IUpdatableValue<Result> Value);

        void CanFuelTestSetMeasuredVolume(IUpdatableValue<Result> Value);

        void CanFuelTestPrintResultCheque(IUpdatableValue<Result> Value);
        
        void GetFuelTestMeasuredVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        void GetFuelTestComment(IUpdatableValue<string> Value);

        Result IsAlarm(IUpdatableValue<Result> Value);
        
        uint GetPurchasesCount();

        /// <summary>
        /// Возвращает true при наличии покупок в корзине,
        /// false при их отсутствии.
        /// </summary>
        /// <param name="PurchaseIds">
        /// Список идентификаторов с размером списка, равным количеству покупок в корзине
        /// </param>
        bool GetPurchaseIds(
            IList<Config::Id<Config::CPurchase>> PurchaseIds);

        IGkPurchase GetPurchase(
            Config::Id<Config::CPurchase> Id);

        IGkPurchase GetPurchase(
            uint Index);

        Result GetFuelFillingPercent(IUpdatableValue<double> Value);

        uint GetPaymentSourceCount();

        IGkPaymentSource GetPaymentSource(
            Config::Id<Config::CPaymentSource> PaymentSourceId);

        IGkPaymentSource GetPaymentSource(
            uint Index);


        Result IsNotifications(IUpdatableValue<bool> Value);
        
        uint GetNotificationsCount();
        
        IGkBasketNotifications GetNotification(
            uint Index);

        uint GetChequesCount();

        IGkCheque GetCheque(
            Config::Id<Config::CCheque> Id);

        IGkCheque GetCheque(
            uint Index);

        IGkRestrictions GetRestrictions();

        uint GetPayModeInfoItemsCount();

        IGkPayModeInfo GetPayModeInfo(
            Config::Id<Config::CPayModeToken> PayModeTokenId);
        
        IGkPayModeInfo GetPayModeInfo(
            uint Index);

        IGkPayModeInfo GetDefaultPayModeInfo();

        uint GetActivePaymentCount();
        
        IGkActivePayment GetActivePayment(
            Config::Id<Config::CPaymentIncome> ActivePaymentId);
        
        IGkActivePayment GetActivePayment(
            uint Index);
        
        IGkGoodsReturnBasketData GetGoodsReturnBasketData();

        void CanScanStornoAddInfo(
            IUpdatableValue<Result> Value);

        void GetIsNeedStornoAddInfo(
            IUpdatableValue<bool> Value);
    };
}
