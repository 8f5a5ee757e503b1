/*
 * Describes one payment line in JSON. Every member is nullable, so keys missing from the input
 * stay null. "FRSEC" binds to FiscalRegPayTypeId and "PMID" binds to PayMode.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class CheckPaymentSubEventData : ICheckPaymentSubEventData
    {
        [DataMember(Name = "Cash")]
        public int? Cash { set; get; }

        [DataMember(Name = "FRSEC")]
        public int? FiscalRegPayTypeId { set; get; }

        [DataMember(Name = "PMID")]
        public int? PayMode { set; get; }

        [DataMember(Name = "PaySum")]
        public double? PaySum { set; get; }
    }
}
