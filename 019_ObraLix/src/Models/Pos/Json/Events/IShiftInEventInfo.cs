using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Json.Events.impl;
using ObraLix.Models.Pos.Json;

namespace ObraLix.Models.Pos.Json.Events
{
    public interface IShiftInEventInfo
    {
    }
}
