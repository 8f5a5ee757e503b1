/*
 * Builds IEventInfo journal entries, either from separate fields or from an IGkEventInfo; the
 * given IJsonParser interprets each entry's JSON content.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Common;

namespace ObraLix.Models.Pos.EventsJournal.factories
{
    public interface IEventInfoFactory
    {
        IEventInfo Create(EventType EventType, DateTime EventTime, Id<CWorkPlace> WorkPlace,
            string OperatorName, string JsonContent, IJsonParser JsonParser);

        IEventInfo Create(IGkEventInfo EventInfo, IJsonParser JsonParser);
    }
}
