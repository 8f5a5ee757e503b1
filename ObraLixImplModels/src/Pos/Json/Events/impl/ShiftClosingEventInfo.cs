/*
 * Captures the equipment and stock snapshot recorded when a shift closes: tanks, nozzles, fuel
 * prices, fiscal registers, level meters and goods. Initialize checks that the JSON data is
 * shift-closing data and creates all six lists up front. It then wraps each entry of every present
 * source list in its matching sub-event object. An absent source list leaves the corresponding
 * list empty, so every list on a returned instance is non-null.
 */
using System.Collections.Generic;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Json.Events.impl;
using ObraLix.Json.SubEvents.impl;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    internal class ShiftClosingEventInfo : IShiftClosingEventInfo
    {
        public EventType EventType
        {
            get { return EventType.ShiftClosing; }
        }
        public List<ITankStateSubEventInfo> Tanks { get; private set; }
        public List<INozzleStateSubEventInfo> Nozzles { get; private set; }
        public List<IFuelPriceStateSubEventInfo> FuelPrices { get; private set; }
        public List<IFiscalRegStateSubEventInfo> FiscalRegs { get; private set; }
        public List<ILevelMeterEventInfo> LevelMeters { get; private set; }
        public List<IGoodStateSubEventInfo> Goods { get; private set; }

        /// <summary>
        /// The instance this is called on serves only as a factory and is not modified. Anything
        /// other than IShiftClosingEventData yields an UnknownEventInfo.
        /// </summary>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new ShiftClosingEventInfo();
            var e = JsonEventData as IShiftClosingEventData;
            if (e == null) return new UnknownEventInfo();
            // The lists are created before the copy loops, so the lambdas below have a target and
            // consumers never see null.
            eventInfo.Tanks = new List<ITankStateSubEventInfo>();
            eventInfo.Nozzles = new List<INozzleStateSubEventInfo>();
            eventInfo.FuelPrices = new List<IFuelPriceStateSubEventInfo>();
            eventInfo.FiscalRegs = new List<IFiscalRegStateSubEventInfo>();
            eventInfo.LevelMeters = new List<ILevelMeterEventInfo>();
            eventInfo.Goods = new List<IGoodStateSubEventInfo>();
            if (e.Tanks != null) e.Tanks.ForEach(t => eventInfo.Tanks.Add(new TankStateSubEventInfo(t)));
            if (e.Nozzles != null) e.Nozzles.ForEach(t => eventInfo.Nozzles.Add(new NozzleStateSubEventInfo(t)));
            if (e.FuelPrices != null) e.FuelPrices.ForEach(t => eventInfo.FuelPrices.Add(new FuelPriceStateSubEventInfo(t)));
            if (e.FiscalRegs != null) e.FiscalRegs.ForEach(t => eventInfo.FiscalRegs.Add(new FiscalRegStateSubEventInfo(t)));
            // Level meters are wrapped in LevelMeterEventInfo rather than in a SubEventInfo type
            // like the other five lists.
            if (e.LevelMeters != null) e.LevelMeters.ForEach(t => eventInfo.LevelMeters.Add(new LevelMeterEventInfo(t)));
            if (e.Goods != null) e.Goods.ForEach(t => eventInfo.Goods.Add(new GoodStateSubEventInfo(t)));
            return eventInfo;
        }
    }
}
