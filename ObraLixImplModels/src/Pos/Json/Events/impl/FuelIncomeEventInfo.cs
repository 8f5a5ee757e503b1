/*
 * Converts fuel-income data into an event-info object with typed tank and fuel ids, actual and
 * invoice volume, mass, temperature and density, driver and truck text, and lists of current and
 * previous tank states. Initialize works as a factory, returning a new object, or UnknownEventInfo
 * for data of another type. The mapping is identical to the income-correction one except for the
 * EventType reported.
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
    class FuelIncomeEventInfo : IFuelIncomeEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.FuelIncomeEventInfo();
            var Instance = JsonEventData as IFuelIncomeEventData;
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            // A FuelId of 2 in the data becomes an Id<CFuelKind> constructed from 2u, and no range
            // check is made before the cast.
            NewInfo.TankId = new Id<CFuelTank>((uint)Instance.TankId);
            NewInfo.FuelId = new Id<CFuelKind>((uint)Instance.FuelId);
            NewInfo.ActualDensity = Instance.ActualDensity;
            NewInfo.ActualTemp = Instance.ActualTemp;
            NewInfo.ActualVolume = Instance.ActualVolume;
            NewInfo.InvoiceVolume = Instance.InvoiceVolume;
            NewInfo.InvoiceTemp = Instance.InvoiceTemp;
            NewInfo.InvoiceMass = Instance.InvoiceMass;
            // Text fields, including InvoiceDate, are passed through unchanged and are null
            // whenever the data holds null.
            NewInfo.InvoiceNumber = Instance.InvoiceNumber;
            NewInfo.InvoiceDate = Instance.InvoiceDate;
            NewInfo.Driver = Instance.Driver;
            NewInfo.TruckNumber = Instance.TruckNumber;
            NewInfo.Comment = Instance.Comment;
            // Creating the lists up front keeps them non-null even when the data omits the
            // tank-state lists.
            NewInfo.TankState = new List<ICurrentTankStateSubEventInfo>();
            NewInfo.PrevTankState = new List<IPreviousTankStateSubEventInfo>();
            if (Instance.TankState != null) {
                Instance.TankState.ForEach(t => NewInfo.TankState.Add(new CurrentTankStateSubEventInfo(t)));
            }
            // Previous tank states are wrapped separately from current ones, so the two lists can
            // differ in length.
            if (Instance.PrevTankState != null) {
                Instance.PrevTankState.ForEach(t => NewInfo.PrevTankState.Add(new PreviousTankStateSubEventInfo(t)));
            }
            return NewInfo;
        }
        public EventType EventType { get { return EventType.dbevent_ET_IF; } }
        public Id<CFuelTank> TankId { get; private set; }
        public Id<CFuelKind> FuelId { get; private set; }
        public double ActualVolume { get; private set; }
        public double ActualDensity { get; private set; }
        public double ActualTemp { get; private set; }
        public double InvoiceVolume { get; private set; }
        public double InvoiceMass { get; private set; }
        public double InvoiceTemp { get; private set; }
        public string InvoiceNumber { get; private set; }
        public string InvoiceDate { get; private set; }
        public string Driver { get; private set; }
        public string TruckNumber { get; private set; }
        public string Comment { get; private set; }
        public List<ICurrentTankStateSubEventInfo> TankState { get; private set; }
        public List<IPreviousTankStateSubEventInfo> PrevTankState { get; private set; }
    }
}
