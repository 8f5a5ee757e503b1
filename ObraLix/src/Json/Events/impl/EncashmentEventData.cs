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
    public class EncashmentEventData : IEncashmentEventData
    {

        #region IEncashmentEventData Members

        /// <summary>
        ///  Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.Encashment; } }

        /// <summary>
        /// Номер ФР.
        /// </summary>
        [DataMember(Name = "FRID")]
        public Int32 FiscalRegId { get; set; }

        /// <summary>
        /// Номер документа.
        /// </summary>
        [DataMember(Name = "DocNum")]
        public Int32 DocumentNumber { get; set; }

        /// <summary>
        /// Сумма.
        /// </summary>
        [DataMember(Name = "SumDec")]
        public Double EncashmentSum { get; set; }

        /// <summary>
        /// Номер.
        /// </summary>
        [DataMember(Name = "Number")]
        public String Number { get; set; }

        /// <summary>
        /// Дополнительная информация.
        /// </summary>
        [DataMember(Name = "AddInfo")]
        public String AdditionalInfo { get; set; }

        /// <summary>
        /// Состояния фискалов.
        /// </summary>
        [DataMember(Name = "Fiscals")]
        public List<FiscalRegStateSubEventData> FiscalRegState { get; set; }


        #endregion

    }//EncashmentEventData
}//namespace ObraLix.Json.Events.impl
