/*
 * Provides an IGkLoggerObj that does nothing and pairs with a StubLog. Its level is fixed at
 * LL_NONE, level queries answer false, writes are dropped and the handle is IntPtr.Zero. It holds
 * no resources, so both dispose paths end in empty methods.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;

namespace LibCoreCli
{
    public class StubLoggerObj : IGkLoggerObj
    {
        private StubLog m_StubLog;

        public StubLoggerObj(StubLog StubLog)
        {
            m_StubLog = StubLog;
        }

        unsafe void Destroy()
        {
        }

        unsafe void FinalizeNative()
        {
        }

        public virtual unsafe void SetLogLevel(TLogLevel LogLevel)
        {
        }

        public virtual unsafe TLogLevel GetLogLevel()
        {
            return TLogLevel.LL_NONE;
        }

        public virtual unsafe IntPtr GetHandle()
        {
            IntPtr Handle = IntPtr.Zero;
            return Handle;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsLevel(TLogLevel Level)
        {
            return false;
        }

        public virtual unsafe void Write(TLogLevel Level, string Name, string Text)
        {
        }

        /// <summary>
        /// The flag separates a call from Dispose(), which passes true, from a call passing false.
        /// Only the false path reaches FinalizeNative, and that method is empty here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
        {
            if (!a)
            {
                FinalizeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
