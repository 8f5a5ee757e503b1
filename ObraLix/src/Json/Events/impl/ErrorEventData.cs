using System;
using ObraLix.Json.SubEvents.impl;

using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;
using CoreCli.Log;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    ///  Событие ошибки.
    /// </summary>
    [DataContract]
    public class ErrorEventData : IErrorEventData
    {

        #region IErrorEventData Members

        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.dbevent_ET_ER; } }

        /// <summary>
        /// Код ошибки.
        /// </summary>
        [DataMember(Name = "Code")]
        public Int32 Code { get; set; }

        /// <summary>
        /// Текст ошибки.
        /// </summary>
        [DataMember(Name = "Text")]        
        public String Text { get; set; }

        #endregion
    }//ErrorEventData
}//namespace ObraLix.Json.Events.impl
