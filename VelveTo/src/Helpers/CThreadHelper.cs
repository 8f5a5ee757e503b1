/*
 * Records one thread id as the main thread and reports whether the calling thread is that thread.
 * An AllowMainThread switch turns the check off until DisallowMainThread. SetMainThreadId must run
 * on the intended thread first.
 */
using System.Runtime.InteropServices;

namespace VelveTo.Helpers
{
    #region Static class CThreadHelper

    public class CThreadHelper
    {
        private static uint m_MainThreadId = 0;
        private static bool m_AllowMainThread = false;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        public static void SetMainThreadId()
        {
            m_MainThreadId = GetCurrentThreadId();
        }

        public static void AllowMainThread()
        {
            m_AllowMainThread = true;
        }

        public static void DisallowMainThread()
        {
            m_AllowMainThread = false;
        }

        public static bool IsCurrentThreadRestricted()
        {
            // Before SetMainThreadId runs, the stored id is still 0, so the check compares against
            // 0.
            return m_AllowMainThread ? false : (GetCurrentThreadId() == m_MainThreadId);
        }
    }

    #endregion Static class CThreadHelper
}
