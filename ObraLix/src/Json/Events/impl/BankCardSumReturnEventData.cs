/*
 * Holds the data of a bank-card sum-return journal event for data-contract serialization. Each
 * value except EventType maps to the JSON key named in its attribute, and keys often differ from
 * property names, as Report feeding AdditionalData.
 */
using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class BankCardSumReturnEventData : IBankCardSumReturnEventData, IJsonEventData
    {
        public EventType EventType
        {
            get
            {
                return EventType.BankCardSumReturn;
            }
        }

        /// <summary>
        /// Nullable, so a missing Basket key deserializes to null rather than zero.
        /// </summary>
        [DataMember(Name = "Basket")]
        public int? Basket { get; set; }

        [DataMember(Name = "CtID")]
        public int BankCardTerminalId { get; set; }

        [DataMember(Name = "PMID")]
        public int PayModeId { get; set; }

        [DataMember(Name = "NewSum")]
        public double? NewSum { get; set; }

        [DataMember(Name = "OldSum")]
        public double? OldSum { get; set; }

        [DataMember(Name = "Card")]
        public string CardNumber { get; set; }

        [DataMember(Name = "TransID")]
        public string TransactionId { get; set; }

        [DataMember(Name = "Report")]
        public string AdditionalData { get; set; }
    }
}
