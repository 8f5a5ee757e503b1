/*
 * Runs a stored action once after a delay, on a System.Threading.Timer callback, and ignores
 * further Run requests while one is pending. m_IsRunning, guarded by m_Lock, is set by Run and
 * cleared by OnTimer before the action executes. Because of that order, the action may itself call
 * Run to schedule the next run.
 */
using System;
using System.Threading;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
    internal class RunWithDelay : IRunWithDelay
    {
        private readonly object m_Lock = new object();
        private Timer m_Timer;
        private bool m_IsRunning;
        private readonly CoreCli.Log.ILog m_Log;
        private Action m_Action;

        public RunWithDelay(Action Action, CoreCli.Log.ILog Log)
        {
            m_Log = Log;
            m_Action = Action;
            // Created disarmed, with infinite due time and period; Run arms it.
            m_Timer = new Timer(OnTimer, null, Timeout.Infinite, Timeout.Infinite);
        }

        #region IRunWithDelay Members

        public void Run(int DelayInMs)
        {
            lock ( m_Lock ) {
                // A second Run during the delay is dropped rather than restarted, so the first due
                // time stands.
                if ( m_IsRunning ) {
                    if (CoreCli.Log.Logs.IsWarning(m_Log))
                        CoreCli.Log.Logs.Warning(m_Log, "Run() - already running");
                    return;
                }
                m_IsRunning = true;
            }

            if (CoreCli.Log.Logs.IsTrace(m_Log))
                CoreCli.Log.Logs.Trace(m_Log, "Run() - timer with delay {0} started", DelayInMs);
            // The infinite period makes each Run fire once.
            m_Timer.Change(DelayInMs, Timeout.Infinite);
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Clearing the action first makes a callback that still fires after Dispose do
            // nothing.
            m_Action = null;
            m_Timer.Dispose();
        }

        #endregion

        private void OnTimer(object State)
        {
            lock ( m_Lock ) {
                if ( !m_IsRunning ) {
                    if (CoreCli.Log.Logs.IsWarning(m_Log))
                        CoreCli.Log.Logs.Warning(m_Log, "OnTimer() - IsRunning set to false. Hard desync.");
                    return;
                }
                m_IsRunning = false;

                if (CoreCli.Log.Logs.IsTrace(m_Log))
                    CoreCli.Log.Logs.Trace(m_Log, "OnTimer() - crea");

                // The action runs while m_Lock is held, so a Run from another thread waits until
                // it returns; a Run from inside the action proceeds, since the lock is reentrant
                // and m_IsRunning is already false.
                Action action = m_Action;
                if ( action != null )
                    action();
            }
        }
    }
}
