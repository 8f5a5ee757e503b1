/*
 * Maps a bank-card terminal Z-report journal event to JSON keys through data-contract attributes.
 */
using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class BankCardTerminalZReportEventData : IBankCardTerminalZReportEventData, IJsonEventData
    {
        public EventType EventType
        {
            get
            {
                return EventType.BankCardTerminalZReport;
            }
        }

        [DataMember(Name = "CtID")]
        public int TerminalId { get; set; }

        [DataMember(Name = "DaySum")]
        public double? DaySum { get; set; }

        /// <summary>
        /// The Report key is bound to Comment, so the JSON name and the C# name do not match here.
        /// </summary>
        [DataMember(Name = "Report")]
        public string Comment { get; set; }
    }
}
