/*
 * Converts an encashment payload from a fiscal register into a typed record. Initialize checks the
 * payload type and wraps the register number in an Id. It copies the document number, sum,
 * encashment number and additional info, and turns each fiscal register state entry into a
 * FiscalRegStateSubEventInfo. A payload of another type yields an UnknownEventInfo, and the
 * receiver itself is not changed.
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
    class EncashmentEventInfo : IEncashmentEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lEncashmentJsonEventInfo = new EncashmentEventInfo();
            var lDataDynamic = JsonEventData as IEncashmentEventData;
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            lEncashmentJsonEventInfo.FiscalRegId = new Id<CFiscalReg>((uint)lDataDynamic.FiscalRegId);
            lEncashmentJsonEventInfo.DocumentNumber = lDataDynamic.DocumentNumber;
            lEncashmentJsonEventInfo.EncashmentSum = lDataDynamic.EncashmentSum;
            // Number is a string, kept separate from the integer DocumentNumber copied above.
            lEncashmentJsonEventInfo.Number = lDataDynamic.Number;
            lEncashmentJsonEventInfo.AdditionalInfo = lDataDynamic.AdditionalInfo;
            // The state list always exists on the result; with no states in the payload it stays
            // empty, otherwise it holds one wrapped item per entry.
            lEncashmentJsonEventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            if (lDataDynamic.FiscalRegState != null)
                lDataDynamic.FiscalRegState.ForEach(t => lEncashmentJsonEventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));

            return lEncashmentJsonEventInfo;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.Encashment; } }

        #endregion

        #region Собсвтенные реализации

        public Id<CFiscalReg> FiscalRegId { get; private set; }
        public int DocumentNumber { get; private set; }
        public double EncashmentSum { get; private set; }
        public string Number { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

        #endregion
    }
}
