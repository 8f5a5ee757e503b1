/*
 * Keeps a CashCode bill acceptor's per-bill parameter list in step with the configurator. Once
 * ParamsBase has fetched the acceptor, UpdateBillAcceptorParams reads every bill number the device
 * reports. It then compares that list with the current entries, keyed by Num. Entries in the
 * removed set are dropped, entries in the updated set refresh themselves, and each added number
 * becomes a new CashCodeBillParams that shares this acceptor's id and configurator.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.BillAcceptor;
using CoreCs.Tools.Data;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using System.Collections.ObjectModel;
using Catel.Collections;
using System.Collections.Generic;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl.Params
{
    public class CashCodeParams : ParamsBase, ICashCodeParams
    {
        private readonly Id<CBillAcceptor> m_BillAcceptorId;
        public ObservableCollection<ICashCodeBillParams> BillsParams
        {
            get { return m_BillsParams; }
        }
        private readonly FastObservableCollection<ICashCodeBillParams> m_BillsParams = new FastObservableCollection<ICashCodeBillParams>();

        public CashCodeParams(Id<CBillAcceptor> BillAcceptorId, IGkBillAcceptorConfigurator GkBillAcceptorConfigurator)
            : base(BillAcceptorId, GkBillAcceptorConfigurator)
        {
            m_BillAcceptorId = BillAcceptorId;
        }
        protected override void UpdateBillAcceptorParams(IGkBillAcceptor GkBillAcceptor)
        {
            IGkCashCodeBillAcceptorParams Params = GkBillAcceptor.GetCashCodeBillAcceptorParams();
            // Notifications stay suspended for the whole sync, so the removes, refreshes and adds
            // reach bound views as one batch when the block is disposed.
            using (m_BillsParams.SuspendChangeNotifications())
            {
                List<Num<CBill>> LoadedBills = new List<Num<CBill>>();
                for (uint BillIndex = 0, BillCount = Params.GetBillCount(); BillIndex < BillCount; BillIndex++)
                {
                    var BillConfig = Params.GetBillConfig(BillIndex);
                    LoadedBills.Add(BillConfig.GetNum());
                }
                // All three sets are computed before the collection is touched, so removing items
                // cannot change what counts as added or updated.
                var AddedBills = DiffResolver.Added(m_BillsParams, LoadedBills, Bill => Bill.Num);
                var RemovedBills = DiffResolver.Removed(m_BillsParams, LoadedBills, Bill => Bill.Num);
                var UpdatedBills = DiffResolver.Updated(m_BillsParams, LoadedBills, Bill => Bill.Num);

                m_BillsParams.RemoveItems(RemovedBills);
                UpdatedBills.ForEach(Bill => Bill.Update());
                AddedBills.ForEach(BillNum => m_BillsParams.Add(new CashCodeBillParams(m_BillAcceptorId, BillNum, m_GkBillAcceptorConfigurator)));
            }
        }
    }
}
