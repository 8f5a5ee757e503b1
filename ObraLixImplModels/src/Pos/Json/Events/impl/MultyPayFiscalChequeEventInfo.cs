namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    using System.Collections.Generic;
    using CoreCs.BaseTypes;
    using VelveTo.SalesManager.EventsJournal;
    using ObraLix.Json.Events;
    using ObraLix.Json.SubEvents.impl;
    using ObraLix.Models.Pos.Json;
    using ObraLix.Models.Pos.Json.Events;
    using ObraLix.Models.Pos.Json.SubEvents;
    using ObraLixImpl.Models.Pos.Json.SubEvents.impl;

    /// <summary>
    /// Receipt event transfered object
    /// </summary>
    internal class MultyPayFiscalChequeEventInfo : IMultyPayFiscalChequeEventInfo
    {
        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // Any record other than a fiscal-cheque record gives an unknown event instead of null.
            IMultyPayFiscalChequeEventData multyPayFiscalChequeEventData = JsonEventData as IMultyPayFiscalChequeEventData;
            if(null == multyPayFiscalChequeEventData)
                return new UnknownEventInfo();

            // The data goes into a fresh object, leaving this instance reusable for the next
            // record.
            MultyPayFiscalChequeEventInfo multyPayFiscalChequeEventInfo = new MultyPayFiscalChequeEventInfo();

            // Negative fiscal register or pay mode values wrap in the unchecked uint cast, for
            // example -1 becomes 4294967295.
            multyPayFiscalChequeEventInfo.FiscalReg = new Id<CFiscalReg>((uint)multyPayFiscalChequeEventData.FiscalReg);
            multyPayFiscalChequeEventInfo.DocumentNumber = multyPayFiscalChequeEventData.DocumentNumber;
            multyPayFiscalChequeEventInfo.PayMode = new Id<CPayMode>((uint)multyPayFiscalChequeEventData.PayMode);
            // The cheque sum is copied directly and is not checked against the payment lines.
            multyPayFiscalChequeEventInfo.Sum = multyPayFiscalChequeEventData.Sum;
            multyPayFiscalChequeEventInfo.Card = multyPayFiscalChequeEventData.Card;
            multyPayFiscalChequeEventInfo.AddInfo = multyPayFiscalChequeEventData.AddInfo;
            // Lists are created before the null checks, so an absent source list shows as empty
            // rather than null.
            multyPayFiscalChequeEventInfo.Fiscals = new List<IFiscalRegStateSubEventInfo>();
            multyPayFiscalChequeEventInfo.Payments = new List<ICheckPaymentSubEventInfo>();

            // Fiscals and payments are handled independently; either may be missing on its own.
            if (multyPayFiscalChequeEventData.Fiscals != null)
            {
                multyPayFiscalChequeEventData.Fiscals.ForEach(t => multyPayFiscalChequeEventInfo.Fiscals.Add(new FiscalRegStateSubEventInfo(t)));
            }
            if (multyPayFiscalChequeEventData.Payments != null)
            {
                // Payments keep their source order, and an exception in one wrapper aborts the
                // whole conversion.
                multyPayFiscalChequeEventData.Payments.ForEach(t => multyPayFiscalChequeEventInfo.Payments.Add(new CheckPaymentSubEventInfo(t)));
            }


            return multyPayFiscalChequeEventInfo;
        }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.MultyPayFiscalCheque;
            }
        }

        /// <summary> Gets the fiscal register. </summary>
        /// <value> The fiscal register. </value>
        public Id<CFiscalReg> FiscalReg { get; private set; }

        /// <summary> Gets the document number. </summary>
        /// <value> The document number. </value>
        public int DocumentNumber { get; private set; }

        /// <summary> Gets the pay mode. </summary>
        /// <value> The pay mode. </value>
        public Id<CPayMode> PayMode { get; private set; }

        /// <summary> Gets the sum. </summary>
        /// <value> The sum. </value>
        public double Sum { get; private set; }

        /// <summary> Gets the card. </summary>
        /// <value> The card. </value>
        public string Card { get; private set; }

        /// <summary> Gets information describing the add. </summary>
        /// <value> Information describing the add. </value>
        public string AddInfo { get; private set; }

        /// <summary> Gets the fiscals. </summary>
        /// <value> The fiscals. </value>
        public List<IFiscalRegStateSubEventInfo> Fiscals { get; private set; }

        /// <summary> Gets the payments. </summary>
        /// <value> The payments. </value>
        public List<ICheckPaymentSubEventInfo> Payments { get; private set; }
    }
}
