/*
 * Wraps an IGkInterProcess service obtained from a getter delegate. It turns outgoing message
 * bodies into typed messages through the message factory and forwards the service's events to its
 * own subscribers. The constructor subscribes to five service events and copies the service's
 * connection, role, readiness and disposal flags into dispatcher-backed values; the state,
 * shutdown and disposed handlers refresh those values later. Every send path builds a message from
 * the body, logs its kind id and hands it to the service. Dispose disposes the service and then
 * detaches the five handlers, guarded by a flag.
 */
using System;
using System.Runtime.CompilerServices;
using CoreCli;
using CoreCs.Helpers;
using CoreCli.GkInterProcess;
using LibCommonCs.GkInterProcess.factories;
using CoreCli.GkInterProcess.factories;
using CoreCs.Values.common.Value;
using CoreCli.Log;

namespace LibCommonCs.GkInterProcess.impl
{
    #region InterProcess / Межпроцессное соединение

    public sealed class InterProcess<T> : IInterProcess<T>
        where T : IGkMessage
    {
        #region Поля

        /// <summary>
        /// Turns each outgoing body into a message of type T; this decides the kind id sent with
        /// every message.
        /// </summary>
        private readonly IInterProcessMessageFactory<T> m_MessageFactory;
        private readonly ILog m_Log;

        /// <summary>
        /// Created once in the constructor and owned by this instance, which disposes it in
        /// Dispose.
        /// </summary>
        private readonly IGkInterProcess m_CliInterProcessService;
        /// <summary>
        /// Set on the first Dispose call so that later calls return at once instead of disposing
        /// the service and removing handlers a second time.
        /// </summary>
        private bool m_Disposed;

        #endregion

        #region Создание сервиса

        /// <summary>
        /// Создает сервис межпроцессного взаимодействия
        /// </summary>
        /// <param name="GkInterProcessGetter">Функция получения IGkInterProcess</param>
        /// <param name="GkFactory"> Фабрика отвечающая за создание необходимых объектов</param>
        /// <param name="MessageFactory">Объект создающий IGkMessage для межпроцессного общения</param>
        /// <param name="Log">Лог</param>
        public InterProcess(InterprocessCliFactory GkInterProcessGetter, CoreCli.GkInterProcess.factories.IGkInterProcessFactory GkFactory,
            IInterProcessMessageFactory<T> MessageFactory, ILog Log)
        {
            // Catel's Argument.IsNotNull throws on a null argument, so nothing is stored or
            // subscribed when any argument is missing.
            Catel.Argument.IsNotNull("GkInterProcessGetter", GkInterProcessGetter);
            Catel.Argument.IsNotNull("GkFactory", GkFactory);
            Catel.Argument.IsNotNull("MessageFactory", MessageFactory);
            Catel.Argument.IsNotNull("Log", Log);
            m_Log = Log;
            m_MessageFactory = MessageFactory;

            // Handlers are attached right after the service is obtained and before the flags are
            // read, so any event raised later updates the values below.
            m_CliInterProcessService = GkInterProcessGetter(GkFactory);
            m_CliInterProcessService.MessageSendComplete += CliInterProcessServiceOnMessageSendComplete;
            m_CliInterProcessService.MessageRecieved += CliInterProcessServiceOnMessageRecieved;
            m_CliInterProcessService.StateChanged += CliInterProcessServiceOnStateChanged;
            m_CliInterProcessService.ShutDown += CliInterProcessServiceOnShutDown;
            m_CliInterProcessService.Disposed += CliInterProcessServiceOnDisposed;

            // Field initializers run before the constructor body, so the DispatcherEditableValue
            // fields already exist when the initial flags are copied here.
            m_IsConnected.Value = m_CliInterProcessService.IsConnected;
            m_IsMaster.Value = m_CliInterProcessService.IsMaster;
            m_IsReady.Value = m_CliInterProcessService.IsReady;
            m_IsDisposed.Value = m_CliInterProcessService.IsDisposed;

            Logs.Trace(m_Log, @".ctor(): IsMaster={0}", IsMaster.GetVal());
            Logs.Trace(m_Log, @".ctor(): IsConnected={0}", IsConnected.GetVal());
            Logs.Trace(m_Log, @".ctor(): IsReady={0}", IsReady.GetVal());
        }

        #endregion

        #region Межпроцессное общение 

        #region Обработчики NONSTD

        /// <summary>
        /// The flags are nullable bools exposed only through the read-only IValue properties; they
        /// are written only by the constructor and the service event handlers.
        /// </summary>
        [NonSerialized] [Transient] private readonly DispatcherEditableValue<bool?> m_IsConnected =
            new DispatcherEditableValue<bool?>();

        /// <summary>
        /// IsMaster is read once in the constructor and no handler refreshes it.
        /// </summary>
        [NonSerialized] [Transient] private readonly DispatcherEditableValue<bool?> m_IsMaster =
            new DispatcherEditableValue<bool?>();

        [NonSerialized] [Transient] private readonly DispatcherEditableValue<bool?> m_IsReady =
            new DispatcherEditableValue<bool?>();

        /// <summary>
        /// Only the Disposed handler updates this after construction; this class's own Dispose does
        /// not write it directly.
        /// </summary>
        [NonSerialized] [Transient] private readonly DispatcherEditableValue<bool?> m_IsDisposed =
            new DispatcherEditableValue<bool?>();

        #endregion

        #region Кастомные события процесса взаимодействия

        /// <summary>
        /// Сообщение отправлено
        /// </summary>
        public event EventHandler<MessageSendCompleteEventArgs> MessageSendComplete = delegate { };
        /// <summary>
        /// Пришло сообщение от внешнего процесса
        /// </summary>
        public event EventHandler<MessageRecievedEventArgs> MessageRecieved = delegate { };
        /// <summary> Выполняется завершение работы службы </summary>
        public event EventHandler<EventArgs> ShutDown = delegate { };

        #endregion

        #region Dispose / Yield

        public void Dispose()
        {
            if (m_Disposed) return;
            m_Disposed = true;

            // The service is disposed before its handlers are detached, so if it raises Disposed
            // or ShutDown during that call, this instance still receives the event and updates its
            // flags.
            m_CliInterProcessService.Dispose();
            m_CliInterProcessService.MessageSendComplete -= CliInterProcessServiceOnMessageSendComplete;
            m_CliInterProcessService.MessageRecieved -= CliInterProcessServiceOnMessageRecieved;
            m_CliInterProcessService.StateChanged -= CliInterProcessServiceOnStateChanged;
            m_CliInterProcessService.ShutDown -= CliInterProcessServiceOnShutDown;
            m_CliInterProcessService.Disposed -= CliInterProcessServiceOnDisposed;
        }

        #endregion

        #region Значения

        /// <summary>
        ///  Значние подключения к серверу IPC
        /// </summary>
        public IValue<bool?> IsConnected
        {
            get { return m_IsConnected; }
        }
        /// <summary>
        ///  Значние назначения текущего процесса как ведущего
        /// </summary>
        public IValue<bool?> IsMaster
        {
            get { return m_IsMaster; }
        }
        /// <summary>
        ///  Готов ли обьект к приему запросов
        /// </summary>
        public IValue<bool?> IsReady
        {
            get { return m_IsReady; }
        }
        /// <summary>
        ///   Был ли обьект выгружен из памяти
        /// </summary>
        public IValue<bool?> IsDisposed
        {
            get { return m_IsDisposed; }
        }

        #endregion

        #region Управление

        /// <summary>
        /// Старт interprocess-connection
        /// </summary>
        public Result Start(string InterprocessChannelName)
        {
            // Passes the channel name straight to the service and returns its Result unchanged.
            return m_CliInterProcessService.Start(InterprocessChannelName);
        }

        #endregion

        #region Отправка  сообщений

        public Result SendMessage(IInterProcessMessageBody Body)
        {
            CSendingIdCli Id;
            // Delegates to the overload with an out parameter and discards the returned sending
            // id.
            return SendMessage(Body, out Id); // выполняем перегрузку с получением id для посылаемого сообщения
        }

        public Result SendMessage(IInterProcessMessageBody Body, out CSendingIdCli Id)
        {
            // The factory picks the kind from the body; for example, the slave app-handler factory
            // gives a stop-by-user body its notify kind and any other body the undefined kind.
            var message = m_MessageFactory.CreateMessage(Body);
            Logs.Trace(m_Log, "Sending Message, Kind = {0}", message.GetMessageKindId());
            return m_CliInterProcessService.SendMessage(message, out Id);
        }

        /// <summary>
        /// A null TimeOut selects the service overload that takes no timeout; any other value is
        /// passed through as is.
        /// </summary>
        public Result SendMessageAndWait(IInterProcessMessageBody Body,  uint? TimeOut = null)
        {
            var message = m_MessageFactory.CreateMessage(Body);
            Logs.Trace(m_Log, "Sending Message and waiting for result, Kind = {0}", message.GetMessageKindId());
            return TimeOut == null ? m_CliInterProcessService.SendMessageAndWait(message) : m_CliInterProcessService.SendMessageAndWait(message, TimeOut.Value);
        }

        public void SendMessageAsync(IInterProcessMessageBody Body, IGkInterProcess.SendMessageCompletedHandler Handler)
        {
            var message = m_MessageFactory.CreateMessage(Body);
            Logs.Trace(m_Log, "Sending Message Async, Kind = {0}", message.GetMessageKindId());
            m_CliInterProcessService.SendMessageAsync(message, Handler);
        }

        /// <summary>
        /// Same timeout rule as SendMessageAndWait: a null TimeOut calls the service overload
        /// without a timeout argument.
        /// </summary>
        public void SendMessageAndWaitAsync(IInterProcessMessageBody Body, IGkInterProcess.SendMessageAndWaitCompletedHandler Handler, uint? TimeOut = null)
        {
            var message = m_MessageFactory.CreateMessage(Body);
            Logs.Trace(m_Log, "Sending Message and waiting for result Async, Kind = {0}", message.GetMessageKindId());
            if (TimeOut != null)
                m_CliInterProcessService.SendMessageAndWaitAsync(message, Handler, TimeOut.Value);
            else
                m_CliInterProcessService.SendMessageAndWaitAsync(message, Handler);
        }
        #endregion

        #endregion

        #region OnThis * ивентов

        /// <summary>
        /// The events start with an empty delegate, so these raisers can invoke them without a null
        /// check even when nobody has subscribed.
        /// </summary>
        private void OnMessageSendComplete(MessageSendCompleteEventArgs Args)
        {
            MessageSendComplete(this, Args);
        }

        private void OnMessageRecieved(MessageRecievedEventArgs Args)
        {
            MessageRecieved(this, Args);
        }

        private void OnShutDown()
        {
            ShutDown(this, EventArgs.Empty);
        }
         
        #endregion
         
        #region Обработчики имеющихся ивентов

        /// <summary>
        /// MethodImplOptions.Synchronized locks on this instance, so the service event handlers
        /// below never run at the same time on one InterProcess.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void CliInterProcessServiceOnDisposed(object Sender, EventArgs Args)
        {
            Logs.Trace(m_Log, @"OnDisposed()");
            // Besides the disposed flag, connection and readiness are re-read so that all three
            // reflect the service after disposal.
            m_IsDisposed.Value = m_CliInterProcessService.IsDisposed;
            m_IsConnected.Value = m_CliInterProcessService.IsConnected;
            m_IsReady.Value = m_CliInterProcessService.IsReady;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private void CliInterProcessServiceOnMessageSendComplete(object Sender,
            MessageSendCompleteEventArgs SendCompleteEventArgs)
        {
            Logs.Trace(m_Log, "Message send complete : Res = {0}", SendCompleteEventArgs.Res);
            OnMessageSendComplete(SendCompleteEventArgs);

            // The sending id is disposed only after MessageSendComplete subscribers have run, so a
            // subscriber may read Id during the call but should not keep it afterwards.
            SendCompleteEventArgs.Id.Dispose();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private void CliInterProcessServiceOnMessageRecieved(object Sender, MessageRecievedEventArgs RecievedEventArgs)
        {
            // The received arguments are forwarded unchanged, with this wrapper as the sender.
            Logs.Trace(m_Log, "Message recieved : Kind = {0}", RecievedEventArgs.Message.GetMessageKindId());
            OnMessageRecieved(RecievedEventArgs);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private void CliInterProcessServiceOnShutDown(object Sender, EventArgs Args)
        {
            Logs.Trace(m_Log, @"ShutDown Fired");
            // The flags are refreshed before OnShutDown so that ShutDown subscribers see the
            // current connection and readiness values.
            m_IsConnected.Value = m_CliInterProcessService.IsConnected;
            m_IsReady.Value = m_CliInterProcessService.IsReady;
            Logs.Trace(m_Log, @"On ShutDown fired: IsConnected={0}", IsConnected.GetVal());
            Logs.Trace(m_Log, @"On ShutDown fired: IsReady={0}", IsReady.GetVal());
            OnShutDown();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private void CliInterProcessServiceOnStateChanged(object Sender, StateChangedEventArgs ChangedEventArgs)
        {
            // A state change raises no event of its own here; observers learn of it only through
            // the IsConnected and IsReady values.
            m_IsConnected.Value = m_CliInterProcessService.IsConnected;
            m_IsReady.Value = m_CliInterProcessService.IsReady;
            Logs.Trace(m_Log, @"State Changed: IsConnected={0}", IsConnected.GetVal());
            Logs.Trace(m_Log, @"State Changed: IsReady={0}", IsReady.GetVal());
        }

        #endregion
         
    }
    #endregion

     
}
