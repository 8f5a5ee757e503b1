using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;

namespace CoreCs.Tasks.Executor
{
    public class FinishableStorage : IFinishableStorage
    {
        private readonly ILog m_Log;
        private readonly object              m_Lock        = new object();
        private readonly IList<IFinishable>  m_Finishables = new List<IFinishable>();

        public FinishableStorage(ILog Log)
        {
            m_Log = Log;
        }

        public void Add(IFinishable Finishable)
        {
            Finishable.Finished += FinishableOnFinished;

            lock (m_Lock)
            {
                RemoveFinishedNonFiredItems();
                m_Finishables.Add(Finishable);
                Logs.Debug(m_Log, "Added. Count: {0}", m_Finishables.Count);
            }
        }

        // This is defense algorithm in case finish notification will missed.
        private void RemoveFinishedNonFiredItems()
        {
            List<IFinishable> finishedItems = m_Finishables.Where(Finishable => Finishable.IsFinished).ToList();
            foreach (IFinishable finishable in finishedItems)
            {
                m_Finishables.Remove(finishable);
            }
        }

        private void FinishableOnFinished(object Sender, EventArgs EventArgs)
        {
            var finishable = Sender as IFinishable;
            if (finishable == null)
            {
                Logs.Error(m_Log, "Sender is not IFinishable");
                return;
            }

            finishable.Finished -= FinishableOnFinished;

            lock (m_Lock)
            {
                m_Finishables.Remove(finishable);
                RemoveFinishedNonFiredItems();
            }
        }
    }
}
