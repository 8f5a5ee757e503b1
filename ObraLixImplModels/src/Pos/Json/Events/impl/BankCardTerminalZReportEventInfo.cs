/*
 * Converts a bank card terminal Z report payload into a typed record that holds the terminal id,
 * the nullable day sum and a comment. Initialize returns a new instance, or an UnknownEventInfo
 * when the payload is of another type.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using CoreCs.BaseTypes;
using CBankCardTerminal = CoreCs.BaseTypes.CBankCardTerminal;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    class BankCardTerminalZReportEventInfo : IBankCardTerminalZReportEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lBankCardOfflineEventInfo = new BankCardTerminalZReportEventInfo();
            var lDataDynamic = JsonEventData as IBankCardTerminalZReportEventData;
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            // The raw terminal number is cast to uint and wrapped in an Id tagged with
            // CBankCardTerminal.
            lBankCardOfflineEventInfo.TerminalId = new Id<CBankCardTerminal>((uint)lDataDynamic.TerminalId);
            lBankCardOfflineEventInfo.DaySum = lDataDynamic.DaySum;
            lBankCardOfflineEventInfo.Comment = lDataDynamic.Comment;

            return lBankCardOfflineEventInfo;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.BankCardTerminalZReport; } }

        #endregion

        #region Собственные реализации

        public Id<CBankCardTerminal> TerminalId { get; private set; }

        /// <summary>
        /// DaySum is nullable, so a report without an amount carries null rather than 0.
        /// </summary>
        public double? DaySum { get; private set; }

        public string Comment { get; private set; }

        #endregion
    }
}
