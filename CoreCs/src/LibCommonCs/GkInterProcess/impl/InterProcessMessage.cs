using CoreCli.GkInterProcess;
using LibCommonCs.GkInterProcess.factories;

namespace LibCommonCs.GkInterProcess.impl
{
    /// <summary>
    /// Сообщение для межпроцесного общения
    /// </summary>
    public abstract class InterProcessMessage : IInterProcessMessage
    {
        // ID сообщения
        private readonly int m_Kind;
        private readonly IInterProcessMessageBody m_Body;
        /// <summary>
        /// Создает сообщение для общения через IPC
        /// </summary>
        /// <param name="Body">Тело сообщения</param>
        /// <param name="Kind">Kind сообщения</param>
        internal InterProcessMessage(int Kind, IInterProcessMessageBody Body)
        {
            m_Kind = Kind;
            m_Body = Body;
        }

        public int GetMessageKindId()
        {
            return m_Kind;
        }
        public IGkMessageBody GetMessageBody()
        {
            return m_Body;
        }
    }
}
