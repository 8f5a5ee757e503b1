using System.Collections.Generic;
using VelveTo.SalesManager.EventsJournal;
using CoreCs.BaseTypes;
using ObraLix.Json.Events;
using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    public interface IShiftOutEventInfo
    {
    }
}
