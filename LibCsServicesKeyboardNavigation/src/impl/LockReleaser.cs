/*
 * Each LockReleaser holds one count on KeyboardNavigation's lock counter from construction until
 * its first Dispose, so navigation stays off while any instance is undisposed.
 */
using System;
using System.Threading;
using Catel;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.impl
{
    internal partial class KeyboardNavigation
    {
        private class LockReleaser : IDisposable
        {
            private readonly KeyboardNavigation m_KeyboardNavigation;
            /// <summary>
            /// Makes Dispose idempotent: a second call returns early and cannot decrement the
            /// counter below what this instance added.
            /// </summary>
            private bool m_Disposed;

            public LockReleaser(KeyboardNavigation KeyboardNavigation)
            {
                Argument.IsNotNull("KeyboardNavigation", KeyboardNavigation);

                m_KeyboardNavigation = KeyboardNavigation;
                // The lock is taken in the constructor, so the object returned by
                // LockKeyboardNavigation already holds it.
                Lock();
            }
            
            public void Dispose()
            {
                if (m_Disposed)
                {
                    return;
                }
                
                m_Disposed = true;
                Interlocked.Decrement(ref m_KeyboardNavigation.m_IsEnabledCounter);
                // The counter is read again after the decrement, so the logged value is the one
                // current at that moment.
                m_KeyboardNavigation.m_Log.Trace("LockReleaser.Dispose(), counter = {0}", m_KeyboardNavigation.m_IsEnabledCounter);
            }

            private void Lock()
            {
                Interlocked.Increment(ref m_KeyboardNavigation.m_IsEnabledCounter);
                m_KeyboardNavigation.m_Log.Trace("LockReleaser.Lock(), counter = {0}", m_KeyboardNavigation.m_IsEnabledCounter);
            }
        }
    }
}
