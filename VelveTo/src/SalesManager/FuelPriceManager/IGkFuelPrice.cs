using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using LibCoreCli;

namespace VelveTo.SalesManager.FuelPriceManager {

    /// <summary>
    /// Интерфейс доступа к цене на топливо
    /// </summary>
    public interface IGkFuelPrice {
        /// <summary>
        /// Получить ссылку на топливо
        /// </summary>
        Id<CFuelKind> GetFuelKindId();

        /// <summary>
        /// Получить цену наличный расчёт
        /// </summary>
        void GetPriceCash(IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Получить цену безналичный расчёт
        /// </summary>
        void GetPriceNonCash(IUpdatableValue<MeasureData<IPrice>> Value);


        /// <summary>
        /// Получить старую цену наличный расчёт
        /// </summary>
        void GetOldPriceCash(IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Получить старую цену безналичный расчёт
        /// </summary>
        void GetOldPriceNonCash(IUpdatableValue<MeasureData<IPrice>> Value);
    }
}
