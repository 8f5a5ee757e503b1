/*
 * Maps fuel test data into an event-info object with typed tank, fuel, pump and nozzle ids, the
 * filled and ordered volumes, a Delta figure, free text and nozzle-state entries. Initialize
 * builds a new instance, or returns UnknownEventInfo for data of another type.
 */
using System.Collections.Generic;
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
    class FuelTestEventInfo : IFuelTestEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.FuelTestEventInfo();
            var Instance = JsonEventData as IFuelTestEventData;
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            NewInfo.TankId = new Id<CFuelTank>((uint)Instance.TankId);
            NewInfo.FuelId = new Id<CFuelKind>((uint)Instance.FuelId);
            // Unlike the filling-correction mapping, this one takes the pump id from the data's
            // PumpId field.
            NewInfo.PumpId = new Id<CPump>((uint)Instance.PumpId);
            NewInfo.NozzleId = new Id<CNozzle>((uint)Instance.NozzleId);
            NewInfo.FillVolume = Instance.FillVolume;
            NewInfo.OrderVolume = Instance.OrderVolume;
            // Delta is copied from the data rather than computed from FillVolume and OrderVolume,
            // so it need not equal their difference.
            NewInfo.Delta = Instance.Delta;
            NewInfo.AdditionalInfo = Instance.AdditionalInfo;
            // NozzleState is non-null after Initialize, and a null source gives an empty list.
            NewInfo.NozzleState = new List<INozzleStateSubEventInfo>();
            if (Instance.NozzleState != null) {
                Instance.NozzleState.ForEach(t => NewInfo.NozzleState.Add(new NozzleStateSubEventInfo(t)));
            }
            return NewInfo;
        }
        public EventType EventType { get { return EventType.FuelTest; } }
        public Id<CFuelTank> TankId { get; private set; }
        public Id<CFuelKind> FuelId { get; private set; }
        public Id<CPump> PumpId { get; private set; }
        public Id<CNozzle> NozzleId { get; private set; }
        public double FillVolume { get; private set; }
        public double OrderVolume { get; private set; }
        public double Delta { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<INozzleStateSubEventInfo> NozzleState { get; private set; }
    }
}
