/*
 * Wraps a native ISalesPayModeManager pointer for managed callers. It allocates and owns a native
 * pay-mode list, hands that list out by pointer, and frees it on Dispose or in the finalizer. Pay
 * modes are looked up through one CPayModeCli instance that is re-targeted for each requested id.
 * PayModeSectionUpdated re-raises native section changes as ItemsChanged. A volatile update-mode
 * flag is cleared by EndUpdate.
 */
using System;

using Selsavio;

using VelveTo;
using VelveTo.Common;
using VelveTo.Common.impl;

using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.PayModeManager.impl
{
    partial class CSalesPayModeManagerCli : IGkSalesPayModeManager, IDisposable
    {
        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
        protected virtual void raise_ItemsChanged(object value0, ItemsChangedEventArgs value1) 
        {
            // The local copy stops an unsubscribe on another thread from nulling the delegate
            // between the check and the call.
            EventHandler<ItemsChangedEventArgs> events = this.ItemsChanged;
            if (events != null) 
            {
                events(value0, value1);
            }
        }

        public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
        protected virtual void raise_ItemsListChanged(object value0, ItemsListChangedEventArgs value1) 
        {
            EventHandler<ItemsListChangedEventArgs> events = this.ItemsListChanged;
            if (events != null) 
            {
                events(value0, value1);
            }
        }
        //--------------------------------------------------------------------
        public unsafe CSalesPayModeManagerCli(ISalesPayModeManager *SalesPayModeManager, IGkLog Log)
        {
            m_Log = Log;
            m_SalesPayModeManager = SalesPayModeManager;
            // The raw block is allocated before construction. If ConstructPayModeList throws, the
            // finally deletes it so nothing leaks, and the exception still leaves the constructor.
            ISalesPayModeManager.CSalesPayModeList* PayModeState = (ISalesPayModeManager.CSalesPayModeList*)Module1.@new(24u);
            bool fConstructed = false;
            try
            {
                // A null allocation leaves m_PayModeState null. The release paths then free
                // nothing, and GetPayModeState returns null.
                m_PayModeState = PayModeState != null ? Module1.ConstructPayModeList(PayModeState) : null;
                fConstructed = true;
            }
            finally
            {
                if (!fConstructed)
                    Module1.delete(PayModeState);
            }
            // Created once with this manager and the log, then reused by every GetPayMode call.
            m_PayMode = new CPayModeCli(this, Log);
        }
        //--------------------------------------------------------------------
        ~CSalesPayModeManagerCli()
        {
            Dispose(false);
        }
        //--------------------------------------------------------------------
        public virtual void EndUpdate()
        {
            m_IsInUpdateModeFlag = false;
        }


        //--------------------------------------------------------------------
        public virtual IGkPayMode GetPayMode(Id<CPayMode> PayModeId)
        {
            // The same instance is re-targeted on every call, so an object returned earlier now
            // reflects PayModeId as well.
            m_PayMode.SetId(PayModeId);
            return m_PayMode;
        }


        //--------------------------------------------------------------------
        public void PayModeSectionUpdated(ItemsChangedEventArgs ChangedItems)
        {
            raise_ItemsChanged(this, ChangedItems);
        }

        //--------------------------------------------------------------------
        public unsafe ISalesPayModeManager.CSalesPayModeList* GetPayModeState()
        {
            // Returns the owned native pointer itself. It must not be used after disposal, and it
            // is null from then on.
            return m_PayModeState;
        }

        //--------------------------------------------------------------------
        private void SetUpdateModeFlag(bool fState)
        {
            m_IsInUpdateModeFlag = fState;
        }

        //--------------------------------------------------------------------
        private bool IsInUpdateMode()
        {
            return m_IsInUpdateModeFlag;
        }

        //--------------------------------------------------------------------
        private unsafe void ReleaseData()
        {
            ISalesPayModeManager.CSalesPayModeList* PayModeState = m_PayModeState;
            if (PayModeState != null)
            {
                Module1.DestructPayModeList(PayModeState);
                Module1.delete(PayModeState);
            }
            // Clearing the field makes a repeated Dispose skip the destruct and delete, so the
            // list is never deleted twice.
            m_PayModeState = null;
        }

        //--------------------------------------------------------------------
        private unsafe void DestroyData()
        {
            // Runs on the finalizer path and performs the same destruct-then-delete steps as
            // ReleaseData.
            ISalesPayModeManager.CSalesPayModeList* PayModeState = m_PayModeState;
            if (PayModeState != null)
            {
                Module1.DestructPayModeList(PayModeState);
                Module1.delete(PayModeState);
            }
            m_PayModeState = null;
        }

        //--------------------------------------------------------------------
        protected virtual void Dispose(bool a)
        {
            // true comes from the public Dispose, false from the finalizer.
            if (a)
                ReleaseData();
            else
                DestroyData();
        }
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after the native list is freed, so Dispose(false) does
            // not run for an object that is already released.
            GC.SuppressFinalize(this);
        }

        //--------------------------------------------------------------------
        private IGkLog m_Log;
        /// <summary>
        /// volatile makes each read see the latest write from any thread.
        /// </summary>
        volatile private bool m_IsInUpdateModeFlag;

        //--------------------------------------------------------------------
        unsafe private ISalesPayModeManager* m_SalesPayModeManager;

        //--------------------------------------------------------------------
        unsafe private ISalesPayModeManager.CSalesPayModeList* m_PayModeState;

        //--------------------------------------------------------------------
        private CPayModeCli m_PayMode;
    }
}
