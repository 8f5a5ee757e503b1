using System;
using System.Collections.Generic;
using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;
using mj = ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    /// Класс, используется для десеариализации JSON, для дальнейшей обработки. 
    /// Класс является оберткой для данных о событии.
    /// </summary>
    [DataContract]
    public class FuelPriceCorrectionEventData : IFuelPriceCorrectionEventData
    {
        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.FuelPriceСorrection; } }

        /// <summary>
        /// Комментарий причины корректировки цен
        /// </summary>
        [DataMember(Name = "Cmnt")]
        public String Comment { get; set; }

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
        /// Список цен. Для одного вида цены указывается её измерение.
        /// </summary>
        [DataMember(Name = "NewPrice")]
        public List<mj.FuelPriceStateSubEventData> NewFuelPrice { get; set; }
        
    }//FuelPriceCorrectionEventData
}
