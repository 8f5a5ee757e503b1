/*
 * Wraps a native ISalesFiscalRegManager pointer for managed callers. It keeps that pointer, and it
 * allocates and constructs a native fiscal-regs state block that it owns and frees on Dispose or
 * in the finalizer. It re-raises native section updates as the ItemsChanged event. Fiscal-reg
 * lookups by id all go through one CFiscalRegCli instance, which is re-targeted at the requested
 * id on each call, while the correction cheque data object is created once and handed out as is.
 * The native state is freed at most once, because the field is nulled right after each free.
 */
using System;

using Selsavio;

using VelveTo;
using VelveTo.Common;
using VelveTo.Common.impl;

using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.FiscalRegManager.impl
{
    partial class CSalesFiscalRegManagerCli : IGkSalesFiscalRegsManager, IDisposable
    {
        /// <summary>
        /// Raised here only from FiscalRegsSectionUpdated, with this manager as sender and the
        /// caller's arguments passed through unchanged.
        /// </summary>
        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
        protected virtual void raise_ItemsChanged(object value0, ItemsChangedEventArgs value1) 
        {
            // The handler list is copied to a local first, so a subscriber removed on another
            // thread between the null check and the call cannot leave a null delegate to invoke.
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
        public unsafe CSalesFiscalRegManagerCli(ISalesFiscalRegManager *SalesFiscalRegManager, IGkLog Log)
        {
            m_Log = Log;
            m_SalesFiscalRegManager = SalesFiscalRegManager;
            // The raw block is allocated before construction. If ConstructFiscalRegsState throws,
            // the finally below deletes the block so it does not leak, and the exception still
            // leaves the constructor.
            ISalesFiscalRegManager.CSalesFiscalRegsState* FiscalRegsState = (ISalesFiscalRegManager.CSalesFiscalRegsState*)Module1.@new(32u);
            bool fConstructed = false;
            try
            {
                // A null allocation leaves m_FiscalRegsState null, which ReleaseData and
                // DestroyData treat as nothing to free. GetFiscalRegsState then returns null to
                // its callers.
                m_FiscalRegsState = FiscalRegsState != null ? Module1.ConstructFiscalRegsState(FiscalRegsState) : null;
                fConstructed = true;
            }
            finally
            {
                if (!fConstructed)
                    Module1.delete(FiscalRegsState);
            }
            // Created once with a back reference to this manager, then reused by every
            // GetFiscalReg call.
            m_FiscalReg = new CFiscalRegCli(this);
            m_Correction12ChqData = new CSalesFiscalRegManagerCorrection12ChqDataCli();
            m_IsInUpdateModeFlag = false;
        }

        //--------------------------------------------------------------------
        ~CSalesFiscalRegManagerCli()
        {
            this.Dispose(false);
        }

        //--------------------------------------------------------------------
        public virtual void EndUpdate()
        {
            m_IsInUpdateModeFlag = false;
        }

        //--------------------------------------------------------------------
        public virtual IGkFiscalReg GetFiscalReg(Id<CFiscalReg> FiscalRegId)
        {
            // Every call re-targets the same instance, so an object returned earlier now reflects
            // FiscalRegId too. A caller cannot hold two different fiscal regs from this method at
            // the same time.
            m_FiscalReg.SetId(FiscalRegId);
            return m_FiscalReg;
        }

        //--------------------------------------------------------------------
        public virtual IGkSalesFiscalChequeCorrection12Data GetCorrection12FoundChequeData()
        {
            return m_Correction12ChqData;
        }

        //--------------------------------------------------------------------
        public void FiscalRegsSectionUpdated(ItemsChangedEventArgs ChangedItems)
        {
            raise_ItemsChanged(this, ChangedItems);
        }

        //--------------------------------------------------------------------
        public unsafe ISalesFiscalRegManager.CSalesFiscalRegsState *GetFiscalRegsState()
        {
            // Hands out the owned native pointer itself. It must not be used after Dispose or the
            // finalizer has run, and it is null from then on.
            return m_FiscalRegsState;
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
        private unsafe ISalesFiscalRegManager* GetSalesFiscalRegManager()
        {
            return m_SalesFiscalRegManager;
        }

        //--------------------------------------------------------------------
        private unsafe void ReleaseData()
        {
            ISalesFiscalRegManager.CSalesFiscalRegsState* FiscalRegsState = m_FiscalRegsState;
            if (FiscalRegsState != null)
            {
                Module1.DestructFiscalRegsState(FiscalRegsState);
                Module1.delete(FiscalRegsState);
            }
            // Clearing the field means a second Dispose finds null and skips the destruct and
            // delete, so the block is never deleted twice.
            m_FiscalRegsState = null;
        }

        //--------------------------------------------------------------------
        private unsafe void DestroyData()
        {
            // Runs on the finalizer path and performs the same destruct-then-delete steps as
            // ReleaseData.
            ISalesFiscalRegManager.CSalesFiscalRegsState* FiscalRegsState = m_FiscalRegsState;
            if (FiscalRegsState != null)
            {
                Module1.DestructFiscalRegsState(FiscalRegsState);
                Module1.delete(FiscalRegsState);
            }
            m_FiscalRegsState = null;
        }

        //--------------------------------------------------------------------
        protected virtual void Dispose(bool a)
        {
            // true comes from the public Dispose, false from the finalizer.
            if (a)
                this.ReleaseData();
            else
                this.DestroyData();
        }

        //--------------------------------------------------------------------
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed after the native block is freed, so the finalizer does
            // not call Dispose(false) for an object that is already released.
            GC.SuppressFinalize(this);
        }
        //--------------------------------------------------------------------
        private IGkLog m_Log;
        /// <summary>
        /// volatile makes each read see the latest write from any thread, without caching the flag
        /// in a register.
        /// </summary>
        volatile private bool m_IsInUpdateModeFlag;

        //--------------------------------------------------------------------
        unsafe private ISalesFiscalRegManager* m_SalesFiscalRegManager;
        unsafe private ISalesFiscalRegManager.CSalesFiscalRegsState* m_FiscalRegsState;

        //--------------------------------------------------------------------
        private CFiscalRegCli m_FiscalReg;
        //--------------------------------------------------------------------
        private CSalesFiscalRegManagerCorrection12ChqDataCli m_Correction12ChqData;
        //--------------------------------------------------------------------
    }
}
