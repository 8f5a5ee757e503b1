/*
 * Exposes the outcome of a bank card authorization as observable values, copied from the basket
 * notification source. UpdateImpl, overridden from ParamsBase, fetches the result params and hands
 * each readonly field to its matching getter, then derives one flag locally from the reply text.
 * The properties return the field objects themselves, so their instances persist across updates.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params {
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using CoreCli;
    using VelveTo.SalesManager;
    using VelveTo.SalesManager.BasketManager;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;
    using CoreCli.Log;
    using LibCoreCli;

    public class BankCardAuthorizationResultParam : ParamsBase, IBankCardAuthorizationResultParam {
        private readonly ValidatableValue<Id<CPaymentIncome>> m_ActivePaymentId =
            new ValidatableValue<Id<CPaymentIncome>>();

        private readonly Sum m_NewMoneySum = new Sum();

        private readonly Sum m_OldMoneySum = new Sum();

        /// <summary>
        /// Not read from the source: it is set in UpdateImpl from the length of the reply.
        /// </summary>
        private readonly ValidatableValue<bool> m_IsLongReply =
            new ValidatableValue<bool>();

        private readonly ValidatableValue<bool> m_IsStorno = new ValidatableValue<bool>();
        private readonly ValidatableValue<Result> m_Result = new ValidatableValue<Result>();
        private readonly ValidatableValue<string> m_Reply = new ValidatableValue<string>();

        public BankCardAuthorizationResultParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification,
            ILog Log)
            : base(Notification, GkBasketNotification, Log) {
        }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
            IGkBankCardAuthorizationResultParams p = GkBasketNotification.GetBankCardAuthorizationResultParam();
            // With no result params nothing is touched, so every field, including the derived
            // flag, keeps its earlier value.
            if (p == null) return;

            p.GetActivePaymentId(m_ActivePaymentId);
            p.GetNewMoneySum(m_NewMoneySum);
            p.GetOldMoneySum(m_OldMoneySum);
            p.GetIsStorno(m_IsStorno);
            p.GetResult(m_Result);
            // The reply has to be read before the next line, because the flag is computed from it.
            p.GetReply(m_Reply);

            // Strictly more than 20 characters counts as long: a 21-character reply gives true,
            // while one of exactly 20 gives false.
            m_IsLongReply.Value = m_Reply.Value.Length > 20;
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

        public IValue<Result> Result {
            get { return m_Result; }
        }

        public IValue<string> Reply {
            get { return m_Reply; }
        }

        public IValue<bool> IsLongReply {
            get { return m_IsLongReply; }
        }
    }
}
