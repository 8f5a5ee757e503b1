using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IFuelRepriceEventData : IJsonEventData
    {
        /// <summary>
        /// Номер заказа
        /// </summary>
        string OrderNumber{ get; }

        /// <summary>
        /// Дата заказа
        /// </summary>
        string OrderDate{ get; }

        /// <summary>
        /// Время действия заказа
        /// </summary>
        string AtTime{ get; }

        List<FuelPriceStateSubEventData> FuelPrices{ get; }
    }
}
