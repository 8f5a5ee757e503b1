/*
 * Builds the record for a sum authorized on a bank card terminal from its journal payload.
 * Initialize verifies the payload type and converts the basket, terminal and pay mode numbers into
 * typed Id values. It copies the nullable sum and the card, transaction and additional text fields
 * as they are. The result is a fresh instance with private setters.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using CoreCs.BaseTypes;
using CBankCardTerminal = CoreCs.BaseTypes.CBankCardTerminal;
using CBasket = CoreCs.BaseTypes.CBasket;
using CPayMode = CoreCs.BaseTypes.CPayMode;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    public class BankCardTerminalSumAuthorizeEventInfo : IBankCardTerminalSumAuthorizeEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lBankCardOfflineEventInfo = new BankCardTerminalSumAuthorizeEventInfo();
            var lDataDynamic = JsonEventData as IBankCardTerminalSumAuthorizeEventData;
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            // A null basket number is stored as Id 0: Basket 15 gives Id 15, Basket null gives Id
            // 0.
            lBankCardOfflineEventInfo.Basket = new Id<CBasket>(lDataDynamic.Basket == null ? 0 : (uint)lDataDynamic.Basket);
            lBankCardOfflineEventInfo.BankCardTerminalId = new Id<CBankCardTerminal>((uint)lDataDynamic.BankCardTerminalId);
            lBankCardOfflineEventInfo.PayModeId = new Id<CPayMode>((uint)lDataDynamic.PayModeId);
            // Sum keeps its nullable type, so a missing amount is passed on as null rather than 0.
            lBankCardOfflineEventInfo.Sum = lDataDynamic.Sum;
            lBankCardOfflineEventInfo.CardNumber = lDataDynamic.CardNumber;
            lBankCardOfflineEventInfo.TransactionId = lDataDynamic.TransactionId;
            lBankCardOfflineEventInfo.AdditionalData = lDataDynamic.AdditionalData;

            return lBankCardOfflineEventInfo;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.BankTerminalSumAuthorize; } }

        #endregion

        #region Собственные реализации

        public Id<CBasket> Basket { get; private set; }

        public Id<CBankCardTerminal> BankCardTerminalId { get; private set; }

        public Id<CPayMode> PayModeId { get; private set; }

        public double? Sum { get; private set; }

        public string CardNumber { get; private set; }

        public string TransactionId { get; private set; }

        public string AdditionalData { get; private set; }

        #endregion
    }
}
