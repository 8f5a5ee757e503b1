using System;
using ObraLix.Json.SubEvents.impl;

using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    ///  Событие ответа на запрос подтверждения.
    /// </summary>
    [DataContract]
    public class ConfirmationEventData : IConfirmationEventData
    {

        #region IConfirmationEventData Members

        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.ConfirmationSet; } }

        /// <summary>
        /// Код вопроса
        /// </summary>
        [DataMember(Name = "Code")]
        public Int32 Code { get; set; }

        /// <summary>
        /// Ответ
        /// </summary>
        [DataMember(Name = "Answer")]       
        public Int32 Answer { get; set; }

        /// <summary>
        /// Текст вопроса
        /// </summary>
        [DataMember(Name = "Text")]
        public String Text { get; set; }

        #endregion
    }//ConfirmationEventData
}//namespace ObraLix.Json.Events.impl
