/*
 * Reports the end of a send to handlers, carrying the CSendingIdCli that identifies the send and
 * its Result. Both are fixed at construction. The args keep the CSendingIdCli reference but never
 * dispose it.
 */
using System;

namespace CoreCli.GkInterProcess
{
    public class MessageSendCompleteEventArgs : EventArgs
    {
        private CSendingIdCli m_Id;
        private Result m_Res;

        public MessageSendCompleteEventArgs(CSendingIdCli Id, Result Res)
        {
            this.Id = Id;
            this.Res = Res;
        }

        public CSendingIdCli Id
        {
            get { return m_Id; }
            private set { m_Id = value; }
        }

        public Result Res
        {
            get { return m_Res; }
            private set { m_Res = value; }
        }
    }
}
