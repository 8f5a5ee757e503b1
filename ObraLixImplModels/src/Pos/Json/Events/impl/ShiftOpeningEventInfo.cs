/*
 * Builds the shift-opening snapshot of tanks, nozzles, fuel prices, fiscal registers, level meters
 * and goods from JSON event data. Initialize keeps the incoming data in a field on the instance it
 * is called on, then passes a fresh result object to six fill methods, one per list, that read
 * from that field. Each fill method first assigns an empty list and returns early when the source
 * list is absent, so every list on the result is non-null. The lists have the same types as those
 * of the shift-closing event, but the work is split across helpers.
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
    internal class ShiftOpeningEventInfo : IShiftOpeningEventInfo
    {
        /// <summary>
        /// This field is shared with the fill methods while Initialize runs. It is reassigned on
        /// every call and must be set before any fill method runs.
        /// </summary>
        private IShiftOpeningEventData m_ShiftOpeningEventData;

        public EventType EventType
        {
            get { return EventType.ShiftOpening; }
        }
        public List<ITankStateSubEventInfo> Tanks { get; private set; }
        public List<INozzleStateSubEventInfo> Nozzles { get; private set; }
        public List<IFuelPriceStateSubEventInfo> FuelPrices { get; private set; }
        public List<IFiscalRegStateSubEventInfo> FiscalRegs { get; private set; }
        public List<ILevelMeterEventInfo> LevelMeters { get; private set; }
        public List<IGoodStateSubEventInfo> Goods { get; private set; }

        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            m_ShiftOpeningEventData = JsonEventData as IShiftOpeningEventData;
            // Returning here, before any fill method is called, keeps the fill methods from
            // reading a null field.
            if (m_ShiftOpeningEventData == null) return new UnknownEventInfo();
            var e = new ShiftOpeningEventInfo();
            // Each call sets exactly one list, so the order of these six calls does not affect the
            // result.
            FillTanksList(e);
            FillNozzlesList(e);
            FillFuelPricesList(e);
            FillFiscalRegsList(e);
            FillLevelMetersList(e);
            FillGoodsList(e);
            return e;
        }
        private void FillTanksList(ShiftOpeningEventInfo ShiftOpeningObject)
        {
            // The list is assigned before the null check, so a missing Tanks source still leaves
            // an empty list rather than null.
            ShiftOpeningObject.Tanks = new List<ITankStateSubEventInfo>();
            if (m_ShiftOpeningEventData.Tanks == null) return;
            foreach (var t in m_ShiftOpeningEventData.Tanks) ShiftOpeningObject.Tanks.Add(new TankStateSubEventInfo(t));
        }
        private void FillNozzlesList(ShiftOpeningEventInfo ShiftOpeningObject)
        {
            ShiftOpeningObject.Nozzles = new List<INozzleStateSubEventInfo>();
            if (m_ShiftOpeningEventData.Nozzles == null) return;
            foreach (var t in m_ShiftOpeningEventData.Nozzles) ShiftOpeningObject.Nozzles.Add(new NozzleStateSubEventInfo(t));
        }
        private void FillFuelPricesList(ShiftOpeningEventInfo ShiftOpeningObject)
        {
            ShiftOpeningObject.FuelPrices = new List<IFuelPriceStateSubEventInfo>();
            if (m_ShiftOpeningEventData.FuelPrices == null) return;
            foreach (var t in m_ShiftOpeningEventData.FuelPrices) ShiftOpeningObject.FuelPrices.Add(new FuelPriceStateSubEventInfo(t));
        }
        private void FillFiscalRegsList(ShiftOpeningEventInfo ShiftOpeningObject)
        {
            ShiftOpeningObject.FiscalRegs = new List<IFiscalRegStateSubEventInfo>();
            if (m_ShiftOpeningEventData.FiscalRegs == null) return;
            foreach (var t in m_ShiftOpeningEventData.FiscalRegs) ShiftOpeningObject.FiscalRegs.Add(new FiscalRegStateSubEventInfo(t));
        }
        private void FillLevelMetersList(ShiftOpeningEventInfo ShiftOpeningObject)
        {
            ShiftOpeningObject.LevelMeters = new List<ILevelMeterEventInfo>();
            if (m_ShiftOpeningEventData.LevelMeters == null) return;
            // Level meters are wrapped in LevelMeterEventInfo, whose type name differs from the
            // SubEventInfo types used for the other lists.
            foreach (var t in m_ShiftOpeningEventData.LevelMeters) ShiftOpeningObject.LevelMeters.Add(new LevelMeterEventInfo(t));
        }
        private void FillGoodsList(ShiftOpeningEventInfo ShiftOpeningObject)
        {
            ShiftOpeningObject.Goods = new List<IGoodStateSubEventInfo>();
            if (m_ShiftOpeningEventData.Goods == null) return;
            foreach (var t in m_ShiftOpeningEventData.Goods) ShiftOpeningObject.Goods.Add(new GoodStateSubEventInfo(t));
        }
    }
}
