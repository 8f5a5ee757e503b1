/*
 * Repeats a scroll action, supplied by the caller, on a dispatcher timer until the selected item
 * has a generated container or a time limit passes. The owner reports each selection through
 * AssociatedObject_SelectionChanged, which stores the item and restarts the attempt count and the
 * timer. Each tick runs the scroll action and then checks for the container. Dispose stops the
 * timer and drops the item.
 */
namespace LibCsControls.Behaviors
{
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    internal class ScrollLogic<T> : IDisposable where T : ItemsControl
    {
        private readonly T m_AssociatedObject;
        private readonly Action m_ScrollIntoViewProc;
        private int m_Tries;
        private readonly
        DispatcherTimer m_Timer;
        private readonly int m_TimerIntervalMilliseconds;
        private readonly int
        m_MaxMillisecondsToScroll;
        private readonly int
        m_MaxTries;
        private object m_SelectedItem;

        public ScrollLogic(T AssociatedObject, Action ScrollIntoViewProc)
        {
            m_AssociatedObject = AssociatedObject;
            m_ScrollIntoViewProc = ScrollIntoViewProc;
            m_Timer = new DispatcherTimer();
            m_TimerIntervalMilliseconds = 50;
            m_MaxMillisecondsToScroll = 5000;
            // 5000 / 50 gives 100 tries.
            m_MaxTries = m_MaxMillisecondsToScroll / m_TimerIntervalMilliseconds;
            m_Timer.Interval = TimeSpan.FromMilliseconds(m_TimerIntervalMilliseconds);
            m_Timer.Tick += (Sender, Args) => DoScrollTillSuccess();
        }

        /// <summary>
        /// A null selection is stored and the method returns, leaving any running timer as it is.
        /// </summary>
        public void AssociatedObject_SelectionChanged(object Selected)
        {
            m_SelectedItem = Selected;

            if (Selected == null)
            {
                return;
            }

            // Each new selection gets the full budget again, even if the timer was still running
            // for the previous one.
            m_Tries = 0;

            m_Timer.Start();
        }

        /// <summary>
        /// Scrolling comes before the check so that the check sees its result. The count rises even
        /// on success; the tick that brings it to 101 stops the timer, so attempts last about 5
        /// seconds at most.
        /// </summary>
        private void DoScrollTillSuccess()
        {
            m_ScrollIntoViewProc();

            var
            isItemInView = false;

            CheckIsInView(ref isItemInView);

            if (isItemInView)
            {
                m_Timer.Stop();
            }

            m_Tries++;

            if (m_Tries > m_MaxTries)
            {
                m_Timer.Stop();
            }
        }
        /// <summary>
        /// "In view" here means only that ContainerFromItem found a container for the item; with
        /// virtualization, that happens once the row has been realized. The result comes back
        /// through the ref flag, which the caller sets to false beforehand.
        /// </summary>
        private void CheckIsInView(ref bool IsItemInView)
        {
            DependencyObject container;

            container = m_AssociatedObject.ItemContainerGenerator.ContainerFromItem(m_SelectedItem);

            if (container != null)
            {
                IsItemInView = true;
                Trace.WriteLine("item container found");
            }
        }

        /// <summary>
        /// After this the timer no longer ticks until another selection starts it.
        /// </summary>
        public void Dispose()
        {
            m_SelectedItem = null;
            m_Timer.Stop();
        }
    }
}
