/*
 * Holds the payload written when nozzle bindings change: a free-text comment under Cmnt and a list
 * of nozzle states under Nozzles.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class NozzleBindingsChangedEventData : INozzleBindingsChangedEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.NozzleBindingsChanged; } }
        [DataMember(Name = "Cmnt")]
        public string Comment { get; set; }
        /// <summary>
        /// Null if the Nozzles key is absent.
        /// </summary>
        [DataMember(Name = "Nozzles")]
        public List<NozzleStateSubEventData> Nozzles { get; set; }
    }
}
