/*
 * Maps one price change for a good in a section from JSON. It holds "OldPrice" and "NewPrice"
 * alongside "Count", and every member is nullable.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class GoodRepriceSubEventData : IGoodRepriceSubEventData
    {
        [DataMember(Name = "GID")]
        public int? GoodId { get; set; }

        [DataMember(Name = "SID")]
        public int? SectionId { get; set; }

        [DataMember(Name = "OldPrice")]
        public double? OldPrice { get; set; }

        [DataMember(Name = "NewPrice")]
        public double? NewPrice { get; set; }

        [DataMember(Name = "Count")]
        public double? Count { get; set; }
    }
}
