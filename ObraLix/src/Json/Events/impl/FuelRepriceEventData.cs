using System;
using System.Collections.Generic;
using VelveTo.SalesManager.EventsJournal;
using mj = ObraLix.Json.Events;
using System.Runtime.Serialization;
using mjss = ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    /// Класс, используется для десеариализации JSON, для дальнейшей обработки. 
    /// Класс является оберткой для данных о событии.
    /// </summary>
    [DataContract]
    public class FuelRepriceEventData : IFuelRepriceEventData
    {         
        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.FuelReprice; } }                                                                               

        /// <summary>
        /// Номер приказа
        /// </summary>
        [DataMember(Name = "Number")]
        public String OrderNumber { get; set; }

        /// <summary>
        /// Дата приказа, 4-хзначный год
        /// </summary>
        [DataMember(Name = "iDate")]
        public String OrderDate { get; set; }

        /// <summary>
        /// Время смены цены.
        /// </summary>
        [DataMember(Name = "atTime")]
        public String AtTime { get; set; }
        
        /// <summary>
        /// Список цен. 
        /// </summary>
        [DataMember(Name = "Prices")]
        public List<mjss.FuelPriceStateSubEventData> FuelPrices { get; set; }
    }//FuelRepriceEventData
}
