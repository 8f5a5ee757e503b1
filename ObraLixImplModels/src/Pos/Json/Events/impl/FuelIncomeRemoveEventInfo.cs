/*
 * Recognises fuel-income removal data and produces an event-info object for it that carries no
 * fields of its own, only the EventType.
 */
using ObraLix.Json.Events;
using ObraLix.Json.SubEvents.impl;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using VelveTo.SalesManager.EventsJournal;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;
using CoreCs.BaseTypes;
using ObraLix.Json.SubEvents;



namespace ObraLixImpl.Models.Pos.Json.Events.impl {
    class FuelIncomeRemoveEventInfo : IFuelIncomeRemoveEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.FuelIncomeRemoveEventInfo();
            var Instance = JsonEventData as IFuelIncomeRemoveEventData;
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            // Nothing from the data is copied, and the type check alone decides between this empty
            // object and UnknownEventInfo.
            return NewInfo;
        }
        public EventType EventType { get { return EventType.dbevent_ET_IFD; } }
    }
}
