/*
 * Read-only model of one journal entry: its type, time, work place and operator, the raw JSON
 * content, and the parsed IJsonEventInfo that matches that content.
 */
using System;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Models.Pos.Json;

namespace ObraLix.Models.Pos.EventsJournal
{
    public interface IEventInfo : IModel
    {
        IJsonEventInfo JsonEventInfo { get; }
        EventType EventType { get; }
        DateTime EventTime { get; }
        Id<CWorkPlace> WorkPlace { get; }
        string OperatorName { get; }
        string JsonContent { get; }
    }
}
