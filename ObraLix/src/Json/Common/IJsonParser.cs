/*
 * Turns an event's JSON text, given its event type, into a typed IJsonEventInfo.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Models.Pos.Json;

namespace ObraLix.Json.Common
{
    public interface IJsonParser
    {
        IJsonEventInfo Parse(string JsonString, EventType EventType);
    }
}
