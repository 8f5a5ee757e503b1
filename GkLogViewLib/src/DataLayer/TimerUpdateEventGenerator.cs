/*
 * Raises UpdateRequested periodically from a System.Timers.Timer that starts running as soon as
 * the object is constructed. Start and Stop switch the timer and the IsRunning flag together, and
 * each returns early if the generator is already in the requested state. Elapsed callbacks run on
 * thread-pool threads, and the lock lets only one callback raise the event at a time.
 */
using System;
using System.Threading;
using System.Timers;
using GkLogViewTypesLib.DataLayer.v2;

namespace GkLogViewLib.DataLayer
{
  public class TimerUpdateEventGenerator : IUpdateEventGenerator, IDisposable
  {
    private readonly object m_Lock = new object();
    private readonly int m_PeriodMilliseconds;
    private readonly System.Timers.Timer m_Timer;

    public TimerUpdateEventGenerator(int PeriodMilliseconds = 500)
    {
      m_PeriodMilliseconds = PeriodMilliseconds;

      // A period of zero or less falls back to 500 ms, e.g. -1 gives a 500 ms timer, while
      // m_PeriodMilliseconds still keeps the value passed in.
      m_Timer = new System.Timers.Timer(PeriodMilliseconds > 0 ? PeriodMilliseconds : 500);
      m_Timer.Elapsed += TimerOnElapsed;
      m_Timer.Enabled = true;
      IsRunning = true;
    }

    public bool IsRunning { get;  private set; }

    /* Events */

    public event EventHandler UpdateRequested;

    /* IUpdateEventGenerator members */

    /// <summary>
    /// Resume event generation
    /// </summary>
    public void Start()
    {
      if (IsRunning)
        return;

      m_Timer.Enabled = true;
      IsRunning = true;
    }

    /// <summary>
    /// Pause event generation
    /// </summary>
    public void Stop()
    {
      if (!IsRunning)
        return;

      m_Timer.Enabled = false;
      IsRunning = false;
    }

    /* IDispose members */
    
    public void Dispose()
    {
      m_Timer.Enabled = false;
      m_Timer.Dispose();
    }

    /* Private members */

    private void TimerOnElapsed(object Sender, ElapsedEventArgs Args)
    {
      lock (m_Lock)
        OnUpdateRequested();
    }

    private void OnTimer(object State)
    {
      OnUpdateRequested();
    }

    protected virtual void OnUpdateRequested()
    {
      var Temp = UpdateRequested;
      if (Temp != null)
        Temp(this, EventArgs.Empty);
    }
  }
}
