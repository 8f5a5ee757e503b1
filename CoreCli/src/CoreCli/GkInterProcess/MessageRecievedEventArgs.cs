/*
 * Carries one received IGkMessage to event handlers. The message is fixed at construction because
 * its setter is private.
 */
using System;

namespace CoreCli.GkInterProcess
{
    public class MessageRecievedEventArgs : EventArgs
    {
        private IGkMessage m_Message;

        public MessageRecievedEventArgs(IGkMessage Message)
        {
            this.Message = Message;
        }

        public IGkMessage Message
        {
            get { return m_Message; }
            private set { m_Message = value; }
        }
    }
}
