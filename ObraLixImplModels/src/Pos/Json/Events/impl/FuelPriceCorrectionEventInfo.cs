/*
 * Maps fuel price correction data into an event-info object holding the order number and date, a
 * comment and the list of new per-fuel prices. Initialize returns a fresh object, or
 * UnknownEventInfo when the data is not price-correction data.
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
    class FuelPriceCorrectionEventInfo : IFuelPriceCorrectionEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.FuelPriceCorrectionEventInfo();
            var Instance = JsonEventData as IFuelPriceCorrectionEventData;
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            NewInfo.Comment = Instance.Comment;
            NewInfo.OrderNumber = Instance.OrderNumber;
            // OrderDate is kept as the raw string, and no date parsing happens here.
            NewInfo.OrderDate = Instance.OrderDate;
            // The price list is always non-null. It is empty when the data carries no list, and
            // otherwise holds one FuelPriceStateSubEventInfo per source entry.
            NewInfo.NewFuelPrice = new List<IFuelPriceStateSubEventInfo>();
            if (Instance.NewFuelPrice != null) {
                Instance.NewFuelPrice.ForEach(t => NewInfo.NewFuelPrice.Add(new FuelPriceStateSubEventInfo(t)));
            }
            return NewInfo;
        }
        public EventType EventType { get { return EventType.FuelPriceСorrection; } }
        public string Comment { get; private set; }
        public string OrderNumber { get; private set; }
        public string OrderDate { get; private set; }
        public List<IFuelPriceStateSubEventInfo> NewFuelPrice { get; private set; }
    }
}
