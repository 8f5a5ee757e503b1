/*
 * Base view model that ties every command, weak event listener and disposable it registers to its
 * own lifetime. All registration and destruction goes through one IDisposeHelper created in the
 * constructor. Closing the view model disposes that helper before Catel's own close handling runs.
 * The constructor also switches off automatic command invalidation and validation on each property
 * change. The class further offers per-class logs, log message formatting and typed access to the
 * old and new values in Catel's property change arguments.
 */
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using JetBrains.Annotations;
using LibCsMvvm.Commands;
using System.ComponentModel;

using LibCsMvvm.ViewModels.Helpers;
using CoreCs;
using CoreCs.Events;
using CoreCs.Events.impl;

using System.Diagnostics;

using static CoreCli.CodeAssist;

namespace LibCsMvvm.ViewModels
{
    public class ViewModelBase : Catel.MVVM.ViewModelBase
    {
#region Protected properties

        /// <summary>
        /// Created once by CreateDisposeHelper in the constructor and shared by all register,
        /// destroy and count members; it is disposed when the view model closes.
        /// </summary>
        protected IDisposeHelper m_DisposeHelper;

#endregion


#region Fields

#endregion




#region Public properties

        /// <summary>
        /// Кол-во неуничтожееных команд
        /// </summary>
        public int RegisteredCommandsCount { get { return m_DisposeHelper.RegisteredCommandsCount; } }

        /// <summary>
        /// Кол-во неуничтожееных слушателей для слабых событий
        /// </summary>
        public int RegisteredWeakEventsCount { get { return m_DisposeHelper.RegisteredWeakEventsCount; } }


        /// <summary>
        /// Read straight from the dispose helper, like the command and weak event counts above it.
        /// </summary>
        public int RegisteredDisposablesCount { get { return m_DisposeHelper.RegisteredDisposablesCount; } }


        /// <summary>
        /// Hides the Catel property only to attach MustUseReturnValue; the value returned is the
        /// base one.
        /// </summary>
        public new bool IsInitialized { [MustUseReturnValue("Check for initialized state")] get { return base.IsInitialized; } }
#endregion




        protected ViewModelBase()
            : 
            base(false, false, false) 
        {
            // With these off, commands are not re-evaluated and the model is not validated on
            // every property change; derived classes must trigger these themselves where needed.
            InvalidateCommandsOnPropertyChanged = false;
            AutomaticallyValidateOnPropertyChanged = false;
            // This is a virtual call from the constructor. An override of CreateDisposeHelper runs
            // before the derived constructor body, so it must not rely on fields that body sets.
            m_DisposeHelper = CreateDisposeHelper();
        }


#region Overriden methods
        /// <summary>
        /// Called when the view model is closed.
        /// </summary>
        /// <param name="Result">The result of the view.</param>
        protected override void OnClosed(bool? Result)
        {
            // The helper is disposed first, so registered commands, listeners and disposables are
            // released before Catel handles the close.
            m_DisposeHelper.Dispose();
            base.OnClosed(Result);
        }


        /// <summary>
        /// Безопасно выполняет действие с заданным параметром, и возвращает что все было успешно
        /// </summary>
        /// <typeparam name="T"> Тип параметра</typeparam>
        /// <param name="ValueSetter"> Действие</param>
        /// <param name="Param"> Параметр</param>
        /// <returns> Результат</returns>
        protected Result InvokeAndReturnSuccess<T>(Action<T> ValueSetter, T Param)
        {
            // An exception from ValueSetter reaches the caller. ResultOk comes back only when the
            // action completes, which lets a setter be used where a Result-returning function is
            // expected.
            ValueSetter(Param);
            return ResultOk;
        }


        /// <summary>
        /// Создает лог класса
        /// </summary>
        /// <param name="Log"> Основной лог</param>
        /// <returns> Лог класса</returns>
        protected ILog CreateLog(ILog Log)
        {
            // DuplicateAdd gets "ViewModels.List." plus the runtime type name, so a class
            // MyListViewModel gets ViewModels.List.MyListViewModel without overriding anything.
            Argument.IsNotNull(nameof(Log), Log);

            return Log.DuplicateAdd("ViewModels.List." + GetType().Name);
        }


        /// <summary>
        /// Создает лог класса с заданным шаблоном
        /// </summary>
        /// <param name="Log"> Основной лог</param>
        /// <param name="Format"> Шаблон, принимает {0} - название класса</param>
        /// <returns> Лог класса</returns>
        protected ILog CreateLog(ILog Log, string Format)
        {
            Argument.IsNotNull(nameof(Log), Log);

            // The runtime type name is given to StringExt.TryFormat as the argument for Format,
            // and the result follows the same prefix as in the other overload.
            return Log.DuplicateAdd("ViewModels.List." + StringExt.TryFormat(Format, GetType().Name));
        }


        [DebuggerStepThrough]
        [Conditional("DEBUG")]
        private void InitDebugLog() { }


        /// <summary>
        /// вывод лога
        /// </summary>
        /// <param name="Format">Сообщение</param>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        private void DebugLog(string Format) { }


        /// <summary>
        /// Формирует сообщение для лога
        /// </summary>
        /// <param name="Format"> Сообщение с {1},{2}, {3}...</param>
        /// <param name="Args"> Заменяемые в сообщении параметры</param>
        /// <returns> Сформированное сообщение в формате "текущий Id - сообщение"</returns>
        protected string FormatLogMessage(string Format, params object[] Args)
        {
            // Prefixes the text with UniqueIdentifier. For example, identifier 7, Format "Loaded
            // {0}" and argument "x" give "7 - Loaded x". As with any string.Format call, a
            // placeholder without a matching argument throws FormatException.
            return $"{UniqueIdentifier} - {string.Format(Format, Args)}";
        }
#endregion


#region C074 Dependency
        /// <summary>
        /// Создает неглобальную цепочку событий
        /// </summary>
        /// <returns> Цепочку событий</returns>
        protected IEventInfoBuilder Depends() 
        { 
            // The chain comes from this view model's own dispose helper rather than from a shared
            // global one.
            return m_DisposeHelper.Depends(); 
        }
#endregion


#region Register and Destroy methods
        /// <summary>
        /// Регистрирует команду для последующего ее уничтожении при уничтожении модели представления
        /// </summary>
        /// <param name="Command"> Команда</param>
        protected void RegisterCommand(ICommand Command, EventHandler<CommandExecutedEventArgs> OnExecuted = null)
        {
            // Both the command and the optional OnExecuted handler go to the helper, which is
            // disposed when the view model closes.
            m_DisposeHelper.RegisterCommand(Command, OnExecuted);
        }


        /// <summary>
        /// Уничтожает команду и отменяет ее регистрацию
        /// </summary>
        /// <param name="Command"> Команда</param>
        protected void DestroyCommand(ICommand Command)
        {
            // Drops a command before close; it goes through the same helper as RegisterCommand.
            m_DisposeHelper.DestroyCommand(Command);
        }


#region Event registration

        /// <summary>
        /// Регистрирует слабое событие для изменения коллекции. 
        /// Слушатели слабых событий и слабы событый используются для того чтобы убрать утечки памяти возникающие из-за подписки на события.
        /// Регистрирует слабый слушатель события у объекта и регистрирует слушатель для последующего его уничтожении при уничтожении модели представления
        /// </summary>
        /// <param name="Source"> Объект с событием</param>
        /// <param name="Handler"> Обработчик события</param>
        /// <param name="EventName"> Название события у объекта</param>
        /// <returns> Слушатель</returns>
        protected IWeakEventListener RegisterWeakCollectionChangedEvent(
            object Source, NotifyCollectionChangedEventHandler Handler, string EventName = "CollectionChanged")
        {
            // Passes this view model along with the source, the handler and the event name, which
            // defaults to CollectionChanged.
            return m_DisposeHelper.RegisterWeakCollectionChangedEvent(this, Source, Handler, EventName);
        }


        /// <summary>
        /// Регистрирует слабое событие для изменение значения,
        /// Слушатели слабых событий и слабы событый используются для того чтобы убрать утечки памяти возникающие из-за подписки на события.
        /// Регистрирует слабый слушатель события у объекта и регистрирует слушатель для последующего его уничтожении при уничтожении модели представления
        /// </summary>
        /// <typeparam name="T"> Тип значения</typeparam>
        /// <param name="ValueObj"> Значение с событием</param>
        /// <param name="Handler"> Обработчик события</param>
        /// <returns> Слушатель</returns>
        protected IWeakEventListener RegisterWeakValueChangedEvent<T>(IValue<T> ValueObj, EventHandler<EventArgs> Handler)
        {
            // The value object itself is the source here, so no event name is needed.
            return m_DisposeHelper.RegisterWeakValueChangedEvent<T>(this, ValueObj, Handler);
        }


        /// <summary>
        /// Регистрирует слабое событие,
        /// Слушатели слабых событий и слабы событый используются для того чтобы убрать утечки памяти возникающие из-за подписки на события.
        /// Регистрирует слабый слушатель события у объекта и регистрирует слушатель для последующего его уничтожении при уничтожении модели представления
        /// </summary>
        /// <typeparam name="TEventArgs"> Класс со спец информацией события</typeparam>
        /// <param name="Source"> Объект с событием</param>
        /// <param name="EventName"> Название события у объекта</param>
        /// <param name="Handler"> Обработчик события</param>
        /// <returns> Слушатель</returns>
        protected IWeakEventListener RegisterWeakGenericEvent<TEventArgs>
        (
            object Source, string EventName, EventHandler<TEventArgs> Handler
        )
            where TEventArgs : EventArgs
        {
            // Unlike the collection and property variants, EventName has no default and must be
            // given.
            return m_DisposeHelper.RegisterWeakGenericEvent<TEventArgs>(this, Source, EventName, Handler);
        }


        /// <summary>
        /// Регистрирует слабое событие изменения,
        /// Слушатели слабых событий и слабы событый используются для того чтобы убрать утечки памяти возникающие из-за подписки на события.
        /// Регистрирует слабый слушатель события у объекта и регистрирует слушатель для последующего его уничтожении при уничтожении модели представления
        /// </summary>
        /// <param name="Source"> Объект с событием</param>
        /// <param name="Handler"> Обработчик события</param>
        /// <param name="EventName"> Название события у объекта</param>
        /// <returns> Слушатель</returns>
        protected IWeakEventListener RegisterWeakPropertyChangedEvent(
            object Source, PropertyChangedEventHandler Handler, string EventName = "PropertyChanged")
        {
            // EventName defaults to PropertyChanged, the INotifyPropertyChanged event.
            return m_DisposeHelper.RegisterWeakPropertyChangedEvent(this, Source, Handler, EventName);
        }

        
        /// <summary>
        /// Регистрирует слабое событие,
        /// Слушатели слабых событий и слабы событый используются для того чтобы убрать утечки памяти возникающие из-за подписки на события.
        /// Регистрирует слабый слушатель события у объекта и регистрирует слушатель для последующего его уничтожении при уничтожении модели представления
        /// </summary>
        /// <param name="Source"> Объект с событием</param>
        /// <param name="EventName"> Название события у объекта</param>
        /// <param name="Handler"> Обработчик события</param>
        /// <returns> Слушатель</returns>
        protected IWeakEventListener RegisterWeakEvent(object Source, string EventName, Delegate Handler) 
        {
            // Takes any Delegate, so the handler type is not checked at compile time as it is in
            // the typed variants.
            return m_DisposeHelper.RegisterWeakEvent(this, Source, EventName, Handler);
        }
        #endregion
        
        

        /// <summary>
        /// Уничтожает слабый слушатель события
        /// </summary>
        /// <param name="Listener"> Слабый слушатель события</param>
        protected void DestroyListener(IWeakEventListener Listener)
        {
            // Works for a listener returned by any of the RegisterWeak methods, as all of them
            // register with the same helper.
            m_DisposeHelper.DestroyListener(Listener);
        }
        #region Работа с System.IDisposable

        /// <summary>
        /// Регистриует объект у которого требуется вызвать метод Dispose при уничтожении
        /// Объекты типа System.IDisposable
        /// используются для того чтобы убрать утечки памяти возникающие из-за подписки на события.
        /// </summary>
        /// <param name="Disposable"> Объект для уничтожения при уничтожении модели представления</param>
        protected T RegisterDisposable<T>(T Disposable) where T : IDisposable
        {
            // Registration only; the object is disposed when the helper is, or earlier through
            // DestroyDisposable.
            m_DisposeHelper.RegisterDisposable(Disposable);
            return Disposable;
        }


        /// <summary>
        /// Регистриует и уничтожает объект у которого требуется вызвать метод Dispose при уничтожении
        /// Объекты типа System.IDisposable
        /// используются для того чтобы убрать утечки памяти возникающие из-за подписки на события.
        /// </summary>
        /// <typeparam name="T"> Тип объекта мона ли типу объекта должно быть Dispose(где тип с последовательностью наследования)</typeparam>
        /// <param name="Ref"> Объект для регистрации</param>
        /// <param name="NewValue"> Новое значение объекта для регистрации</param>
        protected void RegisterDisposable<T>(ref T Ref, T NewValue) where T : IDisposable
        {
            // The old object is destroyed before the field is overwritten, and only then is the
            // new one registered, so the field never holds an unregistered live object.
            DestroyDisposable(Ref);
            Ref = NewValue;
            m_DisposeHelper.RegisterDisposable(Ref);
        }


        /// <summary>
        /// Уничтожает объект у которого требуется вызвать метод Dispose 
        /// </summary>
        /// <param name="Disposable"> Объект</param>
        protected void DestroyDisposable(IDisposable Disposable)
        {
            m_DisposeHelper.DestroyDisposable(Disposable);
        }


        /// <summary>
        /// Замещает заданным объект и уничтожает старый объект
        /// </summary>
        /// <typeparam name="T"> Тип объекта мона ли типу объекта должно быть Dispose(где тип с последовательностью наследования)</typeparam>
        /// <param name="DisposableField"> Поле с объектом которого нужно заменить</param>
        /// <param name="NewItemGetter"> Метод получения замещаемого объекта</param>
        protected void ReplaceDisposable<T>(ref T DisposableField, Func<T> NewItemGetter) where T : IDisposable
        {
            // Order matters here: the old object is destroyed before NewItemGetter runs, so both
            // are never alive at once. If the getter throws, the field still holds the destroyed
            // object and nothing new is registered.
            DestroyDisposable(DisposableField);
            DisposableField = NewItemGetter();
            RegisterDisposable(DisposableField);
        }
        #endregion
#endregion

#region C050 Access to properties of EventArgs

        /// <summary>
        /// Получает значение старых данных
        /// </summary>
        /// <typeparam name="TProperty"> Тип значения</typeparam>
        /// <param name="Args"> Объект значением</param> 
        /// <returns> Значение</returns>
        protected static TProperty GetOldValue<TProperty>(AdvancedPropertyChangedEventArgs Args)
        {
            TProperty Value = default(TProperty);

            // Returns default(TProperty) when the old value is not meaningful or not of that type.
            // For example, with TProperty int and an OldValue that is null or a string, the result
            // is 0.
            if (Args.IsOldValueMeaningful && Args.OldValue is TProperty)
                Value = (TProperty)Args.OldValue;

            return Value;
        }


        /// <summary>
        /// Получает новое значение 
        /// </summary>
        /// <typeparam name="TProperty"> Тип значения</typeparam>
        /// <param name="Args"> Объект значением</param> 
        /// <returns> Значение</returns>
        protected static TProperty GetNewValue<TProperty>(AdvancedPropertyChangedEventArgs Args)
        {
            TProperty Value = default(TProperty);

            // Same rule for the new value: a meaningful value of another type, or a null one,
            // gives default(TProperty).
            if (Args.IsNewValueMeaningful && Args.NewValue is TProperty)
                Value = (TProperty)Args.NewValue;

            return Value;
        }

#endregion

        /// <summary>
        /// Создает класс позволяющий регистрировать события и объекты для их последующего уничтожения
        /// </summary>
        /// <returns>Хелпер уничтожения</returns>
        [NotNull]
        protected virtual IDisposeHelper CreateDisposeHelper() { return new DisposeHelper(); }
    }
}
