/*
 * Holds the payload of a multi-payment storno cheque event, laid out like the no-cheque variant:
 * Basket is freely settable, while the other members are filled only through deserialization
 * because their setters are private.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class MultyPayStornoChequeEventData : IMultyPayStornoChequeEventData, IJsonEventData
    {
        /// <summary>
        /// Reports the StornoMultyPayCheque kind; match on that enum member, not one named after
        /// this class.
        /// </summary>
        public EventType EventType { get { return EventType.StornoMultyPayCheque; } }
        [DataMember(Name = "Basket")]
        public int? Basket { get; set; }
        [DataMember(Name = "FRID")]
        public int FiscalRegId { get; private set; }
        /// <summary>
        /// Being int rather than int?, FRID and DocNum read as 0 when their keys are absent.
        /// </summary>
        [DataMember(Name = "DocNum")]
        public int FiscalDocumentNumber { get; private set; }
        [DataMember(Name = "Sum")]
        public double Sum { get; private set; }
        [DataMember(Name = "PMID")]
        public int PayMode { get; private set; }
        [DataMember(Name = "Card")]
        public string CardNumber { get; private set; }
        [DataMember(Name = "AddInfo")]
        public string AdditionalInfo { get; private set; }
        [DataMember(Name = "Fiscals")]
        public List<FiscalRegStateSubEventData> Fiscals { get; private set; }
        [DataMember(Name = "Payments")]
        public List<CheckPaymentSubEventData> Payments { get; private set; }
    }
}
