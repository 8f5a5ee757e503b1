/*
 * Converts exit-event data into an immutable event-info object tagged as a gas console exit,
 * keeping only Name and Version. Initialize acts as a factory: it never changes the instance it is
 * called on but returns a new object, or an UnknownEventInfo when the data is of another kind.
 */
using System;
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
    class ExitEventInfo : IExitEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.ExitEventInfo();
            var Instance = JsonEventData as IExitEventData;
            // A null argument also ends up here, because the as-cast yields null for it.
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            NewInfo.Name = Instance.Name;
            NewInfo.Version = Instance.Version;
            return NewInfo;
        }
        public EventType EventType { get { return EventType.GasConsoleExit; } }
        public string Name { get; private set; }
        public string Version { get; private set; }
    }
}
