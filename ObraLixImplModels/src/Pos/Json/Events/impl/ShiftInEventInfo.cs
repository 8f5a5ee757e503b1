/*
 * Represents a shift-in event that carries no payload: Initialize only checks the data type, then
 * returns an empty new instance, or an UnknownEventInfo for any other data.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Json.Events.impl;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    internal class ShiftInEventInfo : IShiftInEventInfo
    {
        public EventType EventType
        {
            get { return EventType.dbevent_ET_USI; }
        }

        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new ShiftInEventInfo();
            var e = JsonEventData as IShiftInEventData;
            if (e == null) return new UnknownEventInfo();
            return eventInfo;
        }
    }
}
