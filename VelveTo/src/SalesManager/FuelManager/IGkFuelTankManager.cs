using CoreCli;

using CoreCs.BaseTypes;

using VelveTo.Common;

namespace VelveTo.SalesManager.FuelManager {
    
    /// <summary>
    /// Интерфейс доступа к данным по резервуарам на АЗК
    /// </summary>
    public interface IGkFuelTankManager : IGkManager {

        /// <summary>
        /// Получить количество резервуаров
        /// </summary>
        uint GetFuelTanksCount();

        /// <summary>
        /// Получить резервуар по идентификатору резервуара
        /// </summary>
        IGkFuelTank GetFuelTank(Id<CFuelTank> TankId);

        /// <summary>
        /// Получить резервуар по индексу в списке резервуаров
        /// </summary>
        /// <param name="Index">индекс в интервале 0..(GetFuelTanksCount()-1)</param>
        IGkFuelTank GetFuelTank(uint Index);

        /// <summary>
        /// Обновить фактическое значение уровня резервуара
        /// </summary>
        /// <param name="FuelLevel">уровень в метрах</param>
        Result ChangeTankActualFuelLevel(Id<CFuelTank> TankId, double FuelLevel);

        /// <summary>
        /// Обновить фактическое значение объема резервуара
        /// </summary>
        /// <param name="FuelVolume">объем в литрах</param>
        Result ChangeTankActualFuelVolume(Id<CFuelTank> TankId, double FuelVolume);

        /// <summary>
        /// Обновить фактическое значение плотности резервуара
        /// </summary>
        /// <param name="Density">плотность в кг/м3</param>
        Result ChangeTankActualDensity(Id<CFuelTank> TankId, double Density);

        /// <summary>
        /// Обновить фактическое значение температуры резервуара
        /// </summary>
        /// <param name="Temperature">температура в градусах Цельсия</param>
        Result ChangeTankActualTemperature(Id<CFuelTank> TankId, double Temperature);
    }
}
