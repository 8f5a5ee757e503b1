/*
 * Builds event-journal entries as EventInfo models, either from separate field values or by
 * copying the fields of an IGkEventInfo. Each built entry parses its JSON content with the given
 * parser when it is constructed.
 */
namespace ObraLixImpl.Models.Pos.EventsJournal.factories
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using CoreCs.BaseTypes;

    using VelveTo.SalesManager.EventsJournal;
    using ObraLix.Json.Common;
    using ObraLix.Models.Pos.EventsJournal;
    using ObraLix.Models.Pos.EventsJournal.factories;
    using ObraLixImpl.Models.Pos.EventsJournal.impl;

    [ExcludeFromCodeCoverage]
    public class EventInfoFactory : IEventInfoFactory
    {
        public IEventInfo Create(EventType EventType, DateTime EventTime, Id<CWorkPlace> WorkPlace, String OperatorName, String JsonContent, IJsonParser JsonParser)
        {
            return new EventInfo(EventType, EventTime, WorkPlace, OperatorName, JsonContent, JsonParser);
        }

        /// <summary>
        /// Reads each field through the IGkEventInfo getters and delegates to the first overload,
        /// so both paths construct EventInfo the same way.
        /// </summary>
        public IEventInfo Create(IGkEventInfo EventInfo, IJsonParser JsonParser)
        {
            return Create(EventInfo.GetEventType(), EventInfo.GetEventTime(), EventInfo.GetWorkPlace(), EventInfo.GetOperatorName(), EventInfo.GetJsonContent(), JsonParser);
        }
    }
}
