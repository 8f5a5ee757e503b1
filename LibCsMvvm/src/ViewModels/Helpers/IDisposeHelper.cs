/*
 * Contract for the resource registry. Commands, weak event listeners and disposables are released
 * together by Dispose or one at a time by the matching Destroy method. The count properties report
 * how many of each are currently held.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using Catel;
using CoreCs.Events;
using CoreCs.Values.common.Value;
using JetBrains.Annotations;
using LibCsMvvm.Commands;

namespace LibCsMvvm.ViewModels.Helpers
{
    public interface IDisposeHelper : IDisposable
    {
        int RegisteredCommandsCount { get; }
        int RegisteredWeakEventsCount { get; }
        int RegisteredDisposablesCount { get; }
        [NotNull] IEventInfoBuilder Depends();
        /// <summary>
        /// OnExecuted, when given, is subscribed to the command's executed event and unsubscribed
        /// when the command is destroyed.
        /// </summary>
        void RegisterCommand([NotNull] ICommand Command, [CanBeNull] EventHandler<CommandExecutedEventArgs> OnExecuted = null);
        void DestroyCommand([NotNull] ICommand Command);
        /// <summary>
        /// Each weak-event method returns its listener so the caller can later pass it to
        /// DestroyListener. The EventName defaults match the standard CollectionChanged and
        /// PropertyChanged event names.
        /// </summary>
        [NotNull] IWeakEventListener RegisterWeakCollectionChangedEvent([NotNull] object Target, [NotNull] object Source,
            [NotNull] NotifyCollectionChangedEventHandler Handler, [NotNull] string EventName = "CollectionChanged");
        [NotNull] IWeakEventListener RegisterWeakEvent([NotNull] object Target, [NotNull] object Source, [NotNull] string EventName,
            [NotNull] Delegate Handler);
        [NotNull] IWeakEventListener RegisterWeakGenericEvent<TEventArgs>([NotNull] object Target, [NotNull] object Source,
            [NotNull] string EventName, [NotNull] EventHandler<TEventArgs> Handler) where TEventArgs : System.EventArgs;
        [NotNull] IWeakEventListener RegisterWeakPropertyChangedEvent([NotNull] object Target, [NotNull] object Source,
            [NotNull] PropertyChangedEventHandler Handler, [NotNull] string EventName = "PropertyChanged");
        [NotNull] IWeakEventListener RegisterWeakValueChangedEvent<T>([NotNull] object Target, [NotNull] IValue<T> Source,
            [NotNull] EventHandler<System.EventArgs> Handler);
        void DestroyListener([NotNull] IWeakEventListener Listener);
        void RegisterDisposable([NotNull] IDisposable Disposable);
        void DestroyDisposable([NotNull] IDisposable Disposable);
    }
}
