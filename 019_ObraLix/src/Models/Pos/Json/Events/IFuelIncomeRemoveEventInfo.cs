using ObraLix.Json.Events;
using ObraLix.Json.SubEvents.impl;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.SubEvents;
using VelveTo.SalesManager.EventsJournal;
using CoreCs.BaseTypes;
using ObraLix.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    public interface IFuelIncomeRemoveEventInfo
    {
    }
}
