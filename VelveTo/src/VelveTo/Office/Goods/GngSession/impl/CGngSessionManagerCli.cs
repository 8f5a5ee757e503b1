/*
 * Wraps a native GNG session object for managed callers: the constructor builds the session in raw
 * memory and keeps it with the goods database pointer, the log and one CGngSessionDataCli bound
 * back to this manager. GetDBaseGoodsGngSessionData returns that one data object on every call,
 * and GetGngSession hands out the native pointer itself. RaiseSessionUpdated publishes
 * SessionUpdated with empty args and this manager as sender. Dispose(true) goes through
 * DisposeManaged and Dispose(false) through Cleanup, and Dispose() then suppresses finalization.
 */
using System;
using VelveTo.DBaseGoods;
using Selsavio.DBaseAgentGoods;
using VelveTo.Office.Goods.GngSession;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelveTo.Office.Goods.GngSession.impl
{
    internal partial class CGngSessionManagerCli : IGkGngSessionManager, IDisposable
    {
        public unsafe CGngSessionManagerCli(IDBaseGoods* DBaseGoods, CoreCli.Log.IGkLog Log)
        { //ctor
            m_DBaseGoods = DBaseGoods; 
            // The log is stored as passed, without Duplicate.
            m_Log = Log; 
            CDBaseAgentGoodsGngSession* memory = (CDBaseAgentGoodsGngSession*) Module1.@new(8);
            bool constructed = false;
            CDBaseAgentGoodsGngSession* session;
            try
            {
                // If Module1.@new yields null, ConstructGngSession is not called and the session
                // pointer stays null.
                session = memory != null ? Module1.ConstructGngSession(memory) : null;
                constructed = true;
            }
            finally
            {
                // Releases the memory only when ConstructGngSession threw; the exception then
                // still propagates out of the constructor.
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }
            m_GngSession = session;
            // Built once; callers of GetDBaseGoodsGngSessionData all share this instance.
            m_GngSessionData = new CGngSessionDataCli(this, Log);
            m_InUpdateMode = false;
        }//ctor

        public virtual event EventHandler<EventArgs> SessionUpdated;
 
        protected virtual void raise_SessionUpdated(object sender, EventArgs args)
        {//Raise
            if (SessionUpdated != null)
            {//If a
                SessionUpdated(sender,args);
            }//If a
        }//Raise

        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
 
        protected virtual void raise_ItemsChanged(object sender, ItemsChangedEventArgs args)
        {//Raise
            if (ItemsChanged != null)
            {//If a
                ItemsChanged(sender,args);
            }//If a
        }//Raise

        public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
 
        protected virtual void raise_ItemsListChanged(object sender, ItemsListChangedEventArgs args)
        {//Raise
            if (ItemsListChanged != null)
            {//If a
                ItemsListChanged(sender,args);
            }//If a
        }//Raise

        public virtual IGkGngSessionData GetDBaseGoodsGngSessionData()
        {//GetDBaseGoodsGngSessionData
            IGkGngSessionData sessionData = m_GngSessionData;
            return sessionData;
        }//GetDBaseGoodsGngSessionData

        public virtual void EndUpdate()
        {//EndUpdate
            // Clears the update flag only; no event is raised.
            m_InUpdateMode = false;
        }//EndUpdate

        public void RaiseSessionUpdated()
        {//RaiseSessionUpdated
            // EventArgs.Empty carries no detail, so handlers learn only the sender; nothing
            // happens when no handler is attached.
            EventArgs args = EventArgs.Empty;
            raise_SessionUpdated(this,args);
        }//RaiseSessionUpdated

        public unsafe CDBaseAgentGoodsGngSession* GetGngSession()
        {//GetGngSession
            CDBaseAgentGoodsGngSession* session = m_GngSession;
            return session;
        }//GetGngSession

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsInUpdateMode()
        {//IsInUpdateMode
            bool inUpdateMode = m_InUpdateMode;
            return inUpdateMode;
        }//IsInUpdateMode

        private void SetUpdateModeFlag([MarshalAs(UnmanagedType.U1)] bool NewUpdateState)
        {//SetUpdateModeFlag
            m_InUpdateMode = NewUpdateState;
        }//SetUpdateModeFlag

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {//Dispose
            // disposing is true when called from Dispose(); the false path calls Cleanup directly.
            if (disposing)
            {//If
                DisposeManaged();
            }//If
            else
            {//Else
                Cleanup();
            }//Else
        }//Dispose

        public void Dispose()
        {//Object.Delete
            Dispose(true);
            GC.SuppressFinalize(this);
        }//Object.Delete

        private IGkGngSessionData m_GngSessionData;
        /// <summary>
        /// volatile, so writes from one thread are visible to reads on another without caching.
        /// </summary>
        private volatile bool m_InUpdateMode;
        private CoreCli.Log.IGkLog m_Log;
        private unsafe IDBaseGoods* m_DBaseGoods;
        private unsafe CDBaseAgentGoodsGngSession* m_GngSession;
    }
}
