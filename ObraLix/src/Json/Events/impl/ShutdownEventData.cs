/*
 * Marks a shutdown event; it has no data members, so nothing beyond its kind is serialized.
 */
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class ShutdownEventData : IShutdownEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.Shutdown; } }
    }
}
