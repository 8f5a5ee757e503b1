/*
 * Maps one good's state in a section from JSON: the id keys "GID" and "SID", plus "Lock", "BPrice"
 * and "Count". All are nullable, so missing keys stay null.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class GoodStateSubEventData : IGoodStateSubEventData
    {
        [DataMember(Name = "GID")]
        public int? GoodId { get; set; }

        [DataMember(Name = "SID")]
        public int? SectionId { get; set; }

        [DataMember(Name = "Lock")]
        public int? Lock { get; set; }

        [DataMember(Name = "BPrice")]
        public double? Bprice { get; set; }

        [DataMember(Name = "Count")]
        public double? Count { get; set; }
    }
}
