using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IFuelPriceCorrectionEventData : IJsonEventData
    {        
        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment{ get; }

        /// <summary>
        /// Номер заказа
        /// </summary>
        string OrderNumber{ get; }

        /// <summary>
        /// Дата заказа
        /// </summary>
        string OrderDate{ get; }

        List<FuelPriceStateSubEventData> NewFuelPrice{ get; }
    }
}
