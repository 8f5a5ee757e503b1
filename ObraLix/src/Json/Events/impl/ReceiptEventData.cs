/*
 * Holds the payload of a receipt event: the fiscal register id, document number, input sum under
 * InpSum, extra text and fiscal register states; the non-nullable numbers read as 0 when their
 * keys are missing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class ReceiptEventData : IReceiptEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.Receipt; } }
        [DataMember(Name = "FRID")]
        public int FiscalRegId { get; set; }
        [DataMember(Name = "DocNum")]
        public int DocumentNumber { get; set; }
        [DataMember(Name = "InpSum")]
        public double ReceiptSum { get; set; }
        [DataMember(Name = "AddInfo")]
        public string AdditionalInfo { get; set; }
        [DataMember(Name = "Fiscals")]
        public List<FiscalRegStateSubEventData> FiscalRegState { get; set; }
    }
}
