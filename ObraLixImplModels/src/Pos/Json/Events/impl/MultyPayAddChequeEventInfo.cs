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
    internal class MultyPayAddChequeEventInfo : IMultyPayAddChequeEventInfo
    {
        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // A record that is not an add-cheque record becomes an unknown event, so callers never
            // receive null.
            IMultyPayAddChequeEventData multyPayAddChequeEventData = JsonEventData as IMultyPayAddChequeEventData;
            if(null == multyPayAddChequeEventData)
                return new UnknownEventInfo();

            // A new object is returned; the calling instance only converts and stays empty.
            MultyPayAddChequeEventInfo multyPayAddChequeEventInfo = new MultyPayAddChequeEventInfo();

            // The fiscal register and pay mode are cast to uint without checks, so -1 becomes
            // 4294967295.
            multyPayAddChequeEventInfo.FiscalReg = new Id<CFiscalReg>((uint)multyPayAddChequeEventData.FiscalReg);
            multyPayAddChequeEventInfo.DocumentNumber = multyPayAddChequeEventData.DocumentNumber;
            multyPayAddChequeEventInfo.PayMode = new Id<CPayMode>((uint)multyPayAddChequeEventData.PayMode);
            // Sum is copied as given; it is not compared with the total of the payment lines.
            multyPayAddChequeEventInfo.Sum = multyPayAddChequeEventData.Sum;
            multyPayAddChequeEventInfo.Card = multyPayAddChequeEventData.Card;
            multyPayAddChequeEventInfo.AddInfo = multyPayAddChequeEventData.AddInfo;
            // Both lists are created first so the interface always sees lists, empty when the
            // record lacks them.
            multyPayAddChequeEventInfo.Fiscals = new List<IFiscalRegStateSubEventInfo>();
            multyPayAddChequeEventInfo.Payments = new List<ICheckPaymentSubEventInfo>();

            // Fiscal states and payments are checked separately, so one missing list does not stop
            // the other from being copied.
            if (multyPayAddChequeEventData.Fiscals != null)
            {
                // Fiscal register states keep their source order.
                multyPayAddChequeEventData.Fiscals.ForEach(t => multyPayAddChequeEventInfo.Fiscals.Add(new FiscalRegStateSubEventInfo(t)));
            }
            if (multyPayAddChequeEventData.Payments != null)
            {
                // Payment lines keep their source order, each wrapped in its own sub-event object.
                multyPayAddChequeEventData.Payments.ForEach(t => multyPayAddChequeEventInfo.Payments.Add(new CheckPaymentSubEventInfo(t)));
            }


            return multyPayAddChequeEventInfo;
        }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.MultyPayAddCheque;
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
