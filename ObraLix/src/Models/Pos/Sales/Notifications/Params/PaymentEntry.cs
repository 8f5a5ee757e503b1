/*
 * Holds the pay sum and maximum sum of one payment income. Both are copied from the payments data
 * into two Sum objects owned by the entry, once at construction and again on each Update.
 * SetPaySum changes only the local pay sum and always reports success.
 */
namespace ObraLix.Models.Pos.Sales.Notifications.Params
{
    using CoreCli;
    using CoreCli.Log;

    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    using VelveTo.SalesManager.BasketManager;

    using LibCoreCli;

    public class PaymentEntry : IPaymentEntry
    {
        private readonly ILog m_Log;

        /// <summary>
        /// Each Sum is created once and refilled in place, so a reference obtained through PaySum
        /// or MaxSum stays valid and reflects later updates.
        /// </summary>
        private readonly Sum m_PaySum = new Sum();

        private readonly Sum m_MaxSum = new Sum();

        /// <summary>
        /// PaymentData must be non-null here, unlike in Update, which returns early on null.
        /// </summary>
        public PaymentEntry(Id<CPaymentIncome> PaymentIncomeId, IGkPaymentsData PaymentData, ILog Log)
        {
            m_Log = Log;
            this.PaymentIncomeId = PaymentIncomeId;
            PaymentData.GetPaymentItemPaySum(PaymentIncomeId, m_PaySum);
            PaymentData.GetPaymentItemMaxSum(PaymentIncomeId, m_MaxSum);
        }

        public void Update(IGkPaymentsData PaymentData)
        {
            m_Log.Warning("Update() - Update received!!! Why?!?!?!");
            if (PaymentData == null)
            {
                return;
            }
            PaymentData.GetPaymentItemPaySum(PaymentIncomeId, m_PaySum);
            PaymentData.GetPaymentItemMaxSum(PaymentIncomeId, m_MaxSum);
        }

        public Id<CPaymentIncome> PaymentIncomeId { get; private set; }

        public ISum PaySum
        {
            get
            {
                return m_PaySum;
            }
        }

        public ISum MaxSum
        {
            get
            {
                return m_MaxSum;
            }
        }

        public Result SetPaySum(MeasureData<ISum> NewSumValue)
        {
            m_PaySum.SetData(NewSumValue);
            return Result.SUCCESS;
        }
    }
}
