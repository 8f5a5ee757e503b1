/*
 * Maps one price entry from JSON for a fuel, a pay mode and a "Cash" value. Every member is
 * nullable and stays null when its key is missing.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class FuelPriceStateSubEventData : IFuelPriceStateSubEventData
    {
        [DataMember(Name = "FID")]
        public int? FuelId { get; set; }

        [DataMember(Name = "PMID")]
        public int? PayMode { get; set; }

        [DataMember(Name = "Cash")]
        public int? Cash { get; set; }


        [DataMember(Name = "BPrice")]
        public double? Bprice { get; set; }
    }
}
