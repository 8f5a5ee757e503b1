/*
 * Owns a native CSendingId pointer and passes it to Module1.delete at most once. The m_Disposed
 * flag guards all three release paths, so a second Dispose or a later FinalizeNative does nothing,
 * and a null pointer is never passed on.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Selsavio.InterProcess;

namespace CoreCli.GkInterProcess
{
    public class CSendingIdCli : IDisposable
    {
        private unsafe CGkInterProcessDefs.CSendingId* m_Id;
        private bool m_Disposed;

        /// <summary>
        /// Keeps its own native copy of the id.
        /// </summary>
        public unsafe CSendingIdCli(CGkInterProcessDefs.CSendingId Id)
        {
            m_Id = (CGkInterProcessDefs.CSendingId*) Module1.@new((uint) sizeof(CGkInterProcessDefs.CSendingId));
            *m_Id = Id;
        }

        /// <summary>
        /// The flag is set before the pointer is passed to Module1.delete, so a re-entrant or
        /// repeated call finds m_Disposed already true and skips the release.
        /// </summary>
        private unsafe void Destroy()
        {
            if (!m_Disposed)
            {
                m_Disposed = true;
                CGkInterProcessDefs.CSendingId* cSendingId = m_Id;
                if (cSendingId != null)
                {
                    Module1.delete(cSendingId);
                }
            }
        }

        private unsafe void FinalizeNative()
        {
            if (!m_Disposed)
            {
                m_Disposed = true;
                CGkInterProcessDefs.CSendingId* cSendingId = m_Id;
                if (cSendingId != null)
                {
                    Module1.delete(cSendingId);
                }
            }
        }

        /// <summary>
        /// With true, the guarded release runs inline. With false, it goes through FinalizeNative,
        /// which performs the same guarded release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
        {
            if (a)
            {
                if (!m_Disposed)
                {
                    m_Disposed = true;
                    CGkInterProcessDefs.CSendingId* cSendingId = m_Id;
                    if (cSendingId != null)
                    {
                        Module1.delete(cSendingId);
                    }
                }
            }
            else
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
