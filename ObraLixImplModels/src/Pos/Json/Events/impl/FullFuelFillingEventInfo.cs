/*
 * Converts full fuel-filling data into an event-info object. It holds typed tank, fuel, pump,
 * nozzle and pay-mode ids, filled and ordered volumes and sums, Bprice, card number, additional
 * text and nozzle states. Initialize returns a new object and leaves the receiver unchanged, or
 * returns UnknownEventInfo when the input is not full filling data.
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
    class FullFuelFillingEventInfo : IFullFuelFillingEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.FullFuelFillingEventInfo();
            var Instance = JsonEventData as IFullFuelFillingEventData;
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            NewInfo.TankId = new Id<CFuelTank>((uint)Instance.TankId);
            NewInfo.FuelId = new Id<CFuelKind>((uint)Instance.FuelId);
            NewInfo.PumpId = new Id<CPump>((uint)Instance.PumpId);
            NewInfo.NozzleId = new Id<CNozzle>((uint)Instance.NozzleId);
            NewInfo.FillVolume = Instance.FillVolume;
            NewInfo.OrderVolume = Instance.OrderVolume;
            // PayMode becomes a typed id like the others, so a raw pay mode of 1 gives an
            // Id<CPayMode> made from 1u.
            NewInfo.PayMode = new Id<CPayMode>((uint)Instance.PayMode);
            NewInfo.AdditionalInfo = Instance.AdditionalInfo;
            // FillSum, Bprice and OrderSum are each copied as given, and none is derived from the
            // volumes here.
            NewInfo.FillSum = Instance.FillSum;
            NewInfo.Bprice = Instance.Bprice;
            NewInfo.OrderSum = Instance.OrderSum;
            // CardNumber is passed through unchanged as a string.
            NewInfo.CardNumber = Instance.CardNumber;
            // Nozzle states are wrapped one per source entry, and the list is empty when the data
            // has none.
            NewInfo.NozzleState = new List<INozzleStateSubEventInfo>();
            if (Instance.NozzleState != null) {
                Instance.NozzleState.ForEach(t => NewInfo.NozzleState.Add(new NozzleStateSubEventInfo(t)));
            }
            return NewInfo;
        }
        public EventType EventType { get { return EventType.FullFuelFilling; } }
        public Id<CFuelTank> TankId { get; private set; }
        public Id<CFuelKind> FuelId { get; private set; }
        public Id<CPump> PumpId { get; private set; }
        public Id<CNozzle> NozzleId { get; private set; }
        public Id<CPayMode> PayMode { get; private set; }
        public double FillVolume { get; private set; }
        public double FillSum { get; private set; }
        public double Bprice { get; private set; }
        public double OrderVolume { get; private set; }
        public double OrderSum { get; private set; }
        public string CardNumber { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<INozzleStateSubEventInfo> NozzleState { get; private set; }
    }
}
