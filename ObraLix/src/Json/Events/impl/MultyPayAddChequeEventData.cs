/*
 * Holds the payload of a multi-payment add-cheque journal event for data-contract JSON
 * serialization, each marked property travelling under the short key named in its DataMember.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class MultyPayAddChequeEventData : IMultyPayAddChequeEventData, IJsonEventData
    {
        /// <summary>
        /// Has no DataMember, so it is never written to JSON; the event kind comes from the class
        /// itself.
        /// </summary>
        public EventType EventType { get { return EventType.MultyPayAddCheque; } }
        [DataMember(Name = "FRID")]
        public int FiscalReg { get; set; }
        [DataMember(Name = "DocNum")]
        public int DocumentNumber { get; set; }
        [DataMember(Name = "PMID")]
        public int PayMode { get; set; }
        [DataMember(Name = "Sum")]
        public double Sum { get; set; }
        [DataMember(Name = "Card")]
        public string Card { get; set; }
        [DataMember(Name = "AddInfo")]
        public string AddInfo { get; set; }
        [DataMember(Name = "Fiscals")]
        public List<FiscalRegStateSubEventData> Fiscals { get; set; }
        /// <summary>
        /// Left null when the key is absent, since nothing here creates the list.
        /// </summary>
        [DataMember(Name = "Payments")]
        public List<CheckPaymentSubEventData> Payments { get; set; }
    }
}
