/*
 * Maps one inventory line using the same JSON keys as GoodIncomeOutcomeSubEventData. Every member
 * is nullable.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class GoodInventorySubEventData : IGoodInventorySubEventData
    {
        [DataMember(Name = "GID")]
        public int? GoodId { get; set; }

        [DataMember(Name = "SID")]
        public int? SectionId { get; set; }

        /// <summary>
        /// The key "N" is read into Difference in this class.
        /// </summary>
        [DataMember(Name = "N")]
        public double? Difference { get; set; }

        [DataMember(Name = "SumP")]
        public double? PurchasePriceSum { get; set; }

        [DataMember(Name = "BPrice")]
        public double? Bprice { get; set; }

        [DataMember(Name = "Count")]
        public double? Count { get; set; }
    }
}
