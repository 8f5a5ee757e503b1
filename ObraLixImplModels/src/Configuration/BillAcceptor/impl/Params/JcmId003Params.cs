/*
 * Mirrors the JcmId003 bill list of one bill acceptor into an observable collection of
 * JcmId003BillParams. On each refresh it collects the Num of the config at every index below
 * GetBillCount and matches those numbers against the existing entries by Num. It then reshapes the
 * collection in place, so entries in the updated set are refreshed rather than rebuilt.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.BillAcceptor;
using CoreCs.Tools.Data;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Catel.Collections;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl.Params
{
    public class JcmId003Params : ParamsBase, IJcmId003Params
    {
        private readonly Id<CBillAcceptor> m_BillAcceptorId;
        public JcmId003Params(Id<CBillAcceptor> BillAcceptorId, IGkBillAcceptorConfigurator GkBillAcceptorConfigurator)
            : base(BillAcceptorId, GkBillAcceptorConfigurator)
        {
            m_BillAcceptorId = BillAcceptorId;
        }

        public ObservableCollection<IJcmId003BillParams> BillsParams
        {
            get { return m_BillsParams; }
        }
        private readonly FastObservableCollection<IJcmId003BillParams> m_BillsParams = new FastObservableCollection<IJcmId003BillParams>();

        protected override void UpdateBillAcceptorParams(IGkBillAcceptor GkBillAcceptor)
        {
            IGkJcmId003BillAcceptorParams Params = GkBillAcceptor.GetJcmId003BillAcceptorParams();
            using (m_BillsParams.SuspendChangeNotifications())
            {
                List<Num<CBill>> LoadedBills = new List<Num<CBill>>();
                // GetBillCount is read once, when the loop starts. Indices run from 0 to one below
                // it, so a count of 0 leaves LoadedBills empty.
                for (uint BillIndex = 0, BillCount = Params.GetBillCount(); BillIndex < BillCount; BillIndex++)
                {
                    var BillConfig = Params.GetBillConfig(BillIndex);
                    LoadedBills.Add(BillConfig.GetNum());
                }
                var AddedBills = DiffResolver.Added(m_BillsParams, LoadedBills, Bill => Bill.Num);
                var RemovedBills = DiffResolver.Removed(m_BillsParams, LoadedBills, Bill => Bill.Num);
                var UpdatedBills = DiffResolver.Updated(m_BillsParams, LoadedBills, Bill => Bill.Num);

                // Stale entries are removed first, entries that remain re-read their values
                // through Update, and new bill numbers are appended last with this acceptor's id
                // and the shared configurator.
                m_BillsParams.RemoveItems(RemovedBills);
                UpdatedBills.ForEach(Bill => Bill.Update());
                AddedBills.ForEach(BillNum => m_BillsParams.Add(new JcmId003BillParams(m_BillAcceptorId, BillNum, m_GkBillAcceptorConfigurator)));
            }
        }
    }
}
