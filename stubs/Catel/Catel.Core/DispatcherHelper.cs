// Stand-in for Catel (Catel.Core): runs an action on the thread of the WPF application when
// there is one. Where WPF cannot be loaded (a process without it), actions run in place.
using System;
using System.Runtime.CompilerServices;

namespace Catel
{
    internal static class DispatcherHelper
    {
        private static bool s_WpfMissing;

        /// <summary>Runs the action on the application's dispatcher, synchronously, or in place when already there or without one.</summary>
        public static void Invoke(Action action)
        {
            object dispatcher = GetApplicationDispatcher();
            if (dispatcher == null || !InvokeIfOtherThread(dispatcher, action, false))
                action();
        }

        /// <summary>Queues the action on the application's dispatcher, or runs it in place when already there or without one.</summary>
        public static void BeginInvoke(Action action)
        {
            object dispatcher = GetApplicationDispatcher();
            if (dispatcher == null || !InvokeIfOtherThread(dispatcher, action, true))
                action();
        }

        private static object GetApplicationDispatcher()
        {
            if (s_WpfMissing)
                return null;
            try
            {
                return GetApplicationDispatcherCore();
            }
            catch (Exception ex) when (ex is System.IO.FileNotFoundException || ex is TypeLoadException || ex is System.IO.FileLoadException)
            {
                s_WpfMissing = true;
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object GetApplicationDispatcherCore()
        {
            return System.Windows.Application.Current?.Dispatcher;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool InvokeIfOtherThread(object dispatcherObject, Action action, bool asynchronous)
        {
            var dispatcher = (System.Windows.Threading.Dispatcher)dispatcherObject;
            if (dispatcher.CheckAccess())
                return false;
            if (asynchronous)
                dispatcher.BeginInvoke(action);
            else
                dispatcher.Invoke(action);
            return true;
        }
    }
}
