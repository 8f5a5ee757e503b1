/*
 * Holds the name and version strings recorded when a program start event is journaled; both are
 * serialized, EventType is not.
 */
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class ProgramStartEventData : IProgramStartEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.ProgramStart; } }
        [DataMember(Name = "Name")]
        public string Name { get; set; }
        [DataMember(Name = "Version")]
        public string Version { get; set; }
    }
}
