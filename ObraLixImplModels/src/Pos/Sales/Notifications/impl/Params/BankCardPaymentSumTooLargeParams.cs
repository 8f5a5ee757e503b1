/*
 * Carries the two amounts involved when a bank card payment exceeds the basket, the payment sum
 * and the basket sum. Both are readonly Sum objects filled in UpdateImpl from the notification
 * source and returned as ISum.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params {
    using CoreCs.Units.common.v2.concrete;
    using VelveTo.SalesManager;
    using VelveTo.SalesManager.BasketManager;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;
    using CoreCli.Log;
    using LibCoreCli;

    public class BankCardPaymentSumTooLargeParams : ParamsBase, IBankCardPaymentSumTooLargeParams {
        public BankCardPaymentSumTooLargeParams(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification,
            ILog Log)
            : base(Notification, GkBasketNotification, Log) {
        }

        private readonly Sum m_PaymentSum=new Sum();
        private readonly Sum m_BasketSum=new Sum();

        public ISum PaymentSum {
            get { return m_PaymentSum; }
        }

        public ISum BasketSum {
            get { return m_BasketSum; }
        }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
            IGkBankCardPaymentSumTooLargeParams p = GkBasketNotification.GetBankCardPaymentSumTooLargeParam();
            // Missing params leave both sums as they were.
            if (p == null) return;

            p.GetPaymentSum(m_PaymentSum);
            p.GetBasketSum(m_BasketSum);
        }
    }
}
