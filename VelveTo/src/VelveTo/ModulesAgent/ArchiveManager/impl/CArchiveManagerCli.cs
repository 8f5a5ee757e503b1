/*
 * Wraps a native archive manager for managed code. The constructor allocates and constructs a
 * native archives list and creates one reusable CArchiveCli. Queries read from that list, and
 * changes reach subscribers through ItemsChanged. GetGkArchive retargets the shared archive object
 * instead of creating new ones. Disposal ends in ReleaseNative on either path.
 */
using CoreCs.BaseTypes;
using CoreCs.Types;
using VelveTo.ModulesAgent;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Selsavio;
using Selsavio.GkModulesAgent;

namespace VelveTo.ModulesAgent.ArchiveManager.impl
{
    partial class CArchiveManagerCli : IGkArchiveManager, IDisposable
    {
        public unsafe CArchiveManagerCli(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* ArchiveManager, CoreCli.Log.IGkLog Log)
        {
            m_Log = Log;
            m_NativeArchiveManager = ArchiveManager;

            //  Create archive list
            CGkArchivesList* archivesList = (CGkArchivesList*)Module1.@new(12u);
            // The 12-byte block is raw memory until ConstructArchivesList succeeds. The flag tells
            // the finally block whether construction threw. If it did, the block is deleted so it
            // does not leak, and the exception still propagates.
            bool constructed = false;
            try
            {
                // If allocation returned null, m_ArchivesList stays null; members that dereference
                // it need a non-null list.
                m_ArchivesList = archivesList != null ? Module1.ConstructArchivesList(archivesList) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(archivesList);
                }
            }

            //  Create archive
            m_Archive = new CArchiveCli(this, Log);

            m_IsInUpdateModeFlag = false;
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            // Both branches end in ReleaseNative. The true branch, which the public Dispose takes,
            // goes there through Destroy.
            if (Disposing)
            {
                Destroy();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because native resources were already released by the
            // call above.
            GC.SuppressFinalize(this);
        }

        public virtual void EndUpdate()
        {
            m_IsInUpdateModeFlag = false;
        }

        public virtual event EventHandler<VelveTo.ItemsChangedEventArgs> ItemsChanged;
        public virtual event EventHandler<VelveTo.ItemsListChangedEventArgs> ItemsListChanged;

        protected virtual void raise_ItemsChanged(object value0, VelveTo.ItemsChangedEventArgs value1)
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot cause a null invocation.
            EventHandler<VelveTo.ItemsChangedEventArgs>
                eventHandler = ItemsChanged;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }
        protected virtual void raise_ItemsListChanged(object value0, VelveTo.ItemsListChangedEventArgs value1)
        {
            EventHandler<VelveTo.ItemsListChangedEventArgs>
                eventHandler = ItemsListChanged;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }

        public void ArchivesSectionUpdated(VelveTo.ItemsChangedEventArgs ChangedItems)
        {
            raise_ItemsChanged(this, ChangedItems);
        }

        public virtual unsafe uint GetGkArchivesCount()
        {
            // The count comes straight from the native list, so the list must already be
            // constructed.
            return m_ArchivesList->GetGkArchivesCount();
        }

        public virtual IGkArchive GetGkArchive(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive> GkArchiveId)
        {
            // Every call returns the same CArchiveCli instance with its id overwritten. A
            // reference obtained earlier therefore reports the latest GkArchiveId.
            m_Archive.SetId(GkArchiveId);

            return m_Archive;
        }

        public unsafe CGkArchivesList* GetArchivesList()
        { 
            return m_ArchivesList;
        }

        private void SetUpdateModeFlag([MarshalAs(UnmanagedType.U1)] bool fState)
        {
            m_IsInUpdateModeFlag = fState;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsInUpdateMode()
        {
            return m_IsInUpdateModeFlag;
        }

        private unsafe IGkModulesAgentArchiveManager* GetNativeArchiveManager()
        {
            return m_NativeArchiveManager;
        }

        private CoreCli.Log.IGkLog        m_Log;
        /// <summary>
        /// The flag is volatile so that a write on one thread is seen by reads on other threads.
        /// EndUpdate clears it and IsInUpdateMode reads it.
        /// </summary>
        private volatile bool m_IsInUpdateModeFlag;

        private unsafe IGkModulesAgentArchiveManager*            m_NativeArchiveManager;
        private unsafe CGkArchivesList*  m_ArchivesList;

        private CArchiveCli m_Archive;
    }
}
