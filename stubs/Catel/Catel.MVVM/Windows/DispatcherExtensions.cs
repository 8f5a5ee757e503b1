// Stand-in for Catel (Catel.MVVM): dispatcher helpers.
using System;
using System.Windows.Threading;

namespace Catel.Windows.Threading
{
    public static class DispatcherExtensions
    {
        /// <summary>Runs the action at once when on the dispatcher's thread, else queues it there.</summary>
        public static void BeginInvokeIfRequired(this Dispatcher dispatcher, Action action)
        {
            Argument.IsNotNull(nameof(action), action);
            if (dispatcher == null || dispatcher.CheckAccess())
                action();
            else
                dispatcher.BeginInvoke(action);
        }

        /// <summary>Calls the method at once when on the dispatcher's thread, else queues it there.</summary>
        public static void BeginInvokeIfRequired(this Dispatcher dispatcher, Delegate method, params object[] args)
        {
            Argument.IsNotNull(nameof(method), method);
            if (dispatcher == null || dispatcher.CheckAccess())
                method.DynamicInvoke(args);
            else
                dispatcher.BeginInvoke(method, args);
        }
    }
}
