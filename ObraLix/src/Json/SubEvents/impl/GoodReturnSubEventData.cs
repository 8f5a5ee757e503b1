/*
 * Maps one returned-good line from JSON. It shares the keys of GoodSaleSubEventData, adds "DocNum"
 * and lacks "RN". Every member is nullable, so missing keys stay null.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class GoodReturnSubEventData : IGoodReturnSubEventData
    {
        [DataMember(Name = "GID")]
        public int? GoodId { get; set; }

        [DataMember(Name = "SID")]
        public int? SectionId { get; set; }

        [DataMember(Name = "DocNum")]
        public int? DocumentNumber { get; set; }

        [DataMember(Name = "N")]
        public double? Number { get; set; }

        [DataMember(Name = "Sum")]
        public double? CommonSum { get; set; }

        [DataMember(Name = "BPrice")]
        public double? Bprice { get; set; }

        [DataMember(Name = "Count")]
        public double? Count { get; set; }
    }
}
