/*
 * Maps fuel-filling correction data onto an event-info object whose raw numeric identifiers become
 * typed Id values. Initialize builds and returns a fresh instance and leaves its receiver
 * untouched. It falls back to UnknownEventInfo when the input does not implement the correction
 * data interface.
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
    class FuelFillingСorrectionEventInfo : IFuelFillingСorrectionEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.FuelFillingСorrectionEventInfo();
            var Instance = JsonEventData as IFuelFillingСorrectionEventData;
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            // Each raw number is cast to uint before wrapping, so a tank number of 7 becomes an
            // Id<CFuelTank> made from 7u; no range check is done here.
            NewInfo.TankId = new Id<CFuelTank>((uint)Instance.TankId);
            NewInfo.FuelId = new Id<CFuelKind>((uint)Instance.FuelId);
            // The data's PostId, not a field named PumpId, supplies the pump identifier.
            NewInfo.PumpId = new Id<CPump>((uint)Instance.PostId);
            NewInfo.NozzleId = new Id<CNozzle>((uint)Instance.NozzleId);
            NewInfo.PayMode = new Id<CPayMode>((uint)Instance.PayMode);
            // Volume, sum and Bprice are copied as raw doubles, and none of them is derived from
            // the others here.
            NewInfo.FillVolume = Instance.FillVolume;
            NewInfo.FillSum = Instance.FillSum;
            NewInfo.Bprice = Instance.Bprice;
            return NewInfo;
        }
        public EventType EventType { get { return EventType.FuelFillingСorrection; } }
        public Id<CFuelTank> TankId { get; private set; }
        public Id<CFuelKind> FuelId { get; private set; }
        public Id<CPump> PumpId { get; private set; }
        public Id<CNozzle> NozzleId { get; private set; }
        public Id<CPayMode> PayMode { get; private set; }
        public double FillVolume { get; private set; }
        public double FillSum { get; private set; }
        public double Bprice { get; private set; }
    }
}
