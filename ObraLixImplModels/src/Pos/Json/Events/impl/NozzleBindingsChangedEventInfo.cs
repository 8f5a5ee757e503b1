/*
 * Builds the event that reports changed nozzle bindings. It copies the comment text and wraps each
 * nozzle state in its own sub-event object. Initialize returns a new instance, or an
 * UnknownEventInfo for null or foreign data.
 */
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;
using System.Collections.Generic;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    internal class NozzleBindingsChangedEventInfo : INozzleBindingsChangedEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            NozzleBindingsChangedEventInfo eventInfo = new NozzleBindingsChangedEventInfo();

            INozzleBindingsChangedEventData eventData = JsonEventData as INozzleBindingsChangedEventData;
            // Null input and data of another event type both produce an UnknownEventInfo.
            if (eventData == null)
                return new UnknownEventInfo();

                        eventInfo.Comment = eventData.Comment;

            // Nozzles is never left null: it is empty when the source list is missing.
            eventInfo.Nozzles = new List<ObraLix.Models.Pos.Json.SubEvents.INozzleStateSubEventInfo>();

            // Each nozzle state becomes one sub-event object, in source order.
            if (eventData.Nozzles != null)
                eventData.Nozzles.ForEach(t => eventInfo.Nozzles.Add(new NozzleStateSubEventInfo(t)));

            return eventInfo;
        }

        public EventType EventType
        {
            get
            {
                return EventType.NozzleBindingsChanged;
            }
        }

        public string Comment { get; private set; }

        public List<ObraLix.Models.Pos.Json.SubEvents.INozzleStateSubEventInfo> Nozzles { get; private set; }

    }
}
