using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Input;
using Catel;
using CoreCli.Log;
using Timer = System.Timers.Timer;
using LibCsBaseControls.Common;

namespace LibCsBaseControls.Helpers.FocusHelper
{
    public static class FocusHelper
    {
        private static readonly TimeSpan m_MaxDelayBetweenAttempts = TimeSpan.FromMilliseconds(5000);
        private static readonly TimeSpan m_MinDelayBetweenAttempts = TimeSpan.FromMilliseconds(50);
        private static readonly TimeSpan m_MaxTimeToSetFocus = TimeSpan.FromMilliseconds(1000);
        private static readonly TimeSpan m_MinTimeToSetFocus = TimeSpan.FromMilliseconds(500);

        private static readonly object m_FocusTaskLock = new object();
        private static ILog m_Log;

        private static FocusTask m_FocusTask;

        public static void Init(ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            m_Log = Log;
        }

        /// <summary>
        /// Пытается установить фокус к данному элементу.
        /// Сбрасывает фокус с предыдущего контрола.
        /// </summary>
        /// <param name="Tag">Для отладки</param>
        /// <param name="ElementToFocus"></param>
        /// <returns>true - фокус установлен, false - не установлен</returns>
        /// <remarks>Может выполняться синхронно и асинхронно</remarks>
        public static bool FocusOnce(string Tag, UIElement ElementToFocus)
        {
            return FocusInternal(Tag, ElementToFocus, null, null, null, TimeSpan.FromSeconds(0), TimeSpan.FromSeconds(0));
        }

        /// <summary>
        /// Пытается установить фокус к данному элементу.
        /// Сбрасывает фокус с предыдущего контрола.
        /// </summary>
        /// <param name="Tag">Для отладки</param>
        /// <param name="ElementToFocus"></param>
        /// <param name="AfterSetFocus"></param>
        /// <param name="TotalTimeToSetFocus"></param>
        /// <param name="DelayBetweenAttempts"></param>
        /// <returns>true - фокус установлен, false - не установлен</returns>
        /// <remarks>Может выполняться синхронно и асинхронно</remarks>
        public static bool Focus(string Tag, UIElement ElementToFocus, Action<UIElement, FocusTaskResult> AfterSetFocus, TimeSpan? TotalTimeToSetFocus = null, TimeSpan? DelayBetweenAttempts = null)
        {
            Argument.IsNotNull("AfterSetFocus", AfterSetFocus);
            return FocusInternal(Tag, ElementToFocus, AfterSetFocus, null, null, TotalTimeToSetFocus, DelayBetweenAttempts);
        }

        /// <summary>
        /// Пытается установить фокус к данному элементу.
        /// Сбрасывает фокус с предыдущего контрола.
        /// </summary>
        /// <param name="Tag">Для отладки</param>
        /// <param name="ElementToFocus"></param>
        /// <param name="AfterSetFocus"></param>
        /// <param name="State"></param>
        /// <param name="TotalTimeToSetFocus"></param>
        /// <param name="DelayBetweenAttempts"></param>
        /// <returns>true - фокус установлен, false - не установлен</returns>
        /// <remarks>Может выполняться синхронно и асинхронно</remarks>
        public static bool Focus(string Tag, UIElement ElementToFocus, Action<UIElement, FocusTaskResult, object> AfterSetFocus, Object State, TimeSpan? TotalTimeToSetFocus = null, TimeSpan? DelayBetweenAttempts = null)
        {
            Argument.IsNotNull("AfterSetFocus", AfterSetFocus);
            return FocusInternal(Tag, ElementToFocus, null, AfterSetFocus, State, TotalTimeToSetFocus, DelayBetweenAttempts);
        }

        /// <summary>
        /// Пытается установить фокус к данному элементу.
        /// Сбрасывает фокус с предыдущего контрола.
        /// </summary>
        /// <param name="Tag">Для отладки</param>
        /// <param name="ElementToFocus"></param>
        /// <param name="TotalTimeToSetFocus"></param>
        /// <param name="DelayBetweenAttempts"></param>
        /// <returns>true - фокус установлен, false - не установлен</returns>
        /// <remarks>Может выполняться синхронно и асинхронно</remarks>
        public static bool Focus(string Tag, UIElement ElementToFocus, TimeSpan? TotalTimeToSetFocus = null, TimeSpan? DelayBetweenAttempts = null)
        {
            if (ElementToFocus == null)
            {
                return false;
            }
            return FocusInternal(Tag, ElementToFocus, null, null, null, TotalTimeToSetFocus, DelayBetweenAttempts);
        }

        /// <summary>
        /// Пытается установить фокус к данному элементу или одному из его ближайших контролов.
        /// Сбрасывает фокус с предыдущего контрола.
        /// </summary>
        /// <param name="Tag">Для отладки</param>
        /// <param name="ElementToFocus"></param>
        /// <param name="AfterSetFocus"></param>
        /// <param name="TotalTimeToSetFocus"></param>
        /// <param name="DelayBetweenAttempts"></param>
        /// <remarks>Может выполняться синхронно и асинхронно</remarks>
        /// <returns>true - фокус установлен (не обязательно к заданному контролу), false - не установлен</returns>
        public static bool FocusNearestControl(string Tag, UIElement ElementToFocus, Action<UIElement, FocusTaskResult> AfterSetFocus, TimeSpan? TotalTimeToSetFocus = null, TimeSpan? DelayBetweenAttempts = null)
        {
            Argument.IsNotNull("AfterSetFocus", AfterSetFocus);
            return FocusInternal(Tag, ElementToFocus, AfterSetFocus, null, null, TotalTimeToSetFocus, DelayBetweenAttempts, true);
        }

        /// <summary>
        /// Пытается установить фокус к данному элементу или одному из его ближайших контролов.
        /// Сбрасывает фокус с предыдущего контрола.
        /// </summary>
        /// <param name="Tag">Для отладки</param>
        /// <param name="ElementToFocus"></param>
        /// <param name="AfterSetFocus"></param>
        /// <param name="State"></param>
        /// <param name="TotalTimeToSetFocus"></param>
        /// <param name="DelayBetweenAttempts"></param>
        /// <returns>true - фокус установлен (не обязательно к заданному контролу), false - не установлен</returns>
        /// <remarks>Может выполняться синхронно и асинхронно</remarks>
        public static bool FocusNearestControl(string Tag, UIElement ElementToFocus, Action<UIElement, FocusTaskResult, object> AfterSetFocus, object State, TimeSpan? TotalTimeToSetFocus = null, TimeSpan? DelayBetweenAttempts = null)
        {
            Argument.IsNotNull("AfterSetFocus", AfterSetFocus);
            return FocusInternal(Tag, ElementToFocus, null, AfterSetFocus, State, TotalTimeToSetFocus, DelayBetweenAttempts, true);
        }

        /// <summary>
        /// Пытается установить фокус к данному элементу или одному из его ближайших контролов.
        /// Сбрасывает фокус с предыдущего контрола.
        /// </summary>
        /// <param name="Tag">Для отладки</param>
        /// <param name="ElementToFocus"></param>
        /// <param name="TotalTimeToSetFocus"></param>
        /// <param name="DelayBetweenAttempts"></param>
        /// <remarks>Может выполняться синхронно и асинхронно</remarks>
        /// <returns>true - фокус установлен (не обязательно к заданному контролу), false - не установлен</returns>
        public static bool FocusNearestControl(string Tag, UIElement ElementToFocus, TimeSpan? TotalTimeToSetFocus = null, TimeSpan? DelayBetweenAttempts = null)
        {
            return FocusInternal(Tag, ElementToFocus, null, null, null, TotalTimeToSetFocus, DelayBetweenAttempts, true);
        }

        /// <summary>
        /// Перемещает фокус в соответствии с запросом TraversalRequest.
        /// http://msdn.microsoft.com/en-us/library/system.windows.uielement.movefocus.aspx
        /// </summary>
        /// <param name="Tag">Для отладки</param>
        /// <param name="Element"></param>
        /// <param name="TraversalRequest"></param>
        /// <returns></returns>
        public static bool MoveFocus(string Tag, FrameworkElement Element, TraversalRequest TraversalRequest)
        {
            if (Element == null)
            {
                m_Log.IsWarningNullSafe();
                return false;
            }
            bool result = Element.MoveFocus(TraversalRequest);
            m_Log.IsTraceNullSafe();
            return result;
        }

        public static string GetName(UIElement Element)
        {
            if (Element == null)
            {
                return "<null>";
            }

            FrameworkElement frameworkElement = Element as FrameworkElement;
            if (frameworkElement == null)
            {
                return Element.ToString();
            }

            if (frameworkElement.Tag != null)
            {
                return frameworkElement.Tag.ToString();
            }

            if (frameworkElement.Name != null)
            {
                return frameworkElement.Name;
            }

            return frameworkElement.ToString();
        }


        [System.Diagnostics.Conditional("TRACE_STACK")]
        private static void TraceStack(string Tag)
        {
        }

        private static bool SetFocusTask(FocusTask FocusTask)
        {
            lock (m_FocusTaskLock)
            {
                if (m_FocusTask != null)
                {
                    if (!m_FocusTask.IsStopped && !FocusTask.CanGetFocus())
                    {
                        m_Log.IsWarningNullSafe();
                    }

                    m_Log.IsWarningNullSafe();
                    RemoveFocusTask();
                }

                m_FocusTask = FocusTask;
                m_Log.IsTraceNullSafe();
                m_FocusTask.Finished += FocusTaskOnFinished;
                return m_FocusTask.Start();
            }
        }

        private static void RemoveFocusTask()
        {
            lock (m_FocusTaskLock)
            {
                if (m_FocusTask != null)
                {
                    m_FocusTask.Finished -= FocusTaskOnFinished;
                    m_FocusTask.Stop();
                    m_FocusTask = null;
                }
            }
        }

        private static void FocusTaskOnFinished(object Sender, FinishedEventArgs Args)
        {
            FocusTask focusTask = Sender as FocusTask;
            if (focusTask != null)
            {
                m_Log.IsTraceNullSafe();
            }
            RemoveFocusTask();
        }

        private static void CheckTimeIntervals(ref TimeSpan TotalTimeToSetFocus, ref TimeSpan DelayBetweenAttempts)
        {
            if (TotalTimeToSetFocus > m_MaxTimeToSetFocus)
            {
                TotalTimeToSetFocus = m_MaxTimeToSetFocus;
            }
            if (DelayBetweenAttempts > m_MaxDelayBetweenAttempts)
            {
                DelayBetweenAttempts = m_MaxDelayBetweenAttempts;
            }
        }

        private static bool FocusInternal(string Tag, UIElement ElementToFocus, Action<UIElement, FocusTaskResult> AfterSetFocus1 = null, Action<UIElement, FocusTaskResult, object> AfterSetFocus2 = null, object State = null, TimeSpan? TotalTimeToSetFocus = null, TimeSpan? DelayBetweenAttempts = null, bool TryParentAfterFail = false)
        {
            if (ElementToFocus == null)
            {
                m_Log.IsWarningNullSafe();
                return false;
            }

            m_Log.IsTraceNullSafe();
            TimeSpan totalTimeToSetFocus = TotalTimeToSetFocus ?? m_MinTimeToSetFocus;
            TimeSpan delayBetweenAttempts = DelayBetweenAttempts ?? m_MinDelayBetweenAttempts;
            CheckTimeIntervals(ref totalTimeToSetFocus, ref delayBetweenAttempts);

            return SetFocusTask(CreateFocusTask(Tag, ElementToFocus, AfterSetFocus1, AfterSetFocus2, State, totalTimeToSetFocus, delayBetweenAttempts, TryParentAfterFail));
        }

        private static FocusTask CreateFocusTask(string Tag, UIElement ElementToFocus, Action<UIElement, FocusTaskResult> AfterSetFocus1, Action<UIElement, FocusTaskResult, object> AfterSetFocus2, Object State, TimeSpan TotalTimeToSetFocus, TimeSpan DelayBetweenAttempts, bool TryFocusParentOnFail)
        {
            ILog log = m_Log;
            FocusTask focusTask = null;
            if (AfterSetFocus1 != null)
            {
                focusTask = new FocusTask(Tag, ElementToFocus, AfterSetFocus1, TotalTimeToSetFocus, DelayBetweenAttempts, TryFocusParentOnFail, log);
            }
            else if (AfterSetFocus2 != null)
            {
                focusTask = new FocusTask(Tag, ElementToFocus, AfterSetFocus2, State, TotalTimeToSetFocus, DelayBetweenAttempts, TryFocusParentOnFail, log);
            }
            else
            {
                focusTask = new FocusTask(Tag, ElementToFocus, TotalTimeToSetFocus, DelayBetweenAttempts, TryFocusParentOnFail, log);
            }
            return focusTask;
        }
    }

    internal class FinishedEventArgs : EventArgs
    {
        public FinishedEventArgs(FocusTaskResult TaskResult)
        {
            this.TaskResult = TaskResult;
        }

        public FocusTaskResult TaskResult { get; private set; }
    }
}
