/*
 * Carries a connected or disconnected flag to state-change handlers. The value is set once in the
 * constructor, and U1 marshalling passes the bool to native code as a single byte.
 */
using System;
using System.Runtime.InteropServices;

namespace CoreCli.GkInterProcess
{
    public class StateChangedEventArgs : EventArgs
    {
        private bool m_IsConnected;

        public StateChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool IsConnected)
        {
            this.IsConnected = IsConnected;
        }

        public bool IsConnected
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_IsConnected; }
            [param: MarshalAs(UnmanagedType.U1)]
            private set { m_IsConnected = value; }
        }
    }
}
