using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IGoodsSaleEventData : IJsonEventData
    {
        /// <summary>
        /// Тип оплаты
        /// </summary>
        int PayMode{ get; }

        /// <summary>
        /// Полная сумма
        /// </summary>
        double CommonSum{ get; }

        /// <summary>
        /// Номер карты
        /// </summary>
        string CardNumber{ get; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        string AdditionalInfo{ get; }

        /// <summary>
        /// Товары
        /// </summary>
        List<GoodSaleSubEventData> Goods{ get; }
    }
}
