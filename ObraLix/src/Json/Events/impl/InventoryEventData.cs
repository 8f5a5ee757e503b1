using System;
using System.Collections.Generic;
using ObraLix.Json.SubEvents.impl;

using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    /// Класс, используется для десеариализации JSON, для дальнейшей обработки. 
    /// Класс является оберткой для данных о событии.
    /// </summary>
    [DataContract]
    public class InventoryEventData : IInventoryEventData
    {
        #region IInventoryEventData Members

        /// <summary>
        /// Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.InventoryGoods; } }

        /// <summary>
        /// Номер акта
        /// </summary>
        [DataMember(Name = "Number")]
        public String InventoryActNumber { get; set; }

        /// <summary>
        /// Дата акта, 4-хзначный год
        /// </summary>
        [DataMember(Name = "iDate")]
        public String InventoryActDate { get; set; }

        /// <summary>
        /// Детали
        /// </summary>
        [DataMember(Name = "Detail")]
        public String Detail { get; set; }

        /// <summary>
        /// Перечень товаров
        /// </summary>
        [DataMember(Name = "Rows")]
        public List<GoodInventorySubEventData> Goods { get; set; }

        #endregion

    }//InventoryEventData
}
