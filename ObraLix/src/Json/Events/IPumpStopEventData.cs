using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IPumpStopEventData : IJsonEventData
    {
        /// <summary>
        /// Номер корзины
        /// </summary>
        int? Basket{ get; }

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
        /// Код останова
        /// </summary>
        int? StopCode{ get; }

        /// <summary>
        /// Выданный объем
        /// </summary>
        double? FillVolume{ get; }

        /// <summary>
        /// Выданная сумма
        /// </summary>
        double? FillSum{ get; }

        /// <summary>
        /// Цена заказа
        /// </summary>
        double? OrderPrice{ get; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        string AdditionalInfo{ get; }

        /// <summary>
        /// Состояние рукавов ТРК
        /// </summary>
        List<NozzleStateSubEventData> Nozzles{ get; }
    }       
}
