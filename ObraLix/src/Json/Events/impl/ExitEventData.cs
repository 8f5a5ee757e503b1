using System;
using ObraLix.Json.SubEvents.impl;

using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    ///  Событие выхода из системы.
    /// </summary>
    [DataContract]
    public class ExitEventData : IExitEventData
    {   
        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.GasConsoleExit; } }

        /// <summary>
        ///  Название.
        /// </summary>
        [DataMember(Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Версия.
        /// </summary>
        [DataMember(Name = "Version")]
        public string Version { get; set; }        
    }//ExitEventData
}//namespace ObraLix.Json.Events.impl
