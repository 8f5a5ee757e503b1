/*
 * Converts a fiscal sale cheque event's JSON data into a typed event object, tolerating fields
 * that are absent from the data. Initialize stores the incoming data in a field on the instance it
 * is called on. It then hands a fresh instance to a series of helper methods, each of which reads
 * that field and fills part of the result. Missing identifiers and a missing Cash flag fall back
 * to zero or false. The document number and sums keep their nullable values, so a consumer can
 * tell a value that was not sent from a zero.
 */
using System.Collections.Generic;
using VelveTo.SalesManager.EventsJournal;
using CoreCs.BaseTypes;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    internal class SaleFiscalChequeEventInfo : ISaleFiscalChequeEventInfo
    {
        /// <summary>
        /// Holds the data from the latest Initialize call. The helpers read it, so it must be
        /// assigned before any of them runs.
        /// </summary>
        private ISaleFiscalChequeEventData m_SaleFiscalChequeEventData;

        public EventType EventType
        {
            get { return EventType.SaleFiscalCheque; }
        }
        public Id<CBasket> Basket { get; private set; }
        public Id<CFiscalReg> FiscalRegId { get; private set; }
        public Id<CFrPayType> FiscalRegPayTypeId { get; private set; }
        public bool Cash { get; private set; }
        public int? FiscalDocumentNumber { get; private set; }
        public Id<CPayMode> PayMode { get; private set; }
        public double? CommonSum { get; private set; }
        public double? InpSum { get; private set; }
        public string CardNumber { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<IFiscalRegStateSubEventInfo> FiscalRegs { get; private set; }

        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // A failed cast leaves the field null, and the method returns here before any helper
            // could dereference it.
            m_SaleFiscalChequeEventData = JsonEventData as ISaleFiscalChequeEventData;
            if (m_SaleFiscalChequeEventData == null) return new UnknownEventInfo();
            var e = new SaleFiscalChequeEventInfo();
            SetFiscalRegId(e);
            SetFiscalRegPayTypeId(e);
            SetPayMode(e);
            SetBasket(e);
            // The helpers set disjoint properties, so their order relative to one another does not
            // change the result.
            InitProperties(e);
            FillFiscalRegsList(e);
            return e;
        }
        private void FillFiscalRegsList(SaleFiscalChequeEventInfo SaleFiscalChequeObject)
        {
            SaleFiscalChequeObject.FiscalRegs = new List<IFiscalRegStateSubEventInfo>();
            if (m_SaleFiscalChequeEventData.FiscalRegs == null) return;
            foreach (var t in m_SaleFiscalChequeEventData.FiscalRegs) SaleFiscalChequeObject.FiscalRegs.Add(new FiscalRegStateSubEventInfo(t));
        }
        private void InitProperties(SaleFiscalChequeEventInfo SaleFiscalChequeObject)
        {
            // Cash is nullable here: a missing value and 0 both give false, and any other number
            // gives true.
            SaleFiscalChequeObject.Cash = m_SaleFiscalChequeEventData.Cash.GetValueOrDefault() != 0;
            SaleFiscalChequeObject.FiscalDocumentNumber = m_SaleFiscalChequeEventData.FiscalDocumentNumber;
            SaleFiscalChequeObject.CommonSum = m_SaleFiscalChequeEventData.CommonSum;
            SaleFiscalChequeObject.InpSum = m_SaleFiscalChequeEventData.InpSum;
            SaleFiscalChequeObject.CardNumber = m_SaleFiscalChequeEventData.CardNumber;
            SaleFiscalChequeObject.AdditionalInfo = m_SaleFiscalChequeEventData.AdditionalInfo;
        }
        private void SetBasket(SaleFiscalChequeEventInfo SaleFiscalChequeObject)
        {
            // A missing basket becomes Id 0 through GetValueOrDefault, the same fallback the other
            // identifier setters use.
            SaleFiscalChequeObject.Basket = new Id<CBasket>((uint)(m_SaleFiscalChequeEventData.Basket.GetValueOrDefault()));
        }
        private void SetPayMode(SaleFiscalChequeEventInfo SaleFiscalChequeObject)
        {
            SaleFiscalChequeObject.PayMode = new Id<CPayMode>((uint)(m_SaleFiscalChequeEventData.PayMode.GetValueOrDefault()));
        }
        private void SetFiscalRegPayTypeId(SaleFiscalChequeEventInfo SaleFiscalChequeObject)
        {
            SaleFiscalChequeObject.FiscalRegPayTypeId = new Id<CFrPayType>((uint)(m_SaleFiscalChequeEventData.FiscalRegPayTypeId.GetValueOrDefault()));
        }
        private void SetFiscalRegId(SaleFiscalChequeEventInfo SaleFiscalChequeObject)
        {
            SaleFiscalChequeObject.FiscalRegId = new Id<CFiscalReg>((uint)(m_SaleFiscalChequeEventData.FiscalRegId.GetValueOrDefault()));
        }
    }
}
