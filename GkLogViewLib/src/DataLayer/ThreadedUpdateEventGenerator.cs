/*
 * Runs a background thread that wakes once per period and raises UpdateRequested while the running
 * flag is set. The constructor starts both the thread and the flag, so events begin without a call
 * to Start. Start and Stop only flip the flag, which pauses events while the thread keeps ticking.
 * Dispose sets the stop flag that the loop checks, then joins the thread.
 */
using System;
using System.Threading;
using CoreCli.Log;
using GkLogViewTypesLib.DataLayer.v2;

namespace GkLogViewLib.DataLayer
{
    public class ThreadedUpdateEventGenerator : IUpdateEventGenerator, IDisposable
    {
        private readonly int m_PeriodMilliseconds;
        private readonly ILog m_Log;
        private readonly Thread m_Thread;
        private bool m_StopThread;
        private bool m_IsRunning;
        private bool m_Disposed;

        public ThreadedUpdateEventGenerator(int PeriodMilliseconds, ILog Log)
        {
            m_PeriodMilliseconds = PeriodMilliseconds;
            m_Log = Log;
            m_Thread = new Thread(ThreadProc);
            m_Thread.Start();
            Start();
            m_Log.Info("Thread started");
        }


        public bool IsRunning
        {
            get { return m_IsRunning; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            m_StopThread = true;
            m_IsRunning = false;
            // Waits up to 2000 ms. With a longer period or a slow handler, the loop may still be
            // asleep or busy at that point, and the thread is then aborted.
            var Res = m_Thread.Join(2000);
            if (!Res)
            {
                m_Thread.Abort();
            }
            m_Disposed = true;
            m_Log.Trace("Disposed");
        }

        #endregion

        #region IUpdateEventGenerator Members

        public event EventHandler UpdateRequested;

        public void Start()
        {
            m_IsRunning = true;
            m_Log.Info("Start()");
            m_Log.Debug("Proc started");
        }

        public void Stop()
        {
            m_IsRunning = false;
            m_Log.Debug("Proc paused");
            m_Log.Info("Stop()");
        }

        #endregion

        private void ThreadProc()
        {
            m_Log.Info("ThreadProc started");
            while (!m_StopThread)
            {
                Thread.Sleep(m_PeriodMilliseconds);
                m_Log.Trace("Tick");
                if (m_IsRunning)
                {
                    m_Log.Trace("Update request begin");
                    // Handlers run on this background thread, not on the one that created the
                    // generator.
                    OnUpdateRequested();
                    m_Log.Trace("Update request end");
                }
            }
            m_Log.Info("ThreadProc finished");
        }

        protected virtual void OnUpdateRequested()
        {
            var Handler = UpdateRequested;
            if (Handler != null)
            {
                Handler(this, EventArgs.Empty);
            }
        }
    }
}
