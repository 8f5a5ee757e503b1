/*
 * Holds the payload of a fuel filling by sum: tank, fuel, pump and nozzle ids, pay mode, filled
 * and ordered volume and sum, BPrice, card, extra text and nozzle states. Unlike the pump events
 * every number here is non-nullable, so an absent key deserializes as 0 and cannot be told from a
 * real zero.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class SumFuelFillingEventData : ISumFuelFillingEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.SumFuelFilling; } }
        [DataMember(Name = "TID")]
        public int TankId { get; set; }
        [DataMember(Name = "FID")]
        public int FuelId { get; set; }
        [DataMember(Name = "PID")]
        public int PumpId { get; set; }
        [DataMember(Name = "NZID")]
        public int NozzleId { get; set; }
        [DataMember(Name = "PMID")]
        public int PayMode { get; set; }
        /// <summary>
        /// Filled volume travels under Vol, while the ordered volume uses OrdVol.
        /// </summary>
        [DataMember(Name = "Vol")]
        public double FillVolume { get; set; }
        [DataMember(Name = "Sum")]
        public double FillSum { get; set; }
        [DataMember(Name = "BPrice")]
        public double Bprice { get; set; }
        [DataMember(Name = "OrdVol")]
        public double OrderVolume { get; set; }
        [DataMember(Name = "OrdSum")]
        public double OrderSum { get; set; }
        [DataMember(Name = "Card")]
        public string CardNumber { get; set; }
        [DataMember(Name = "AddInfo")]
        public string AdditionalInfo { get; set; }
        [DataMember(Name = "Nozzles")]
        public List<NozzleStateSubEventData> NozzleState { get; set; }
    }
}
