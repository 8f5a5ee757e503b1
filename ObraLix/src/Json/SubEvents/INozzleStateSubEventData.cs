namespace ObraLix.Json.SubEvents
{
    public interface INozzleStateSubEventData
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
        /// Ид ТРК
        /// </summary>
        int? PumpId{ get; }

        /// <summary>
        /// Номер рукава
        /// </summary>
        int? NozzleId{ get; }

        /// <summary>
        /// Ид статуса рукава
        /// </summary>
        int? Lock{ get; }

        /// <summary>
        /// Показания электросчетчика
        /// </summary>
        double? Ecounter{ get; }

        /// <summary>
        /// Офсет показаний электросчетчика
        /// </summary>
        double? Delta{ get; }
    }
}
