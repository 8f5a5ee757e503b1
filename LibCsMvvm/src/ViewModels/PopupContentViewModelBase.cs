/*
 * Base view model for popup content. It reports its popup's opening and closing to derived classes
 * and subscribers, and asks the owner to close the popup. The view side calls OnOpen and OnClosed;
 * each runs the virtual hook first and then raises the public event. The ClosePopup command only
 * raises PopupCloseRequested, so whoever hosts the popup must handle that event to close it.
 */
using System;
using Catel;
using CoreCli;
using CoreCli.Log;
using LibCsMvvm.Commands;


namespace LibCsMvvm.ViewModels
{
    /// <summary> Базовый тип для модели отображения содержимого всплывающего окна </summary>
    public class PopupContentViewModelBase : UiElementViewModelBase
    {
        /// <summary> Событие отображения всплывающего окна было закрыто </summary>
        public event EventHandler<EventArgs> PopupClosed;

        /// <summary> Событие отображения всплывающего окна было открыто </summary>
        public event EventHandler<EventArgs> PopupOpened;

        /// <summary> Событие необходимости закрытия всплывающего окна </summary>
        public event EventHandler<EventArgs> PopupCloseRequested;

        /// <summary>
        /// Named after the runtime type through CreateLog.
        /// </summary>
        private readonly ILog m_Log;


        /// <summary> Базовый тип для модели отображения содержимого всплывающего окна </summary>
        public PopupContentViewModelBase(ICommandFactory GkCommandFactory, ILog Log)
        {
            Argument.IsNotNull(nameof(GkCommandFactory), GkCommandFactory);
            Argument.IsNotNull(nameof(Log), Log);


            m_Log = CreateLog(Log);


            // The command is built from DoClosePopup with its property name as tag, and registered
            // so it is destroyed when the view model closes.
            RegisterCommand(ClosePopup = GkCommandFactory.CreateCommand(DoClosePopup, nameof(ClosePopup)).Build());
        }


        /// <summary> Был ли открыт пользователем </summary>
        public bool WasOpened { get; private set; }

        /// <summary> Команда закрытия всплывающего окна </summary>
        public ICommand ClosePopup { get; private set; }


        /// <summary> Событие открытия всплывающего окна </summary>
        public void OnOpen()
        {
            // Hook, then event, then flag: overrides and subscribers still see WasOpened false
            // during the first open.
            OnPopupOpened();
            RaisePopupOpened();

            WasOpened = true;
        }


        /// <summary> Событие закрытия всплывающего окна </summary>
        public void OnClosed()
        {
            // WasOpened is not reset on close, so it stays true after the first open.
            OnPopupClosed();
            RaisePopupClosed();
        }
        

        /// <summary> Действие закрытия всплывающего окна по нажати кнопки Уже выполняется в потоке диспетчера </summary>
        /// <returns> Результат выполнения запроса закрытия всплывающего окна </returns>
        protected Result DoClosePopup()
        {
            // Always returns Ok, whether or not anyone handles the request.
            RaisePopupCloseRequested();
            return Result.Ok;
        }


        /// <summary>
        /// Вызывает событие необходимости закрытия всплывающего окна
        /// </summary>
        protected virtual void RaisePopupCloseRequested()
        {
            // Copying the delegate first means that a handler removed between the null check and
            // the call cannot cause a NullReferenceException.
            var RaiseEvent = PopupCloseRequested;
            if (RaiseEvent != null)
                RaiseEvent(this, EventArgs.Empty);
        }


        /// <summary> Метод происходит после закрытия всплывающего окна </summary>
        protected virtual void OnPopupClosed() {}

        /// <summary> Метод происходит после открытия всплывающего окна </summary>
        protected virtual void OnPopupOpened() { }


        /// <summary> Вызывает событие открытия всплывающего окна </summary>
        private void RaisePopupOpened()
        {
            var RaiseEvent = PopupOpened;
            if (RaiseEvent != null)
                RaiseEvent(this, EventArgs.Empty);
        }


        /// <summary> Вызывает событие закрытия всплывающего окна </summary>
        private void RaisePopupClosed()
        {
            var RaiseEvent = PopupClosed;
            if (RaiseEvent != null)
                RaiseEvent(this, EventArgs.Empty);
        }
    }
}
