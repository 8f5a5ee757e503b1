/*
 * Maps one tank's readings from JSON using the same keys as the current and previous tank state
 * classes. Every member is nullable, so missing keys stay null.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class TankStateSubEventData : ITankStateSubEventData
    {
        /// <summary>
        /// The key "TID" is also used for TankId by NozzleStateSubEventData and
        /// VolumeFuelFillingEventData.
        /// </summary>
        [DataMember(Name = "TID")]
        public int? TankId { get; set; }

        [DataMember(Name = "FID")]
        public int? FuelId { get; set; }

        [DataMember(Name = "Lock")]
        public int? Lock { get; set; }

        [DataMember(Name = "Vol")]
        public double? Volume { get; set; }

        [DataMember(Name = "Lev")]
        public double? Level { get; set; }

        [DataMember(Name = "Dens")]
        public double? Density { get; set; }

        [DataMember(Name = "Temp")]
        public double? Temperature { get; set; }

        [DataMember(Name = "VolH2O")]
        public double? WaterVolume { get; set; }

        [DataMember(Name = "LevH2O")]
        public double? WaterLevel { get; set; }
    }
}
