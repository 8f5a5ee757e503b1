using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса подтверждения прерывания выдачи при достижении оставшейся суммы пут-на длязасчёта порогового скидочного предложения
    /// </summary>
    public interface IGkBreakedPumpingWithThresholdDiscountParams
    {
        // ИД покупки выборки топливозаправочной колонкой
        Id<CPurchase>
            GetPurchaseId();

        // Денежная сумма
        void GetMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

    }
}
