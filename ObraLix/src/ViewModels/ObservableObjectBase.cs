/*
 * Base for observable objects whose commands, weak event subscriptions and owned disposables are
 * tracked by one helper, so a single Dispose call releases them all. Each protected Register and
 * Destroy method forwards to that helper, passing this as the subscriber wherever a weak listener
 * is created. The count properties report what the helper currently holds. Subclasses add their
 * own teardown by overriding OnDisposing, which Dispose runs before the helper releases anything.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using Catel;
using CoreCli;
using CoreCs.Events;
using CoreCs.Values.common.Value;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers.impl;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels.Helpers;
using LibCommonCs.Observable;

namespace ObraLix.ViewModels
{
    public class ObservableObjectBase : ObservableObject, IDisposable
    {
        /// <summary>
        /// Количество зарегистрированных команд
        /// </summary>
        public int RegisteredCommandsCount
        {
            get { return m_DisposeHelper.RegisteredCommandsCount; }
        }

        /// <summary>
        /// Количество слабых подписок на события
        /// </summary>
        public int RegisteredWeakEventsCount
        {
            get { return m_DisposeHelper.RegisteredWeakEventsCount; }
        }

        /// <summary>
        /// Количество объектов, подлежащих уничтожению по ViewModel-Dispose'у
        /// </summary>
        public int RegisteredDisposablesCount
        {
            get { return m_DisposeHelper.RegisteredDisposablesCount; }
        }

        #region IDisposable members

        public void Dispose()
        {
            // Subclass cleanup runs first, while registered commands, listeners and disposables
            // are still live, so it can use or detach them before the helper tears them down.
            OnDisposing();

            m_DisposeHelper.Dispose();
        }
        #endregion

        /// <summary>
        /// Created per instance by the field initializer, so it exists before any constructor body,
        /// including derived ones, calls a Register method.
        /// </summary>
        private readonly IDisposeHelper<GkEvents> m_DisposeHelper = new Helpers.impl.DisposeHelper();

        protected virtual void OnDisposing()
        {
        }

        /// <summary>
        /// Both forbidden-execute methods forward the result and GkEvents value to the helper; the
        /// generic one also passes the command parameter.
        /// </summary>
        protected void OnForbiddenCommandExecuteWithParam<T>(T Param, Result Res, GkEvents GkEvent)
        {
            m_DisposeHelper.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvent);
        }

        protected void OnForbiddenCommandExecuteWithoutParam(Result Res, GkEvents GkEvent)
        {
            m_DisposeHelper.OnForbiddenCommandExecuteWithoutParam(Res, GkEvent);
        }



        protected IEventInfoBuilder Depends()
        {
            return m_DisposeHelper.Depends();
        }

        #region Команды

        protected void RegisterCommand(ICommand Command, EventHandler<CommandExecutedEventArgs> OnExecuted = null)
        {
            m_DisposeHelper.RegisterCommand(Command, OnExecuted);
        }

        protected void DestroyCommand(ICommand Command)
        {
            m_DisposeHelper.DestroyCommand(Command);
        }
        #endregion

        #region Подписки на изменения значений

        /// <summary>
        /// The returned listener is the handle DestroyListener expects when a subscription must end
        /// before Dispose.
        /// </summary>
        protected IWeakEventListener RegisterWeakCollectionChangedEvent(object Source, NotifyCollectionChangedEventHandler Handler,
                                                                        string EventName = "CollectionChanged")
        {
            return m_DisposeHelper.RegisterWeakCollectionChangedEvent(this, Source, Handler, EventName);
        }

        protected IWeakEventListener RegisterWeakEvent(object Source, string EventName, Delegate Handler)
        {
            return m_DisposeHelper.RegisterWeakEvent(this, Source, EventName, Handler);
        }

        protected IWeakEventListener RegisterWeakValueChangedEvent<T>(IValue<T> ValueObj, EventHandler<EventArgs> Handler)
        {
            return m_DisposeHelper.RegisterWeakValueChangedEvent(this, ValueObj, Handler);
        }

        protected IWeakEventListener RegisterWeakGenericEvent<TEventArgs>(object Source, string EventName, EventHandler<TEventArgs> Handler)
                where TEventArgs : EventArgs
        {
            return m_DisposeHelper.RegisterWeakGenericEvent(this, Source, EventName, Handler);
        }

        protected IWeakEventListener RegisterWeakPropertyChangedEvent(object Source, PropertyChangedEventHandler Handler,
                                                                      string EventName = "PropertyChanged")
        {
            return m_DisposeHelper.RegisterWeakPropertyChangedEvent(this, Source, Handler, EventName);
        }

        protected void DestroyListener(IWeakEventListener Listener)
        {
            m_DisposeHelper.DestroyListener(Listener);
        }

        #endregion

        #region Диспетчеризируемые объекты

        protected void RegisterDisposable(IDisposable Disposable)
        {
            m_DisposeHelper.RegisterDisposable(Disposable);
        }

        protected void DestroyDisposable(IDisposable Disposable)
        {
            m_DisposeHelper.DestroyDisposable(Disposable);
        }

        /// <summary>
        /// Order matters here. The old object is destroyed before NewItemGetter runs, so if the
        /// getter throws, the field still references the destroyed object and nothing new is
        /// registered.
        /// </summary>
        protected void ReplaceDisposable<T>(ref T DisposableField, Func<T> NewItemGetter)
                                                                                where T : IDisposable
        {
            DestroyDisposable(DisposableField);
            DisposableField = NewItemGetter();
            RegisterDisposable(DisposableField);
        }
        #endregion
    }
}
