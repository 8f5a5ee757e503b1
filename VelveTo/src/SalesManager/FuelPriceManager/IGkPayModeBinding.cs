using CoreCs.BaseTypes;

using CoreCli;

using LibCoreCli;

namespace VelveTo.SalesManager.FuelPriceManager {
    /// <summary>
    /// Интерфейс доступа к привязке по типу оплаты
    /// </summary>
    public interface IGkPayModeBinding {
        /// <summary>
        /// Получить идентификатор типа оплаты
        /// </summary>
        Id<CPayMode> GetPayModeId();

        /// <summary>
        /// Получить количество цен
        /// </summary>
        uint GetFuelPricesCount();

        /// <summary>
        /// Получить значение свойства привязки по типу оплаты "Требуется цена Наличные"
        /// </summary>
        Result IsNeedPriceCash(IUpdatableValue<bool?> Value);
        
        /// <summary>
        /// Получить значение свойства привязки по типу оплаты "Требуется цена Безналичные"
        /// </summary>
        Result IsNeedPriceNonCash(IUpdatableValue<bool?> Value);
        
        /// <summary>
        /// Получить цены на все типы топлива по индексу в списке
        /// </summary>
        /// <param name="Index">индекс в интервале 0... (GetFuelPricesCount()-1)</param>
        IGkFuelPrice GetFuelPriceByIndex(uint Index);

        /// <summary>
        /// Получить цену на топливо по типу топлива
        /// </summary>
        /// <param name="FuelKind">вид топлива</param>
        IGkFuelPrice GetFuelPriceById(Id<CFuelKind> FuelKind);
    }
}
