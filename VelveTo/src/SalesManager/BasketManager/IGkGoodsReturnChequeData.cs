using System;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры чека расходных документов
    /// </summary>
    public interface IGkGoodsReturnChequeData
    {
        /// <summary>
        /// Получить идентификатор чека
        /// </summary>
        Result GetChequeId(IUpdatableValue<Id<CCheque>> Value);

        /// <summary>
        /// Получить время печати чека
        /// </summary>
        Result GetPrintedTime(IUpdatableValue<DateTime?> Value);

        /// <summary>
        /// Получить номер платежного средства основной оплаты
        /// </summary>
        Result GetPayModeNum(IUpdatableValue<Num<CPayMode>> Value);

        /// <summary>
        /// Получить имя платежного средства основной оплаты
        /// </summary>
        Result GetPayModeName(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить номер карты
        /// </summary>
        Result GetCardNum(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить идентификатор группы карт предоставивших основную оплату
        /// </summary>
        Result GetCardGroupId(IUpdatableValue<Id<CLocalCardsGroup>> Value);

        /// <summary>
        /// Получить имя группы карт предоставивших основную оплату
        /// </summary>
        Result GetCardGroupName(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить дополнительные данные окна карты
        /// </summary>
        Result GetCardAddInfo(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить дополнительные данные окна чека
        /// </summary>
        Result GetChequeAddInfo(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить количество покупок в коллекции чека
        /// </summary>
        uint
            GetChequePurchasesCount();

        /// <summary>
        /// Получить объект покупки в коллекции чека по индексу
        /// </summary>
        IGkGoodsReturnPurchaseData GetPurchase(uint Index);

        /// <summary>
        /// Получить количество платежей в коллекции чека
        /// </summary>
        uint
            GetChequePaymentsCount();

        /// <summary>
        /// Получить сумму использованных бонусов при продажах
        /// </summary>
        Result GetPayBonuses(IUpdatableValue<MeasureData<IBonus>> Value);

        /// <summary>
        /// Получить денежную сумму бонусов из суммы начисленных бонусов при продажах
        /// </summary>
        Result GetPayBonusSum(IUpdatableValue<MeasureData<ISum>> Value);

        // Получить флаг чека
        Result IsChequeFiscal(IUpdatableValue<bool> Value);

        // Получить флаг чека
        Result IsChequeCash(IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить базовую сумму Денег товаров
        /// </summary>
        Result GetChequeBaseSum(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить фактическую сумму Денег товаров
        /// </summary>
        Result GetChequeRealSum(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить скидку (надбавку) по суммам Денег товаров
        /// </summary>
        Result GetChequeDiscountSum(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить сумму платежей
        /// </summary>
        Result GetChequePaymentSum(IUpdatableValue<MeasureData<ISum>> CashSum, IUpdatableValue<MeasureData<ISum>> NonCashSum);

        /// <summary>
        /// Получить сумму сдачи
        /// </summary>
        Result GetChequeChangeSum(IUpdatableValue<MeasureData<ISum>> Value);

    }
}
