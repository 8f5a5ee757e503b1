/*
 * Holds the payload of a non-fiscal return cheque; it lacks the Cash and FRSEC keys of its fiscal
 * counterpart, and its total is CommonSum under the Sum key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class ReturnNonFiscalChequeEventData : IReturnNonFiscalChequeEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.ReturnNonFiscalCheque; } }
        [DataMember(Name = "FRID")]
        public int FiscalRegId { get; set; }
        [DataMember(Name = "DocNum")]
        public int DocumentNumber { get; set; }
        [DataMember(Name = "PMID")]
        public int PayMode { get; set; }
        [DataMember(Name = "Sum")]
        public double CommonSum { get; set; }
        [DataMember(Name = "Card")]
        public string CardNumber { get; set; }
        [DataMember(Name = "AddInfo")]
        public string AdditionalInfo { get; set; }
        /// <summary>
        /// Named FiscalRegState in code but written under the Fiscals key shared by the other
        /// cheque events.
        /// </summary>
        [DataMember(Name = "Fiscals")]
        public List<FiscalRegStateSubEventData> FiscalRegState { get; set; }
    }
}
