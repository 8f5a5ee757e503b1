using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IFuelTestEventData : IJsonEventData
    {
        /// <summary>
        /// Ид резервуара
        /// </summary>
        int TankId{ get; }

        /// <summary>
        /// Ид нефтепродукта
        /// </summary>
        int FuelId{ get; }

        /// <summary>
        /// Ид ТРК
        /// </summary>
        int PumpId{ get; }

        /// <summary>
        /// Ид рукава
        /// </summary>
        int NozzleId{ get; }

        /// <summary>
        /// Объем выдачи
        /// </summary>
        double FillVolume{ get; }

        /// <summary>
        /// Объем заказа
        /// </summary>
        double OrderVolume{ get; }

        /// <summary>
        /// Разница
        /// </summary>
        double Delta{ get; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        string AdditionalInfo{ get; }

        /// <summary>
        /// Состояние рукава
        /// </summary>
        List<NozzleStateSubEventData> NozzleState{ get; }
    }
}
