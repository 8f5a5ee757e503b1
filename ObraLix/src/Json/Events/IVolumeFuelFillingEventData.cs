using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IVolumeFuelFillingEventData : IJsonEventData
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
        /// Ид рукава
        /// </summary>
        int? NozzleId{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int? PayMode{ get; }

        /// <summary>
        /// Налитый объем
        /// </summary>
        double? FillVolume{ get; }

        /// <summary>
        /// Налитая сумма
        /// </summary>
        double? FillSum{ get; }

        /// <summary>
        /// Безналичная цена литра
        /// </summary>
        double? Bprice{ get; }

        /// <summary>
        /// Заказанный объем
        /// </summary>
        double? OrderVolume{ get; }

        /// <summary>
        /// Номер карты
        /// </summary>
        string CardNumber{ get; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        string AdditionalInfo{ get; }

        /// <summary>
        /// Состояние рукавов
        /// </summary>
        List<NozzleStateSubEventData> Nozzles{ get; }
    }
}
