using System;
using System.Linq.Expressions;
using System.Threading;
using Catel;

namespace CoreCs.Helpers
{
    #region Class EventHandlerProxy

    /// <summary>
    /// Класс представляет собой  делегат объекта класса<see cref="EventHandlerProxy{TObj, TDelegate}"/> для общего класса
    /// </summary>
    /// <typeparam name="TObj">Класс на который подписывается событие</typeparam>
    public abstract class EventHandlerProxy<TObj> : IDisposable
        where TObj : class
    {
        #region private

        private int m_Subscribed;

        #endregion

        #region protected

        protected abstract void AddHandler(TObj CurrentEventSource);

        protected abstract void RemoveHandler();

        #endregion

        #region public

        /// <summary>
        /// Создание экземпляра класса<see cref="EventHandlerProxy{TObj, TDelegate}"/>
        /// </summary>
        /// <typeparam name="TDelegate">Тип делегата события на который осуществляется прокси</typeparam>
        /// <param name="AddHandler">Метод осуществляющий подписку на события</param>
        /// <param name="RemoveHandler">Метод осуществляющий отписку от событий</param>
        /// <param name="Handler">Метод обработки события</param>
        /// <returns>Класс обработки событий</returns>
        public static EventHandlerProxy<TObj> Create<TDelegate>(Action<TObj, TDelegate> AddHandler, Action<TObj, TDelegate> RemoveHandler, TDelegate Handler)
        {
            return new EventHandlerProxy<TObj, TDelegate>(AddHandler, RemoveHandler, Handler);
        }

        /// <summary>
        /// Создание экземпляра класса<see cref="WeakEventHandlerProxy{TObj, TDelegate}"/>
        /// </summary>
        /// <typeparam name="TDelegate">Тип делегата события на который осуществляется прокси</typeparam>
        /// <param name="AddHandler">Метод осуществляющий подписку на события</param>
        /// <param name="Handler">Метод обработки события</param>
        /// <returns>Класс обработки событий</returns>
        public static EventHandlerProxy<TObj> Create<TDelegate>(Func<TObj, TDelegate, IWeakEventListener> AddHandler, TDelegate Handler)
        {
            return new WeakEventHandlerProxy<TObj, TDelegate>(AddHandler, Handler);
        }

        /// <summary>
        /// Подписка на событие
        /// </summary>
        /// <param name="O">Объект-источник события</param>
        public void Subscribe(TObj O)
        {
            if (m_Subscribed == -1) return;
            Unsubscribe();
            if (O == null) return;
            Interlocked.Increment(ref m_Subscribed);
            AddHandler(O);
        }

        /// <summary>
        /// Отписка от события
        /// </summary>
        public void Unsubscribe()
        {
            if (m_Subscribed != 1) return;
            Interlocked.Decrement(ref m_Subscribed);
            RemoveHandler();
        }

        public void Dispose()
        {
            Unsubscribe();
            Interlocked.Exchange(ref m_Subscribed, -1);
        }

        #endregion
    }
    #endregion
      
    #region Класс EventHandlerProxy

    /// <summary>
    /// Класс осуществляет подписку на событие и отписку от него методами AddHandler и RemoveHandler
    /// </summary>
    /// <typeparam name="TObj">Класс на который подписывается событие</typeparam>
    /// <typeparam name="TDelegate">Тип делегата события на который осуществляется прокси</typeparam>
    public sealed class EventHandlerProxy<TObj, TDelegate> : EventHandlerProxy<TObj>
        where TObj : class
    {
        #region private

        private readonly Action<TObj, TDelegate> m_AddHandler;
        private readonly Action<TObj, TDelegate> m_RemoveHandler;
        private readonly TDelegate m_Handler;
        private TObj m_CurrentEventSource = default(TObj);

        #endregion

        #region constructor
        public EventHandlerProxy(Action<TObj, TDelegate> AddHandler, Action<TObj, TDelegate> RemoveHandler, TDelegate Handler)
        {
            Argument.IsNotNull("AddHandler", AddHandler);
            Argument.IsNotNull("RemoveHandler", RemoveHandler);
            Argument.IsNotNull("Handler", Handler);

            m_AddHandler = AddHandler;
            m_RemoveHandler = RemoveHandler;
            m_Handler = Handler;
        }
        #endregion

        #region protected 

        protected override void AddHandler(TObj CurrentEventSource)
        {
            m_CurrentEventSource = CurrentEventSource;
            m_AddHandler(m_CurrentEventSource, m_Handler);
        }

        protected override void RemoveHandler()
        {
            if (m_CurrentEventSource == null) return;
            m_RemoveHandler(m_CurrentEventSource, m_Handler);
            m_CurrentEventSource = default(TObj);
        }
        #endregion
    }
    #endregion
     
    #region Класс WeakEventHandlerProxy

    /// <summary>
    /// Класс осуществляет слабую подписку на событие методом AddHandler и отписку через полученный IWeakEventListener
    /// </summary>
    /// <typeparam name="TObj">Класс на который подписывается событие</typeparam>
    /// <typeparam name="TDelegate">Тип делегата события на который осуществляется прокси</typeparam>
    public sealed class WeakEventHandlerProxy<TObj, TDelegate> : EventHandlerProxy<TObj>
        where TObj : class
    {
        #region private

        private readonly Func<TObj, TDelegate, IWeakEventListener> m_AddHandler;
        private readonly TDelegate m_Handler;

        private IWeakEventListener m_WeakEventListener;

        #endregion

        #region constructor
        public WeakEventHandlerProxy(Func<TObj, TDelegate, IWeakEventListener> AddHandler, TDelegate Handler)
        {
            Argument.IsNotNull("AddHandler", AddHandler);
            Argument.IsNotNull("Handler", Handler);

            m_AddHandler = AddHandler;
            m_Handler = Handler;

        }
        #endregion

        #region protected 

        protected override void AddHandler(TObj CurrentEventSource)
        {
            m_WeakEventListener = m_AddHandler(CurrentEventSource, m_Handler);
        }

        protected override void RemoveHandler()
        {
            if (m_WeakEventListener == null) return;
            m_WeakEventListener.Detach();
            m_WeakEventListener = null;
        }
        #endregion
    }
    #endregion

    #region Class NameHelper

    /// <summary>
    /// Класс, позволяющий получить строковое имя свойства. (Альтернатива nameof из C#6)
    /// </summary>
    public static class NameHelper
    {
        #region static methods

        public static string GetName<TType, TProp>(Expression<System.Func<TType, TProp>> PropertyExpression)
        {
            var propName = PropertyExpression.Body as MemberExpression;
            if (PropertyExpression.Body.NodeType != ExpressionType.MemberAccess ||
                propName == null)
                throw new System.InvalidOperationException();
            if (propName.Expression != PropertyExpression.Parameters[0])
                throw new System.InvalidOperationException();
            return propName.Member.Name;
        }

        #endregion
    }
    #endregion
}
