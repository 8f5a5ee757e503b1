/*
 * Declares a named inter-process message channel with a master side and a slave side. Callers
 * start it by name, then send IGkMessage values either directly or while waiting with an optional
 * timeout. Asynchronous variants report back through the completion delegates declared at the end.
 * Events announce incoming messages, state changes, send completion, shutdown and disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace CoreCli.GkInterProcess
{
		public interface IGkInterProcess
		: IDisposable
        {
            /// <summary>
            /// Boolean properties are marshalled as one-byte values to match a one-byte native
            /// bool.
            /// </summary>
            bool IsMaster { [return: MarshalAs(UnmanagedType.U1)] get; }
            bool IsConnected { [return: MarshalAs(UnmanagedType.U1)] get; }
            bool IsReady { [return: MarshalAs(UnmanagedType.U1)] get; }
            
            bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get; }

            event EventHandler<EventArgs> Disposed;
            event EventHandler<EventArgs> ShutDown;
            
            event EventHandler<MessageRecievedEventArgs> MessageRecieved;
            event EventHandler<StateChangedEventArgs> StateChanged;
            event EventHandler<MessageSendCompleteEventArgs> MessageSendComplete;
            
            Result Start(string Name);
            Result SendMessage(IGkMessage Message, out CSendingIdCli Id);
            Result SendMessage(IGkMessage Message);
            Result SendMessageAndWait(IGkMessage Message, uint TimeOut);
            Result SendMessageAndWait(IGkMessage Message);

            void SendMessageAsync(IGkMessage Message, SendMessageCompletedHandler Handler);
            void SendMessageAndWaitAsync(IGkMessage Message, SendMessageAndWaitCompletedHandler Handler, uint TimeOut);
            void SendMessageAndWaitAsync(IGkMessage Message, SendMessageAndWaitCompletedHandler Handler);

            /// <summary>
            /// Receives the send result and the identifier for the message, the same pair the
            /// synchronous overload gives through its out Id.
            /// </summary>
            public delegate void SendMessageCompletedHandler(Result Res, CSendingIdCli Id);
            public delegate void SendMessageAndWaitCompletedHandler(Result Res);
        }
}
