/*
 * Converts a nozzle state correction record into a typed event info, wrapping each reported nozzle
 * state in a NozzleStateSubEventInfo; a record of any other type gives an UnknownEventInfo.
 */
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;
using System.Collections.Generic;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    /// <summary>
    /// Maps a nozzle state correction record; other data types yield an UnknownEventInfo.
    /// </summary>
    internal class NozzleStateCorrectionEventInfo : INozzleStateCorrectionEventInfo
    {
        /// <summary>
        /// Fills and returns a fresh instance while the receiver's own properties stay unset, so
        /// callers must use the returned object.
        /// </summary>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            NozzleStateCorrectionEventInfo eventInfo = new NozzleStateCorrectionEventInfo();

            INozzleStateCorrectionEventData eventData = JsonEventData as INozzleStateCorrectionEventData;
            // The as-cast yields null both for a null argument and for another event data type,
            // and both cases end as UnknownEventInfo.
            if (eventData == null)
                return new UnknownEventInfo();

            eventInfo.Comment = eventData.Comment;

            // Always allocated, so a missing NozzleState array gives an empty list rather than
            // null.
            eventInfo.NozzleState = new List<ObraLix.Models.Pos.Json.SubEvents.INozzleStateSubEventInfo>();

            if (eventData.NozzleState != null)
                eventData.NozzleState.ForEach(t => eventInfo.NozzleState.Add(new NozzleStateSubEventInfo(t)));

            return eventInfo;
        }

        public EventType EventType
        {
            get
            {
                // Fixed tag that does not depend on the record's content.
                return EventType.NozzleStateCorrection;
            }
        }

        public string Comment { get; private set; }

        public List<ObraLix.Models.Pos.Json.SubEvents.INozzleStateSubEventInfo> NozzleState { get; private set; }

    }
}
