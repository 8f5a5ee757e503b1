namespace ObraLix.Json.SubEvents
{
    public interface ITankStateSubEventData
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
        /// Ид состояния блокировки
        /// </summary>
        int? Lock{ get; }

        double? Volume{ get; }

        double? Level{ get; }

        double? Density{ get; }

        double? Temperature{ get; }

        double? WaterVolume{ get; }

        double? WaterLevel{ get; }
    }
}
