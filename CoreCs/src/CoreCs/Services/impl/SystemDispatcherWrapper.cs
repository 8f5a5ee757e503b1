/*
 * Implements IDispatcherService by forwarding to one WPF Dispatcher. The BeginInvoke methods queue
 * work asynchronously. The Invoke and InvokeWithResult methods run the delegate inline when the
 * caller is already on the dispatcher's thread, and otherwise block until the dispatcher has
 * executed it.
 */
using System;
using System.Windows.Threading;
using Catel.Windows.Threading;

namespace CoreCs.Services.impl
{
    /// <summary>
    /// Простая обертка для системного объекта
    /// Диспетчер потока
    /// </summary>
    public class SystemDispatcherWrapper : IDispatcherService
    {
        private readonly Dispatcher m_Dispatcher;

        /// <summary>
        /// The constructor is internal, so instances are created only inside this assembly.
        /// </summary>
        internal SystemDispatcherWrapper(Dispatcher Dispatcher)
        {
            m_Dispatcher = Dispatcher;
        }

        #region IDispatcherService Members

        public void BeginInvoke(Action Action)
        {
            m_Dispatcher.BeginInvoke(Action);
        }

        public void BeginInvoke(DispatcherPriority Priority, Delegate Method)
        {
            m_Dispatcher.BeginInvoke(Priority, Method);
        }

        public void BeginInvoke(Delegate Method, params object[] Args)
        {
            m_Dispatcher.BeginInvoke(Method, Args);
        }

        public void BeginInvokeIfRequired(Action Action)
        {
            // Delegates to Catel's BeginInvokeIfRequired extension on Dispatcher.
            m_Dispatcher.BeginInvokeIfRequired(Action);
        }


        public void BeginInvokeIfRequired(Delegate Method, params object[] Args)
        {
            m_Dispatcher.BeginInvokeIfRequired(Method, Args);
        }

        public void Invoke(Action Action)
        {
            // On the owning thread the action runs inline and immediately, instead of going
            // through a synchronous Dispatcher.Invoke issued from the dispatcher thread itself.
            if(m_Dispatcher.CheckAccess())
            {
                Action();
            }
            else
            {
                m_Dispatcher.Invoke(Action);
            }
        }

        public void Invoke(Delegate Method, params object[] Args)
        {
            if (m_Dispatcher.CheckAccess())
            {
                // DynamicInvoke binds Args by position at run time, so a wrong count or type fails
                // only here. Exceptions thrown by the method come back wrapped in
                // TargetInvocationException.
                Method.DynamicInvoke(Args);
            }
            else
            {
                m_Dispatcher.Invoke(Method, Args);
            }
        }

        public object InvokeWithResult(Delegate Method, params object[] Args)
        {
            // Returns the delegate's return value, or null for a void delegate.
            return m_Dispatcher.CheckAccess() ? Method.DynamicInvoke(Args) : m_Dispatcher.Invoke(Method, Args);
        }

        public T InvokeWithResult<T>(Func<T> Func, params object[] Args) 
        {
            // Func<T> takes no parameters, so Args must be empty for either path to succeed. The
            // result is cast back to T.
            return m_Dispatcher.CheckAccess() ? (T)Func.DynamicInvoke(Args) : (T)m_Dispatcher.Invoke(Func, Args);
        }

        public bool CheckAccess()
        {
            return m_Dispatcher.CheckAccess();
        }

        #endregion

    }
}
