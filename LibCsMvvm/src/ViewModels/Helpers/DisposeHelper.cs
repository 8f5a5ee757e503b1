/*
 * Tracks resources an owner must release: commands together with the executed handlers attached
 * through this helper, weak event listeners, and plain disposables. Register methods add entries.
 * The matching Destroy methods release one entry and forget it. Dispose walks each registry
 * through those same Destroy methods: commands first, then listeners, then disposables. The count
 * properties report what is still held.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Catel;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using JetBrains.Annotations;
using LibCsMvvm.Commands;

namespace LibCsMvvm.ViewModels.Helpers
{
    public class DisposeHelper : IDisposeHelper
    {
        /// <summary>
        /// Maps each command to the handlers this helper subscribed to its GkCommandExecuted event,
        /// so they can be unsubscribed later. The list is empty when no handler was given.
        /// </summary>
        private readonly IDictionary<ICommand, List<EventHandler<CommandExecutedEventArgs>>> m_Commands =
            new Dictionary<ICommand, List<EventHandler<CommandExecutedEventArgs>>>();

        /// <summary>
        /// Sets keep one entry per equal object, so registering the same instance twice still
        /// releases it once.
        /// </summary>
        private readonly ISet<IWeakEventListener> m_WeakEventListeners = new HashSet<IWeakEventListener>();
        private readonly ISet<IDisposable> m_Disposables = new HashSet<IDisposable>();

        public int RegisteredCommandsCount => m_Commands.Count;
        public int RegisteredWeakEventsCount => m_WeakEventListeners.Count;
        public int RegisteredDisposablesCount => m_Disposables.Count;

        public void Dispose()
        {
            // The collection is copied first because each Destroy call removes its entry, and
            // changing a collection while it is being enumerated throws.
            foreach (var command in m_Commands.Keys.ToList())
            {
                DestroyCommand(command);
            }

            foreach (var weakEventListener in m_WeakEventListeners.ToList())
            {
                DestroyListener(weakEventListener);
            }

            foreach (var disposable in m_Disposables.ToList())
            {
                DestroyDisposable(disposable);
            }
        }

        /// <summary>
        /// Returns a new builder on each call; this helper does not track it.
        /// </summary>
        public IEventInfoBuilder Depends()
        {
            return new EventInfoBuilder();
        }

        /// <summary>
        /// A null command is ignored. For a known command, OnExecuted is appended to its existing
        /// list, so one command can carry several tracked handlers. With OnExecuted null, the
        /// command is still recorded for disposal. Passing the same handler twice subscribes it
        /// twice and stores it twice.
        /// </summary>
        public void RegisterCommand(ICommand Command, [CanBeNull] EventHandler<CommandExecutedEventArgs> OnExecuted = null)
        {
            if (Command == null)
            {
                return;
            }

            List<EventHandler<CommandExecutedEventArgs>> additionalHandlers = null;
            if (m_Commands.ContainsKey(Command))
            {
                additionalHandlers = m_Commands[Command];
            }

            if (additionalHandlers == null)
            {
                additionalHandlers = new List<EventHandler<CommandExecutedEventArgs>>();
            }

            if (OnExecuted != null)
            {
                Command.GkCommandExecuted += OnExecuted;
                additionalHandlers.Add(OnExecuted);
            }

            // A known command already holds the list that was just appended to, so only a new
            // command is added.
            if (!m_Commands.ContainsKey(Command))
            {
                m_Commands.Add(Command, additionalHandlers);
            }
        }

        public void DestroyCommand(ICommand Command)
        {
            if (Command == null)
            {
                return;
            }

            if (!m_Commands.ContainsKey(Command))
            {
                return;
            }

            var currentHandlers = m_Commands[Command];
            // The command is disposed before its tracked handlers are detached. A null or
            // unregistered command is neither disposed nor changed.
            Command.Dispose();
            currentHandlers.ForEach(handler => { Command.GkCommandExecuted -= handler; });
            m_Commands.Remove(Command);
        }

        public IWeakEventListener RegisterWeakCollectionChangedEvent(object Target, object Source,
            NotifyCollectionChangedEventHandler Handler, string EventName = "CollectionChanged")
        {
            // Catel's WeakEventListener creates the subscription. The listener is stored so that
            // Dispose or DestroyListener can detach it, and it is returned for early removal.
            var listener = WeakEventListener.SubscribeToWeakCollectionChangedEvent(Target, Source, Handler, EventName);
            m_WeakEventListeners.Add(listener);
            return listener;
        }

        public IWeakEventListener RegisterWeakEvent(object Target, object Source, string EventName, Delegate Handler)
        {
            var listener = WeakEventListener.SubscribeToWeakEvent(Target, Source, EventName, Handler);
            m_WeakEventListeners.Add(listener);
            return listener;
        }

        public IWeakEventListener RegisterWeakGenericEvent<TEventArgs>(object Target, object Source,
            string EventName, EventHandler<TEventArgs> Handler) where TEventArgs : EventArgs
        {
            var listener = WeakEventListener.SubscribeToWeakGenericEvent(Target, Source, EventName, Handler);
            m_WeakEventListeners.Add(listener);
            return listener;
        }

        public IWeakEventListener RegisterWeakPropertyChangedEvent(object Target, object Source,
            PropertyChangedEventHandler Handler, string EventName = "PropertyChanged")
        {
            var listener = WeakEventListener.SubscribeToWeakPropertyChangedEvent(Target, Source, Handler, EventName);
            m_WeakEventListeners.Add(listener);
            return listener;
        }

        public IWeakEventListener RegisterWeakValueChangedEvent<T>(object Target, IValue<T> Source,
            EventHandler<System.EventArgs> Handler)
        {
            // Subscribes through an extension method called on Target; the listener is then
            // tracked like the others.
            var listener = Target.SubscribeToWeakValueChangedEvent(Source, Handler);
            m_WeakEventListeners.Add(listener);
            return listener;
        }

        public void DestroyListener(IWeakEventListener Listener)
        {
            if (Listener == null)
            {
                return;
            }

            // A listener that was not registered here is left attached.
            if (!m_WeakEventListeners.Contains(Listener))
            {
                return;
            }

            Listener.Detach();
            m_WeakEventListeners.Remove(Listener);
        }

        public void RegisterDisposable(IDisposable Disposable)
        {
            if (Disposable == null)
            {
                return;
            }

            m_Disposables.Add(Disposable);
        }

        public void DestroyDisposable(IDisposable Disposable)
        {
            if (Disposable == null)
            {
                return;
            }

            // This disposes the object even when it was never registered, unlike the command and
            // listener paths; Remove then has no effect.
            Disposable.Dispose();
            m_Disposables.Remove(Disposable);
        }
    }
}
