/*
 * Converts a cash outcome payload from a fiscal register into a typed record. Initialize checks
 * the payload type and wraps the register number in an Id. It copies the document number, outcome
 * sum and additional info, then turns each state entry into a FiscalRegStateSubEventInfo. Any
 * other payload type yields an UnknownEventInfo, and the receiver itself is not changed.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Json.SubEvents.impl;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CFiscalReg = CoreCs.BaseTypes.CFiscalReg;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    class CashMoneyOutcomeEventInfo : ICashMoneyOutcomeEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lCasesMoneyOutcomeJsonEventInfo = new CashMoneyOutcomeEventInfo();
            var lDataDynamic = JsonEventData as ICashMoneyOutcomeEventData;
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            lCasesMoneyOutcomeJsonEventInfo.FiscalRegId = new Id<CFiscalReg>((uint)lDataDynamic.FiscalRegId);
            lCasesMoneyOutcomeJsonEventInfo.DocumentNumber = lDataDynamic.DocumentNumber;
            lCasesMoneyOutcomeJsonEventInfo.OutcomeSum = lDataDynamic.OutcomeSum;
            lCasesMoneyOutcomeJsonEventInfo.AdditionalInfo = lDataDynamic.AdditionalInfo;
            // The list exists before the payload is checked for states, so a payload without them
            // still produces an empty FiscalRegState. Three entries, for example, give three
            // wrapped items kept in source order.
            lCasesMoneyOutcomeJsonEventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            if (lDataDynamic.FiscalRegState != null)
                lDataDynamic.FiscalRegState.ForEach(t => lCasesMoneyOutcomeJsonEventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));

            return lCasesMoneyOutcomeJsonEventInfo;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.CashMoneyOutcome; } }

        #endregion

        #region Собсвтенные реализации

        public Id<CFiscalReg> FiscalRegId { get; private set; }

        public int DocumentNumber { get; private set; }

        public double OutcomeSum { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

        #endregion
    }
}
