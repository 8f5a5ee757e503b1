/*
 * Holds one fiscal register's state and is the item type of the "Fiscals" lists in
 * XreportEventData and ZreportEventData. Every numeric member is nullable, so missing keys stay
 * null; Serial is a string.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class FiscalRegStateSubEventData : IFiscalRegStateSubEventData
    {
        /// <summary>
        /// This uses the same "FRID" key as the report events' own FiscalRegId, but here the value
        /// is nullable.
        /// </summary>
        [DataMember(Name = "FRID")]
        public int? FiscalRegId { get; set; }

        [DataMember(Name = "Cash")]
        public int? Cash { get; set; }

        [DataMember(Name = "FRSEC")]
        public int? FiscalRegPayTypeId { get; set; }

        [DataMember(Name = "Lock")]
        public int? Lock { get; set; }

        [DataMember(Name = "SumSal")]
        public double? SumSal { get; set; }

        [DataMember(Name = "SumRet")]
        public double? SumRet { get; set; }

        [DataMember(Name = "SumInc")]
        public double? SumInc { get; set; }

        [DataMember(Name = "SumDec")]
        public double? SumDec { get; set; }

        [DataMember(Name = "Total")]
        public double? Total { get; set; }

        [DataMember(Name = "TotCash")]
        public double? TotCash { get; set; }

        [DataMember(Name = "Serial")]
        public string Serial { get; set; }
    }
}
