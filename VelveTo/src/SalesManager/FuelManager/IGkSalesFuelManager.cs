namespace VelveTo.SalesManager.FuelManager {
    /// <summary>
    /// Интерфейс доступа к объектам приложения "Продажа топлива"
    /// </summary>
    public interface IGkSalesFuelManager {
        /// <summary>
        /// Получить менеджер ТРК
        /// </summary>
        IGkFuelPumpManager GetFuelPumpManager();

        /// <summary>
        /// Получить менеджер резервуаров
        /// </summary>
        IGkFuelTankManager GetFuelTankManager();

        /// <summary>
        /// Получить менеджер видов топлива
        /// </summary>
        IGkFuelKindManager GetFuelKindManager();
    }
}
