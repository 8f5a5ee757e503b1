/*
 * Maps bank card sum return payloads into typed event records. Initialize casts the incoming data
 * and turns the basket, terminal and pay mode numbers into Id values. It copies the old and new
 * sums, card number, transaction id and additional data unchanged. A new object is returned and
 * the receiver is left untouched.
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
    public class BankCardSumReturnEventInfo : IBankCardSumReturnEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lBankCardOfflineEventInfo = new BankCardSumReturnEventInfo();
            var lDataDynamic = JsonEventData as IBankCardSumReturnEventData;
            // A payload of another type produces an UnknownEventInfo rather than a partly filled
            // record.
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            // A missing basket number becomes Id 0, so a payload with Basket null and one with
            // Basket 0 end up with the same id.
            lBankCardOfflineEventInfo.Basket = new Id<CBasket>(lDataDynamic.Basket == null ? 0 : (uint)lDataDynamic.Basket);
            lBankCardOfflineEventInfo.BankCardTerminalId = new Id<CBankCardTerminal>((uint)lDataDynamic.BankCardTerminalId);
            lBankCardOfflineEventInfo.PayModeId = new Id<CPayMode>((uint)lDataDynamic.PayModeId);
            // Both sums stay nullable, so an absent amount remains null instead of turning into 0.
            lBankCardOfflineEventInfo.OldSum = lDataDynamic.OldSum;
            lBankCardOfflineEventInfo.NewSum = lDataDynamic.NewSum;
            lBankCardOfflineEventInfo.CardNumber = lDataDynamic.CardNumber;
            lBankCardOfflineEventInfo.TransactionId = lDataDynamic.TransactionId;
            lBankCardOfflineEventInfo.AdditionalData = lDataDynamic.AdditionalData;

            return lBankCardOfflineEventInfo;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.BankCardSumReturn; } }

        #endregion

        #region Собственные реализации

        public Id<CBasket> Basket { get; private set; }

        public Id<CBankCardTerminal> BankCardTerminalId { get; private set; }

        public Id<CPayMode> PayModeId { get; private set; }

        public double? NewSum { get; private set; }

        public double? OldSum { get; private set; }

        public string CardNumber { get; private set; }

        public string TransactionId { get; private set; }

        public string AdditionalData { get; private set; }

        #endregion
    }
}
