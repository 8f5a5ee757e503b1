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
    public class GoodsRepriceEventData : IGoodsRepriceEventData
    {
        /// <summary>
        ///  Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.RepriceGoods; } }

        /// <summary>
        /// Ид серверного документа.
        /// </summary>
        [DataMember(Name = "SrvID")]        
        public Int32 ServerDocumentId { get; set; }

        /// <summary>
        /// Номер накладной
        /// </summary>
        [DataMember(Name = "Number")]     
        public String InvoiceNumber { get; set; }

        /// <summary>
        /// Дата накладной, 4-хзначный год
        /// </summary>
        [DataMember(Name = "iDate")] 
        public String InvoiceDate { get; set; }

        /// <summary>
        ///  Детали :)
        /// </summary>
        [DataMember(Name = "Detail")]        
        public String Detail { get; set; }

        /// <summary>
        /// Перечень товаров.
        /// </summary>
        [DataMember(Name = "Rows")]
        public List<GoodRepriceSubEventData> Goods { get; set; }
    }
}
