// Stand-in for Catel (Catel.Core): weak event subscriptions. The source keeps only the
// listener alive; the listener holds the subscriber (target) and the source weakly, and once
// the target has been collected it unsubscribes itself the next time the event fires.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;

namespace Catel
{
    public interface IWeakEventListener
    {
        /// <summary>The object whose event is listened to; null once detached.</summary>
        object Source { get; }


        bool IsSourceAlive { get; }
        bool IsTargetAlive { get; }
        void Detach();
    }

    public static class WeakEventListener
    {
        public static IWeakEventListener SubscribeToWeakEvent(this object target, object source, string eventName, Delegate handler)
        {
            return Listener.Subscribe(target, source, eventName, handler);
        }

        public static IWeakEventListener SubscribeToWeakGenericEvent<TEventArgs>(this object target, object source, string eventName, EventHandler<TEventArgs> handler)
            where TEventArgs : EventArgs
        {
            return Listener.Subscribe(target, source, eventName, handler);
        }

        public static IWeakEventListener SubscribeToWeakCollectionChangedEvent(this object target, object source, NotifyCollectionChangedEventHandler handler, string eventName = "CollectionChanged")
        {
            return Listener.Subscribe(target, source, eventName, handler);
        }

        public static IWeakEventListener SubscribeToWeakPropertyChangedEvent(this object target, object source, PropertyChangedEventHandler handler, string eventName = "PropertyChanged")
        {
            return Listener.Subscribe(target, source, eventName, handler);
        }

        private sealed class Listener : IWeakEventListener
        {
            private static readonly MethodInfo s_OnEvent = typeof(Listener).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);

            private readonly WeakReference m_Target;
            private readonly WeakReference m_HandlerTarget;
            private readonly MethodInfo m_HandlerMethod;
            private readonly Delegate m_StrongHandler;
            private WeakReference m_Source;
            private EventInfo m_Event;
            private Delegate m_Subscription;

            private Listener(object target, Delegate handler)
            {
                m_Target = new WeakReference(target);
                // A handler that is a method of the target is kept weakly with it; any other
                // handler (a closure, a static method) has to be kept alive by the listener.
                if (handler.Target != null && ReferenceEquals(handler.Target, target))
                {
                    m_HandlerTarget = new WeakReference(handler.Target);
                    m_HandlerMethod = handler.Method;
                }
                else
                {
                    m_StrongHandler = handler;
                }
            }

            public static IWeakEventListener Subscribe(object target, object source, string eventName, Delegate handler)
            {
                Argument.IsNotNull(nameof(source), source);
                Argument.IsNotNullOrWhitespace(nameof(eventName), eventName);
                Argument.IsNotNull(nameof(handler), handler);

                var eventInfo = source.GetType().GetEvent(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?? FindInterfaceEvent(source.GetType(), eventName);
                if (eventInfo == null)
                    throw new InvalidOperationException($"Event '{eventName}' not found on '{source.GetType().FullName}'");

                var listener = new Listener(target, handler);
                listener.m_Source = new WeakReference(source);
                listener.m_Event = eventInfo;
                listener.m_Subscription = CreateForwarder(eventInfo.EventHandlerType, listener);
                eventInfo.GetAddMethod(true).Invoke(source, new object[] { listener.m_Subscription });
                return listener;
            }

            private static EventInfo FindInterfaceEvent(Type type, string eventName)
            {
                foreach (var itf in type.GetInterfaces())
                {
                    var eventInfo = itf.GetEvent(eventName);
                    if (eventInfo != null)
                        return eventInfo;
                }
                return null;
            }

            /// <summary>Builds a delegate of the event's own type that forwards (sender, args) to OnEvent.</summary>
            private static Delegate CreateForwarder(Type eventHandlerType, Listener listener)
            {
                var invoke = eventHandlerType.GetMethod("Invoke");
                var parameters = invoke.GetParameters();
                var senderParam = System.Linq.Expressions.Expression.Parameter(parameters[0].ParameterType, "sender");
                var argsParam = System.Linq.Expressions.Expression.Parameter(parameters[1].ParameterType, "e");
                var call = System.Linq.Expressions.Expression.Call(
                    System.Linq.Expressions.Expression.Constant(listener), s_OnEvent,
                    System.Linq.Expressions.Expression.Convert(senderParam, typeof(object)),
                    System.Linq.Expressions.Expression.Convert(argsParam, typeof(object)));
                return System.Linq.Expressions.Expression.Lambda(eventHandlerType, call, senderParam, argsParam).Compile();
            }

            public object Source => m_Event != null ? m_Source.Target : null;

            public bool IsSourceAlive => m_Event != null && m_Source.IsAlive;

            public bool IsTargetAlive => m_Target.IsAlive;

            private void OnEvent(object sender, object e)
            {
                if (m_StrongHandler != null)
                {
                    if (!m_Target.IsAlive)
                    {
                        Detach();
                        return;
                    }
                    try
                    {
                        m_StrongHandler.DynamicInvoke(sender, e);
                    }
                    catch (TargetInvocationException ex) when (ex.InnerException != null)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                    return;
                }

                var handlerTarget = m_HandlerTarget.Target;
                if (handlerTarget == null)
                {
                    Detach();
                    return;
                }
                Invoke(m_HandlerMethod, handlerTarget, sender, e);
            }

            private static void Invoke(MethodInfo method, object target, object sender, object e)
            {
                try
                {
                    method.Invoke(target, new[] { sender, e });
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }

            public void Detach()
            {
                if (m_Event == null)
                    return;
                object source = m_Source.Target;
                if (source != null)
                    m_Event.GetRemoveMethod(true).Invoke(source, new object[] { m_Subscription });
                m_Event = null;
            }
        }
    }
}
