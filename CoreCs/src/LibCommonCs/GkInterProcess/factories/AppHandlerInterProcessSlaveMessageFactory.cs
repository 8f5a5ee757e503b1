using CoreCli.GkInterProcess.MessageData.AppHandler;
using LibCommonCs.GkInterProcess.impl;
using LibCommonCs.GkInterProcess.impl.MessageData.AppHandler;

namespace LibCommonCs.GkInterProcess.factories
{
    /// <summary>
    /// Создает сообщения для взаимодействия со slave-обработчиком
    /// </summary>
    public class AppHandlerInterProcessSlaveMessageFactory : IInterProcessMessageFactory<IGkAppHandlerMessage>
    {
        public IGkAppHandlerMessage CreateMessage(IInterProcessMessageBody Body)
        {
            // для IGkStopByUserNotifyMessageData kind 2000002
            if (Body is IGkStopByUserNotifyMessageData)
                return new AppHandlerMessage(TAppHandlerInterprocessMessageKind.SlaveToMasterMessageAppStoppedNotify, Body);
            // для всех остальных kind 0 (так как master обработчик на них не реагирует, можно считать, что это тестовые сообщения)
            return new AppHandlerMessage(TAppHandlerInterprocessMessageKind.MessageUndefined, Body);
        }
    }
}
