/*
 * Turns fuel reprice data into an event-info object with order number, order date, an AtTime value
 * and the per-fuel price list. It shares FuelPriceStateSubEventInfo with the price-correction
 * mapping, but carries AtTime instead of a comment and reports the FuelReprice type.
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
    class FuelRepriceEventInfo : IFuelRepriceEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.FuelRepriceEventInfo();
            var Instance = JsonEventData as IFuelRepriceEventData;
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            NewInfo.OrderNumber = Instance.OrderNumber;
            NewInfo.OrderDate = Instance.OrderDate;
            // AtTime stays a string as received, and nothing here compares it with any clock.
            NewInfo.AtTime = Instance.AtTime;
            // The list is created before the null check, so FuelPrices is never null for callers.
            NewInfo.FuelPrices = new List<IFuelPriceStateSubEventInfo>();
            if (Instance.FuelPrices != null) {
                Instance.FuelPrices.ForEach(t => NewInfo.FuelPrices.Add(new FuelPriceStateSubEventInfo(t)));
            }
            return NewInfo;
        }
        public EventType EventType { get { return EventType.FuelReprice; } }
        public string OrderNumber { get; private set; }
        public string OrderDate { get; private set; }
        public string AtTime { get; private set; }
        public List<IFuelPriceStateSubEventInfo> FuelPrices { get; private set; }
    }
}
