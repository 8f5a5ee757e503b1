using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IFullFuelFillingEventData : IJsonEventData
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
        /// Номер рукава
        /// </summary>
        int NozzleId{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int PayMode{ get; }

        /// <summary>
        /// Налитый объем
        /// </summary>
        double FillVolume{ get; }

        /// <summary>
        /// Налитая сумма
        /// </summary>
        double FillSum{ get; }

        /// <summary>
        /// Безналичная цена литра
        /// </summary>
        double Bprice{ get; }

        /// <summary>
        /// Заказанный объем
        /// </summary>
        double OrderVolume{ get; }

        /// <summary>
        /// Заказанная сумма
        /// </summary>
        double OrderSum{ get; }

        /// <summary>
        /// Номер карты
        /// </summary>
        string CardNumber{ get; }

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
