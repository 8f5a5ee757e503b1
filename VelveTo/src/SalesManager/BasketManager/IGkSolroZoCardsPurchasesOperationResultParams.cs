using System;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса результата выполнения покупок по карте ГАЗПРОМкарт
    /// </summary>
    public interface IGkSolroZoCardsPurchasesOperationResultParams
    {
        // Номер карты
        Result GetCardNumber(IUpdatableValue<string> Value);

        // Тип карты
        Result GetCardType(IUpdatableValue<TSolroZoCardsTypes?> Value);

        // Код ошибки операции
        Result GetResult(IUpdatableValue<Result?> Value);

        // Сообщение от внешней Системы
        Result GetReplyText(IUpdatableValue<string> Value);

        // Количество покупок
        uint
            GetPurchasesCount();

        // Получить вид топлива покупки:
        // -- Индекс покупки
        Id<CFuelKind>
            GetFuelKindId(uint Index);

        // Получить артикул товара покупки:
        // -- Индекс покупки
        Id<CGoods>
            GetArticle(uint Index);

        // Получить количество покупки:
        // -- Индекс покупки
        void GetQuantity(uint Index, IUpdatableValue<MeasureData<IQuantity>> Value);

        // Получить цену за единицу покупки:
        // -- Индекс покупки
        void GetBPrice(uint Index, IUpdatableValue<MeasureData<IPrice>> Value);

        // Получить денежную сумму покупки:
        // -- Индекс покупки
        void GetSaleSum(uint Index, IUpdatableValue<MeasureData<ISum>> Value);

        // Получить сумму оплаты бонусами покупки:
        // -- Индекс покупки
        void GetBonusCount(uint Index, IUpdatableValue<MeasureData<ISum>> Value);

        // Получить сумму добавляемых бонусами покупки:
        // -- Индекс покупки
        void GetBonusCountAdd(uint Index, IUpdatableValue<MeasureData<ISum>> Value);

        // Получить сумму списываемых бонусами покупки:
        // -- Индекс покупки
        void GetBonusCountSub(uint Index, IUpdatableValue<MeasureData<ISum>> Value);

        // Получить количество частей скидки покупки:
        // -- Индекс покупки
        uint
            GetDiscountsCount(uint Index);

        // Получить процентное значение части скидки покупки:
        // -- Индекс покупки
        // -- Индекс части
        void GetPercentValue(uint Index, uint DiscountIndex, IUpdatableValue<MeasureData<IDiscount>> Value);

        // Получить денежное значение части скидки покупки:
        // -- Индекс покупки
        // -- Индекс части
        void GetMoneyValue(uint Index, uint DiscountIndex, IUpdatableValue<MeasureData<ISum>> Value);

    }
}
