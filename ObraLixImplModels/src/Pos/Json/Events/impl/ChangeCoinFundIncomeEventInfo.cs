/*
 * Turns a change-fund deposit payload into a journal record, using Initialize as a factory that
 * fills and returns a new instance. Each fiscal register state in the payload is wrapped in its
 * own sub-event object.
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
    /// <summary>
    /// Journal record for money paid into the change fund, linked to a fiscal register.
    /// </summary>
    class ChangeCoinFundIncomeEventInfo : IChangeCoinFundIncomeEventInfo
    {
        /// <summary>
        /// Returns UnknownEventInfo for any other payload type.
        /// </summary>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // The result is built on a fresh object, so the instance Initialize is called on keeps
            // its own values.
            var lCasesMoneyIncomeJsonEventInfo = new ChangeCoinFundIncomeEventInfo();
            var lDataDynamic = JsonEventData as IChangeCoinFundIncomeEventData;
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            // Wrapping the raw number in a typed Id keeps a register id from being passed where
            // another kind of id is expected.
            lCasesMoneyIncomeJsonEventInfo.FiscalRegId = new Id<CFiscalReg>((uint)lDataDynamic.FiscalRegId);
            lCasesMoneyIncomeJsonEventInfo.DocumentNumber = lDataDynamic.DocumentNumber;
            lCasesMoneyIncomeJsonEventInfo.IncomeSum = lDataDynamic.IncomeSum;
            lCasesMoneyIncomeJsonEventInfo.AdditionalInfo = lDataDynamic.AdditionalInfo;
            // The list always exists. It stays empty when the source sends no register states.
            lCasesMoneyIncomeJsonEventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            if (lDataDynamic.FiscalRegState != null)
                lDataDynamic.FiscalRegState.ForEach(t => lCasesMoneyIncomeJsonEventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));

            return lCasesMoneyIncomeJsonEventInfo;
        }

        #region Принудительные реализации

        /// <summary>
        /// The event type is fixed by the class and is not read from the payload.
        /// </summary>
        public EventType EventType { get { return EventType.ChangeCoinFundIncome; } }

        #endregion

        #region Собсвтенные реализации

        /// <summary>
        /// Only Initialize sets these properties, so an instance created directly with new keeps
        /// their defaults, including a null FiscalRegState.
        /// </summary>
        public Id<CFiscalReg> FiscalRegId { get; private set; }

        public int DocumentNumber { get; private set; }
        public double IncomeSum { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

        #endregion
    }
}
