using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры покупки возврата товаров
    /// </summary>
    public interface IGkGoodsReturnPurchaseData
    {
        /// <summary>
        /// Получить идентификатор покупки
        /// </summary>
        Id<CPurchase>
            GetId();

        /// <summary>
        /// Получить идентификатор товара
        /// </summary>
        Result GetGoodsId(IUpdatableValue<Id<CGoods>> Value);

        /// <summary>
        /// Получить наименование товара
        /// </summary>
        Result GetGoodsName(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить идентификатор отдела
        /// </summary>
        Result GetDepartmentId(IUpdatableValue<Id<CDepartment>> Value);

        /// <summary>
        /// Получить наименование отдела
        /// </summary>
        Result GetDepartmentName(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить количество покупки
        /// </summary>
        Result GetOrderredAmount(IUpdatableValue<MeasureData<IQuantity>> Value);

        /// <summary>
        /// Получить возвращаемое количество товара
        /// </summary>
        Result GetReturnAmount(IUpdatableValue<MeasureData<IQuantity>> Value);

        /// <summary>
        /// Получить базовую цену товара
        /// </summary>
        Result GetBasePrice(IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Получить фактическую цену товара
        /// </summary>
        Result GetRealPrice(IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Получить базовую сумму Денег покупки
        /// </summary>
        Result GetOrderredBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить фактическую сумму Денег покупки
        /// </summary>
        Result GetOrderredRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить базовую сумму Денег возвращаемого товара
        /// </summary>
        Result GetReturnBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить фактическую сумму Денег возвращаемого товара
        /// </summary>
        Result GetReturnRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить базовую сумму Денег возвращаемого товара с учетом предыдущих возвратов
        /// </summary>
        Result GetTotalBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить фактическую сумму Денег возвращаемого товара с учетом предыдущих возвратов
        /// </summary>
        Result GetTotalRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить ожидаемое количество покупки
        /// </summary>
        Result GetExpectedOrderAmount(IUpdatableValue<MeasureData<IQuantity>> Value);

        /// <summary>
        /// Получить значение ожидаемого количество покупки
        /// </summary>
        Result GetExpectedOrderAmountValue(IUpdatableValue<MeasureData<IQuantity>> Value);

        /// <summary>
        /// Получить минимальное значение ожидаемого количество покупки
        /// </summary>
        Result GetExpectedOrderAmountRangeMinValue(IUpdatableValue<MeasureData<IQuantity>> Value);

        /// <summary>
        /// Получить максимальное значение ожидаемого количество покупки
        /// </summary>
        Result GetExpectedOrderAmountRangeMaxValue(IUpdatableValue<MeasureData<IQuantity>> Value);

        /// <summary>
        /// Получить предыдущее возвращаемое количество покупки
        /// </summary>
        Result GetPrevReturnedAmount(IUpdatableValue<MeasureData<IQuantity>> Value);

        /// <summary>
        /// Проверить возможность увеличения возвращеаемого количества товара
        /// </summary>
        Result CanIncrementGoodsAmount(IUpdatableValue<Result> Value);

        /// <summary>
        /// Проверить возможность уменьшения возвращеаемого количества товара
        /// </summary>
        Result CanDecrementGoodsAmount(IUpdatableValue<Result> Value);
    }
}
