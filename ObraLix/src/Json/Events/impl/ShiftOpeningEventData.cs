/*
 * Holds the snapshot journaled at shift opening: tank, nozzle, fuel price, fiscal register, level
 * meter and goods states. It mirrors the shift closing payload member for member, so both are read
 * and written with the same keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class ShiftOpeningEventData : IShiftOpeningEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.ShiftOpening; } }
        [DataMember(Name = "Tanks")]
        public List<TankStateSubEventData> Tanks { get; set; }
        [DataMember(Name = "Nozzles")]
        public List<NozzleStateSubEventData> Nozzles { get; set; }
        [DataMember(Name = "Prices")]
        public List<FuelPriceStateSubEventData> FuelPrices { get; set; }
        [DataMember(Name = "Fiscals")]
        public List<FiscalRegStateSubEventData> FiscalRegs { get; set; }
        /// <summary>
        /// Any of these lists may be null when its key is absent.
        /// </summary>
        [DataMember(Name = "LMs")]
        public List<LevelMeterEventData> LevelMeters { get; set; }
        [DataMember(Name = "Goods")]
        public List<GoodStateSubEventData> Goods { get; set; }
    }
}
