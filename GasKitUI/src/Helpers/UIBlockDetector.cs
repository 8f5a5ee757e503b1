/*
 * Watches for a frozen UI thread. A dispatcher timer at Send priority restarts a shared stopwatch
 * every 100 ms on the UI thread. A thread-pool timer reads the elapsed time every 100 ms under the
 * same lock. So the reading grows beyond roughly 100 ms only when the UI thread is blocked. Both
 * timers start in the static constructor, which runs on the first call to MonitorUiBlocks.
 */
namespace GasKitUI.Helpers;

using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

internal static class UIBlockDetector
{
    static UIBlockDetector()
    {
        // Application.Current must already exist when the class is first touched, because its
        // dispatcher is dereferenced here.
        m_DispatcherTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(100), DispatcherPriority.Send,
            (sender, args) =>
            {
                lock (m_Stopwatch)
                {
                    m_Stopwatch.Restart();
                }
            }, Application.Current.Dispatcher);

        // m_Stopwatch is set by its field initializer, which runs before this constructor body, so
        // both callbacks can lock on it.
        m_Timer = new Timer(state =>
        {
            lock (m_Stopwatch)
            {
                var elapsedMilliseconds = m_Stopwatch.ElapsedMilliseconds;
            }
        });

        // Ставим на выполнение каждые 100 м/сек
        m_Timer.Change(TimeSpan.FromMilliseconds(0), TimeSpan.FromMilliseconds(100));
    }

    // Будем считать, что UI завис, если истекло 1500 м/сек.
    public static void MonitorUiBlocks(int maxFreezeTimeInMilliseconds = 1500)
    {
        m_maxFreezeTimeInMilliseconds = maxFreezeTimeInMilliseconds;
    }

    private static readonly Timer m_Timer;

    private static readonly DispatcherTimer m_DispatcherTimer;

    private static readonly Stopwatch m_Stopwatch = new Stopwatch();

    private static int m_maxFreezeTimeInMilliseconds;
}
