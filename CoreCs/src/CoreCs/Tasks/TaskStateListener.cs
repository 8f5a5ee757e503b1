/*
 * Base for task results that raises Finished at most once, and only after the owner has called
 * Initialized. Derived classes call TaskFinished when their task ends. If that happens before
 * Initialized, the event is held back, and Initialized raises it when it sees IsFinished true.
 */
using System;
using System.Threading;
using CoreCs.TaskScheduler;

namespace CoreCs.Tasks
{
    /// <summary>
    /// <see cref="ITaskItem"/>
    /// </summary>
    internal abstract class TaskStateListener : ITaskStateListener
    {
        private readonly object m_Lock = new object();

        private bool m_Initialized;

        private bool m_IsFinishedEventFired;

        private int m_FinishedEventCountGuard;

        #region ITaskStateListener members

        /// <summary><see cref="ITaskStateListener.IsFinished"/></summary>
        public abstract bool IsFinished { get; }

        /// <summary><see cref="ITaskStateListener.Finished"/></summary>
        public event EventHandler Finished;

        #endregion

        public void Initialized()
        {
            lock (m_Lock)
            {
                m_Initialized = true;
                if (IsFinished)
                {
                    m_IsFinishedEventFired = true;
                }
            }

            // This flag is read outside the lock, so a task finishing at the same moment can also
            // reach OnFinished. The counter guard in OnFinished removes the duplicate.
            if (m_IsFinishedEventFired)
            {
                OnFinished();
            }
        }

        protected void TaskFinished()
        {
            lock (m_Lock)
            {
                if (!m_Initialized || m_IsFinishedEventFired)
                {
                    return;
                }
            }

            OnFinished();
        }

        private void OnFinished()
        {
            // The Interlocked counter lets only the first caller through, even when TaskFinished
            // and Initialized race each other.
            if (Interlocked.Increment(ref m_FinishedEventCountGuard) > 1)
            {
                return;
            }

            // Copying the delegate first keeps a concurrent unsubscribe from making it null
            // between the check and the call.
            var finishedEvent = Finished;
            if (finishedEvent != null)
            {
                finishedEvent(this, EventArgs.Empty);
            }
        }
    }
}
