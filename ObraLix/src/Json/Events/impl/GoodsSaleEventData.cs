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
    public class GoodsSaleEventData : IGoodsSaleEventData
    {

        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.GoodsSale; } }

        /// <summary>
        /// Ид способа проведения платежа.
        /// </summary>
        [DataMember(Name = "PMID")]
        public Int32 PayMode { get; set; }

    
        /// <summary>
        /// Общая сумма продажи.
        /// </summary>
        [DataMember(Name = "Sum")]
        public Double CommonSum { get; set; }

        /// <summary>
        /// Номер карты.
        /// </summary>
        [DataMember(Name = "Card")]
        public String CardNumber { get; set; }

        /// <summary>
        /// Дополнительная информация.
        /// </summary>
        [DataMember(Name = "AddInfo")]
        public String AdditionalInfo { get; set; }

        /// <summary>
        /// Перечень проданного товара.
        /// </summary>
        [DataMember(Name = "GoodsSale")]
        public List<GoodSaleSubEventData> Goods { get; set; }

    }//GoodsSaleEventData
}
