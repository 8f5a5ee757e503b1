/*
 * Marks a shift-in event with no data members; only its dbevent_ET_USI kind identifies it.
 */
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class ShiftInEventData : IShiftInEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.dbevent_ET_USI; } }
    }
}
