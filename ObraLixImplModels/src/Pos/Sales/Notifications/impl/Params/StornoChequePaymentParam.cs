/*
 * Presents a storno cheque's payment data alongside the payment data of its sale cheque.
 * UpdateImpl fetches the parameter object, creates one PaymentsData per side on first use with its
 * own sub-log, then feeds each side its source data. PaymentsData copies the total money sum and
 * bonus count into its Sum objects and keeps its entry list in step with the source by payment
 * income id, adding, removing and refreshing entries instead of rebuilding the list.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using CoreCli.Log;

    using JetBrains.Annotations;
    using CoreCs.BaseTypes;
    using CoreCs.MethodExt;
    using CoreCs.Tools.Data;
    using CoreCs.Units.common.v2.concrete;

    using VelveTo.SalesManager;
    using VelveTo.SalesManager.BasketManager;

    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;

    public class StornoChequePaymentParam : ParamsBase, IStornoChequePaymentParam
    {
        /// <summary>
        /// Null until the first update that gets a parameter object, so SaleData and StornoData
        /// return null before then.
        /// </summary>
        private PaymentsData m_SaleData;
        private PaymentsData m_StornoData;

        public StornoChequePaymentParam([NotNull] IBasketNotification Notification, [NotNull] IGkBasketNotifications GkBasketNotification, [NotNull] ILog Log)
            : base(Notification, GkBasketNotification, Log)
        {
        }

        #region Implementation of IStornoChequePaymentParam

        public IPaymentsData SaleData
        {
            get { return m_SaleData; }
        }

        public IPaymentsData StornoData
        {
            get { return m_StornoData; }
        }

        #endregion

        #region Overrides of NotificationParamBase

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
            var wParams = GkBasketNotification.GetStornoChequePaymentParam();
            if (wParams == null)
                return; // nothing to update

            // Created once and reused, so the entries and sums held by subscribers survive later
            // updates.
            if (m_SaleData == null)
                m_SaleData = new PaymentsData(Log.DuplicateAdd("SaleData"));
            if (m_StornoData == null)
                m_StornoData = new PaymentsData(Log.DuplicateAdd("StornoData"));
            m_SaleData.Update(wParams.GetSaleData());
            m_StornoData.Update(wParams.GetStornoData());
        }

        #endregion
    }

    /// <summary>
    /// Payment totals for one cheque; Update must be called to fill it, and a null source leaves
    /// all values as they were.
    /// </summary>
    internal class PaymentsData : IPaymentsData
    {
        private readonly ILog m_Log;

        public PaymentsData([NotNull] ILog Log)
        {
            m_Log = Log;
        }

        private readonly Sum m_TotalMoneySum = new Sum();
        private readonly Sum m_BonusCount = new Sum();
        private readonly ObservableCollection<IPaymentEntry> m_PaymentsSumList = new ObservableCollection<IPaymentEntry>();

        #region Implementation of IPaymentsData

        public ISum TotalMoneySum
        {
            get { return m_TotalMoneySum; }
        }

        public ISum BonusCount
        {
            get { return m_BonusCount; }
        }

        public ObservableCollection<IPaymentEntry> PaymentSumList
        {
            get { return m_PaymentsSumList; }
        }

        #endregion

        public void Update(IGkPaymentsData GkPaymentsData)
        {
            if(GkPaymentsData == null)
                return; // nothing to update

            // The entry list is synced before the two sums are copied.
            SyncPaymentSumList(GkPaymentsData);

            GkPaymentsData.GetTotalMoneySum(m_TotalMoneySum);
            GkPaymentsData.GetBonusCount(m_BonusCount);
        }

        private void SyncPaymentSumList(IGkPaymentsData GkPaymentsData)
        {
            // Collects the source's payment income ids in index order; the count is read once
            // before the loop.
            var wGkIds = new List<Id<CPaymentIncome>>();
            for(uint wIndex = 0, wCount = GkPaymentsData.GetPaymentSumListCount(); wIndex < wCount; wIndex++ )
                wGkIds.Add(GkPaymentsData.GetPaymentItemId(wIndex));

            // All three diffs are taken against the list before it is changed, each keyed by
            // PaymentIncomeId.
            var wAdded = DiffResolver.Added(PaymentSumList, wGkIds, Entry => Entry.PaymentIncomeId);
            var wRemoved = DiffResolver.Removed(PaymentSumList, wGkIds, Entry => Entry.PaymentIncomeId);
            var wUpdated = DiffResolver.Updated(PaymentSumList, wGkIds, Entry => Entry.PaymentIncomeId);

            // New entries are built from the id and the same source data, each with its own
            // sub-log.
            wAdded.ForEach(PaymentIncomeId => PaymentSumList.Add(new PaymentEntry(PaymentIncomeId, GkPaymentsData, m_Log.DuplicateAdd("PaymentEntry"))));
            wRemoved.ForEach(PaymentEntry => PaymentSumList.Remove(PaymentEntry));
            // The cast reaches PaymentEntry.Update, which the list's element type does not offer.
            wUpdated.ForEach(Entry => (Entry as PaymentEntry).Update(GkPaymentsData));
        }
    }
}
