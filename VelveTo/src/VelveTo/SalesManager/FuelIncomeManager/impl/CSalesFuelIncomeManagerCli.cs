/*
 * Managed side of a fuel income document manager: it keeps one fuel income document object, an
 * update-mode flag and a raw pointer to a native Selsavio.ISalesFuelIncomeManager.
 * SessionStateChanged and ItemsListUpdated re-raise their notifications as StateChanged and
 * ItemsListChanged with this object as sender. Id lookups go to GetCachedFuelIncomeDocumentById.
 * Dispose() and the finalizer share Dispose(bool), which disposes the held document and nulls the
 * field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;

using VelveTo.Common;
using VelveTo.Common.impl;
using VelveTo.SalesManager.impl;

namespace VelveTo.SalesManager.FuelIncomeManager.impl
{
    unsafe internal partial class CSalesFuelIncomeManagerCli : CDocumentManagerCli, IGkSalesFuelIncomeManager, IDisposable
    {
        #region Fields
        /// <summary>
        /// Returned to the base class by GetDocumentBase and disposed on teardown; null once either
        /// disposal path has run.
        /// </summary>
        private CFuelIncomeDocumentCli m_FuelIncomeDocument;
        /// <summary>
        /// Not nested: BeginUpdate, BeginUpdate, EndUpdate leaves the flag false.
        /// </summary>
        private bool m_InUpdateMode;
        #endregion

        #region Events
        public virtual event EventHandler<EventArgs> StateChanged;

        protected virtual void raise_StateChanged(object Sender, EventArgs Args)
        {
            // The local copy keeps a handler unsubscribed between the check and the call from
            // becoming a null invocation.
            EventHandler<EventArgs> handler = StateChanged;
            if(handler != null)
            {
                handler(Sender, Args);
            }
        }
        #endregion

        #region Public methods

        public override void BeginUpdate()
        {
            m_InUpdateMode = true;
        }

        public override void EndUpdate()
        {
            m_InUpdateMode = false;
        }

        public void SessionStateChanged()
        {
            raise_StateChanged(this, EventArgs.Empty);
        }

        public void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            // Args reach the inherited ItemsListChanged event unchanged.
            raise_ItemsListChanged(this, Args);
        }

        public override IGkIdentifiable<CDocument> GetListItemById(Id<CDocument> Id)
        {
            return GetCachedFuelIncomeDocumentById(Id);
        }
		#endregion
		
		#region Protected methods
        /// <summary>
        /// Returns null after disposal.
        /// </summary>
        protected override CDocumentBaseCli GetDocumentBase()
        {
            return m_FuelIncomeDocument;
        }

        #endregion

        #region Private methods
        ~CSalesFuelIncomeManagerCli()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose() passes true and the finalizer false; both end up disposing the same
            // document.
            if(disposing)
            {
                OnDispose();
            }
            else
            {
                OnFinalize();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running Dispose(false) again on an already cleared field.
            GC.SuppressFinalize(this);
        }

        private void OnDispose()
        {
            // Copying to a local and then clearing the field makes a second call find null and
            // skip the dispose.
            CFuelIncomeDocumentCli document = m_FuelIncomeDocument;
            if(document != null)
            {
                ((IDisposable)document).Dispose();
            }
            m_FuelIncomeDocument = null;
        }

        private void OnFinalize()
        {
            CFuelIncomeDocumentCli document = m_FuelIncomeDocument;
            if(document != null)
            {
                ((IDisposable)document).Dispose();
            }
            m_FuelIncomeDocument = null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsInUpdateMode()
        {
            return m_InUpdateMode;
        }

        private void SetUpdateModeFlag([MarshalAs(UnmanagedType.U1)] bool NewUpdateState)
        {
            m_InUpdateMode = NewUpdateState;
        }

        #endregion

        #region Native fields
        /// <summary>
        /// Handed out as-is by GetFuelIncomeManager and not released by either disposal path.
        /// </summary>
        private Selsavio.ISalesFuelIncomeManager* m_FuelIncomeManager;
        #endregion

        #region Native methods
        private Selsavio.ISalesFuelIncomeManager* GetFuelIncomeManager()
        {
            return m_FuelIncomeManager;
        }
        #endregion
    }
}
