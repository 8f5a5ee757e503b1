/*
 * Turns a generic journal event payload into a read-only fiscal cheque record. Initialize checks
 * that the payload is cheque data and copies its scalar fields. It wraps the raw register, pay
 * mode and pay type numbers in typed Id values and converts each fiscal register state entry into
 * its sub-event object. The instance it is called on only acts as a factory: the result is always
 * a new object whose setters are private.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Json.SubEvents.impl;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CFrPayType = CoreCs.BaseTypes.CFrPayType;
using CFiscalReg = CoreCs.BaseTypes.CFiscalReg;
using CPayMode = CoreCs.BaseTypes.CPayMode;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    class AddFiscalChequeEventInfo : IAddFiscalChequeEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lAddFiscalChequeJsonEventInfo = new AddFiscalChequeEventInfo();
            var lDataDynamic = JsonEventData as IAddFiscalChequeEventData;
            // A payload of any other type yields an UnknownEventInfo instead of null or an
            // exception, so callers always get an IJsonEventInfo back.
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            lAddFiscalChequeJsonEventInfo.AdditionalInfo = lDataDynamic.AdditionalInfo;
            lAddFiscalChequeJsonEventInfo.CardNumber = lDataDynamic.CardNumber;
            // The raw cash flag is numeric and any nonzero value counts as cash, so 0 gives false
            // while 1 or 2 give true.
            lAddFiscalChequeJsonEventInfo.Cash = lDataDynamic.Cash != 0 ? true : false;
            lAddFiscalChequeJsonEventInfo.CommonSum = lDataDynamic.CommonSum;
            lAddFiscalChequeJsonEventInfo.FiscalDocumentNumber = lDataDynamic.FiscalDocumentNumber;
            lAddFiscalChequeJsonEventInfo.FiscalRegId = new Id<CFiscalReg>((uint)lDataDynamic.FiscalRegId);
            lAddFiscalChequeJsonEventInfo.PayMode = new Id<CPayMode>((uint)lDataDynamic.PayMode);
            lAddFiscalChequeJsonEventInfo.FiscalRegPayTypeId = new Id<CFrPayType>((uint)lDataDynamic.FiscalRegPayTypeId);
            // The list is created before the null check, so FiscalRegState is empty rather than
            // null when the payload has no states; each source entry becomes one wrapped item, in
            // the same order.
            lAddFiscalChequeJsonEventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            if (lDataDynamic.FiscalRegState != null)
                lDataDynamic.FiscalRegState.ForEach(t => lAddFiscalChequeJsonEventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));

            return lAddFiscalChequeJsonEventInfo;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.AddFiscalCheque; } }

        #endregion

        #region Собсвтенные реализации

        public Id<CFiscalReg> FiscalRegId { get; private set; }

        public Id<CFrPayType> FiscalRegPayTypeId { get; private set; }

        public bool Cash { get; private set; }

        public int FiscalDocumentNumber { get; private set; }

        public Id<CPayMode> PayMode { get; private set; }

        public double CommonSum { get; private set; }

        public double InpSum { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

        #endregion
    }
}
