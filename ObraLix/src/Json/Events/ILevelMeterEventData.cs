namespace ObraLix.Json.Events
{
    public interface ILevelMeterEventData : IJsonEventData
    {        
        /// <summary>
        /// Ид резервуара
        /// </summary>
        int? TankId{ get; }

        /// <summary>
        /// Ид нефтепродукта
        /// </summary>
        int? FuelId{ get; }

        /// <summary>
        /// Ид уровнемера
        /// </summary>
        int? LevelMeterId{ get; }

        /// <summary>
        /// Общий объем
        /// </summary>
        double? CommonVolume{ get; }

        /// <summary>
        /// Общий уровень
        /// </summary>
        double? CommonLevel{ get; }

        /// <summary>
        /// Плотность
        /// </summary>
        double? Density{ get; }

        /// <summary>
        /// Температура
        /// </summary>
        double? Temperature{ get; }

        /// <summary>
        /// Объем воды
        /// </summary>
        double? WaterVolume{ get; }

        /// <summary>
        /// Уровень воды
        /// </summary>
        double? WaterLevel{ get; }
    }
}
