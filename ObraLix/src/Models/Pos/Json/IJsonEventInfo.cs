/*
 * Base of the event payload interfaces: Initialize fills the payload from raw event data and
 * returns it, and EventType names the kind.
 */
using System.Xml.Serialization;
using Catel.Data;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json
{
    public interface IJsonEventInfo
    {
        IJsonEventInfo Initialize(IJsonEventData JsonEventData);

        EventType EventType { get; }
    }
}
