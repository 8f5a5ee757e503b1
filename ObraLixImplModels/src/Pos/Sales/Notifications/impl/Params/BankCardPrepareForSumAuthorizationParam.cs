/*
 * Exposes the data that precedes a bank card sum authorization: the active payment, the new and
 * old money sums, the storno flag and the card terminal id. UpdateImpl, overridden from
 * ParamsBase, fetches the matching params from the notification source and passes each readonly
 * field to its getter. The properties return those same objects, so a caller can hold them across
 * updates.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params {
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager;
    using VelveTo.SalesManager.BasketManager;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;
    using CoreCli.Log;
    using LibCoreCli;

    public class BankCardPrepareForSumAuthorizationParam : ParamsBase, IBankCardPrepareForSumAuthorizationParam {
        private readonly Sum m_NewMoneySum = new Sum();
        private readonly Sum m_OldMoneySum = new Sum();

        private readonly ValidatableValue<bool> m_IsStorno = new ValidatableValue<bool>();
        
        private readonly ValidatableValue<Id<CPaymentIncome>> m_ActivePaymentId =
            new ValidatableValue<Id<CPaymentIncome>>();
        /// <summary>
        /// Only this class, of those in this group, carries the terminal id.
        /// </summary>
        private readonly ValidatableValue<Id<CBankCardTerminal>> m_BankCardTerminalId =
            new ValidatableValue<Id<CBankCardTerminal>>();

        public BankCardPrepareForSumAuthorizationParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification,
            ILog Log)
            : base(Notification, GkBasketNotification, Log) {
        }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
            IGkBankCardPrepareForSumAuthorizationParams p = GkBasketNotification
                .GetBankCardPrepareForSumAuthorizationParam();
            // Returns early when the source has no such params, leaving all fields with their
            // previous values.
            if (p == null) return;

            // Every field is handed to its getter as an existing object, and the calls do not
            // depend on one another's order.
            p.GetActivePaymentId(m_ActivePaymentId);
            p.GetNewMoneySum(m_NewMoneySum);
            p.GetOldMoneySum(m_OldMoneySum);
            p.GetIsStorno(m_IsStorno);
            p.GetBankCardTerminalId(m_BankCardTerminalId);
        }

        public IValue<Id<CPaymentIncome>> ActivePaymentId {
            get { return m_ActivePaymentId; }
        }
        public ISum NewMoneySum {
            get { return m_NewMoneySum; }
        }

        public ISum OldMoneySum {
            get { return m_OldMoneySum; }
        }

        public IValue<bool> IsStorno {
            get { return m_IsStorno; }
        }

            
        public IValue<Id<CBankCardTerminal>> BankCardTerminalId {
            get { return m_BankCardTerminalId; }
        }
    }
}
