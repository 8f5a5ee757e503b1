using CoreCli.GkInterProcess.MessageData.AppHandler;

namespace LibCommonCs.GkInterProcess.impl.MessageData.AppHandler
{
    /// <summary>
    /// Сообщение слейв обработчику о том, что приложение пытались закрыть
    /// </summary>
    public class StopByUserNotifyMessageData : IInterProcessMessageBody, IGkStopByUserNotifyMessageData
    {
        // закрытие всех приложений
        private readonly bool m_NeedAllClose;

        /// <summary>
        /// Создание тела сообщения
        /// NeedAllClose по умолчанию false
        /// </summary>
        public StopByUserNotifyMessageData() : this(false) {}
        /// <summary>
        /// Создание тела сообщения
        /// </summary>
        /// <param name="NeedAllClose">Нужно ли закрывать все запущенные приложения</param>
        public StopByUserNotifyMessageData(bool NeedAllClose)
        {
            m_NeedAllClose = NeedAllClose;
        }

        /// <summary>
        /// Следует ли закрыть все приложения
        /// </summary>
        public bool GetNeedAllClose()
        {
            return m_NeedAllClose;
        }
    }
}
