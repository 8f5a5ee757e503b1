/*
 * Maps one nozzle's state from JSON and is the item type of VolumeFuelFillingEventData.Nozzles.
 * Every member is nullable; "ECounter" binds to Ecounter and "Delta" binds to Delta, both doubles.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class NozzleStateSubEventData : INozzleStateSubEventData
    {
        [DataMember(Name = "TID")]
        public int? TankId { get; set; }

        [DataMember(Name = "FID")]
        public int? FuelId { get; set; }

        [DataMember(Name = "PID")]
        public int? PumpId { get; set; }

        [DataMember(Name = "NZID")]
        public int? NozzleId { get; set; }

        [DataMember(Name = "Lock")]
        public int? Lock { get; set; }

        [DataMember(Name = "ECounter")]
        public double? Ecounter { get; set; }

        [DataMember(Name = "Delta")]
        public double? Delta { get; set; }
    }
}
