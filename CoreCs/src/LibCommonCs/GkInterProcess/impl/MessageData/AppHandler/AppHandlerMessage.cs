/*
 * A concrete app-handler message that stores its enum kind as an int in the base class and casts
 * it back on request. The internal constructor keeps creation inside this assembly, where the
 * slave message factory builds it.
 */
using CoreCli.GkInterProcess.MessageData.AppHandler;
using LibCommonCs.GkInterProcess.factories;

namespace LibCommonCs.GkInterProcess.impl.MessageData.AppHandler
{
    /// <summary>
    /// InterProcess сообщение для обработчика приложений
    /// </summary>
    public class AppHandlerMessage : InterProcessMessage, IGkAppHandlerMessage
    {
        // инициализация только внутри сборки
        internal AppHandlerMessage(TAppHandlerInterprocessMessageKind Kind, IInterProcessMessageBody Body) : base((int)Kind, Body) {}

        /// <summary>Возврат Kind</summary>
        public TAppHandlerInterprocessMessageKind GetMessageKind()
        {
            // Reverses the int conversion done in the constructor.
            return (TAppHandlerInterprocessMessageKind)GetMessageKindId();
        }
    }
}
