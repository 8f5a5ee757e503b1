/*
 * Runs the most recently submitted action once no newer action has arrived for Delay milliseconds.
 * A dispatcher timer ticks every 500 ms from construction onward. On each tick the elapsed time of
 * a stopwatch, which every Run restarts, is compared against Delay. Each Run replaces the pending
 * action, so only the last action of a burst executes.
 */
using CoreCli.Log;
using System;
using System.Diagnostics;
using System.Windows.Threading;

namespace GkLogViewLib.ViewModels
{
    internal class DelayedExecutor : IDelayedExecutor
    {
        private readonly ILog m_Log;
        private readonly Stopwatch m_Watch;
        private readonly DispatcherTimer m_Timer = new DispatcherTimer();
        private Action m_Action;

        public DelayedExecutor(ILog Log)
        {
            m_Log = Log;

            m_Timer.Tick += TimerOnTick;
            m_Timer.Interval = TimeSpan.FromMilliseconds(500);
            m_Timer.Start();

            m_Watch = new Stopwatch();
        }

        public uint Delay { get; set; }

        /// <summary>
        /// Because checks happen only on ticks, the action fires up to 500 ms after Delay has
        /// passed. Example: with Delay 700 and Run at 0 ms, the tick at 500 ms sees 500 &lt; 700
        /// and waits, and the tick at 1000 ms executes.
        /// </summary>
        private void TimerOnTick(object Sender, EventArgs Args)
        {
            if(m_Watch.ElapsedMilliseconds < Delay)
            {
                return;
            }
            Execute();
        }

        private void Execute()
        {
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, string.Format("Execute() - Action: {0}", m_Action.GetHashCode()));
            }
            m_Action();
            // Reset stops the stopwatch at zero. With a Delay above zero, later ticks therefore
            // wait for the next Run instead of repeating the action.
            m_Watch.Reset();
        }

        public void Run(Action Action)
        {
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, string.Format("Run() - set new Action: {0}", Action.GetHashCode()));
            }
            m_Action = Action;
            m_Watch.Restart();
        }
    }
}
