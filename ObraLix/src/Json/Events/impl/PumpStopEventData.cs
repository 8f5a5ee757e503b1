/*
 * Holds the payload of a pump stop event, sharing the identifier keys of the pump start event but
 * carrying the stop code and the filled volume and sum instead of ordered volume and sum. Scalars
 * are nullable so that absent keys stay null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class PumpStopEventData : IPumpStopEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.PumpStop; } }
        [DataMember(Name = "Basket")]
        public int? Basket { get; set; }
        [DataMember(Name = "TID")]
        public int? TankId { get; set; }
        [DataMember(Name = "FID")]
        public int? FuelId { get; set; }
        [DataMember(Name = "PID")]
        public int? PumpId { get; set; }
        [DataMember(Name = "NZID")]
        public int? NozzleId { get; set; }
        [DataMember(Name = "OrdPrice")]
        public double? OrderPrice { get; set; }
        /// <summary>
        /// Serialized under Code, not under a key named after the property.
        /// </summary>
        [DataMember(Name = "Code")]
        public int? StopCode { get; set; }
        [DataMember(Name = "FillVol")]
        public double? FillVolume { get; set; }
        [DataMember(Name = "FillSum")]
        public double? FillSum { get; set; }
        [DataMember(Name = "AddInfo")]
        public string AdditionalInfo { get; set; }
        [DataMember(Name = "Nozzles")]
        public List<NozzleStateSubEventData> Nozzles { get; set; }
    }
}
