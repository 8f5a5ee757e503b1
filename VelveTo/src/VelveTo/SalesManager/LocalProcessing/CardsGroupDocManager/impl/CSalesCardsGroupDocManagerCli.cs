/*
 * Manager wrapper around a managed cards-group document. It keeps an update-mode flag, re-raises
 * item-list notifications as its own event, looks up ids through a cached accessor, and offers the
 * wrapped document as the document base. Disposal in either mode disposes that wrapper once and
 * nulls the field, so GetDocumentBase then returns null.
 */
namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	using VelveTo;
	using VelveTo.Common;
	using VelveTo.Common.impl;
	using VelveTo.SalesManager.impl;

	using CoreCs.BaseTypes;


	partial class CSalesCardsGroupDocManagerCli : CDocumentManagerCli, IGkSalesCardsGroupDocManager, IDisposable
    {
		////////////////////////////////////////////////////////////////////////////////
		#region События

        ///*-----------------------------------------------*/
		public override void BeginUpdate()
		{
			// The flag is set and cleared without counting, so nesting BeginUpdate gives no extra
			// depth and the first EndUpdate ends update mode.
			m_InUpdateMode = true;
		}

		public override void EndUpdate()
		{
			m_InUpdateMode = false;
		}

		///*-----------------------------------------------*/
		public void ItemsListUpdated(VelveTo.ItemsListChangedEventArgs Args)
		{ 
			// Subscribers see this manager as the sender, and the arguments are passed on as
			// received.
			raise_ItemsListChanged(this, Args); 
		}

        #region IGkCardsGroupDocManager Implementation

		///*-----------------------------------------------*/
		public override VelveTo.Common.IGkIdentifiable<CoreCs.BaseTypes.CDocument> GetListItemById(Id<CoreCs.BaseTypes.CDocument> Id)
		{
			// Delegates to the cached cards-group document lookup of this partial class.
			return GetCachedCardsGroupDocumentById(Id);
		}

		#region IGkDocumentManager Implementation

		protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
		{
			// Null after either disposal path has run.
			return this.m_CardsGroupDocument;
		}

		#endregion

		#endregion

        #endregion
		////////////////////////////////////////////////////////////////////////////////
		#region ConstDestr

   		///*-----------------------------------------------*/
		/// <summary>
		///  Destruktor
		///udaliat' obj QuateVel  
		/// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in releasing the same managed wrapper, so the outcome does not
            // depend on whether disposal was explicit.
            if (disposing)
            {
				DisposeImpl();
            }
            else
            {
				FinalizeImpl();
            }
        }

		private void DisposeImpl()
		{
			// Reading into a local and nulling the field afterwards makes a second Dispose a no-op
			// for the document.
			CCardsGroupDocumentCli cardsGroupDocument = this.m_CardsGroupDocument;
			if (cardsGroupDocument != null)
			{
				((IDisposable)cardsGroupDocument).Dispose();
			}
			this.m_CardsGroupDocument = null;
		}

		private void FinalizeImpl()
		{
			CCardsGroupDocumentCli cardsGroupDocument = this.m_CardsGroupDocument;
			if (cardsGroupDocument != null)
			{
				((IDisposable)cardsGroupDocument).Dispose();
			}
			this.m_CardsGroupDocument = null;
		}

        public void Dispose()
        {
            Dispose(true);
            // Prevents a later finalizer pass from running the false branch on an object that is
            // already released.
            GC.SuppressFinalize(this);
        }
        		

		#endregion   
		////////////////////////////////////////////////////////////////////////////////
        #region Internal staf

        #region UpdateMode

        [return: MarshalAs(UnmanagedType.U1)]
		private bool IsInUpdateMode()
		{
            return m_InUpdateMode;
		}

		private void SetUpdateModeFlag([MarshalAs(UnmanagedType.U1)] bool NewUpdateState)
		{
            m_InUpdateMode = NewUpdateState;
		}

		#endregion UpdateMode

        /// <summary>
        /// Hands out the native pointer as stored; neither disposal path frees it or clears it.
        /// </summary>
        private unsafe Selsavio.ISalesLocalProcessingDocGroups* GetCardsGroupDocManager() { return this.m_CardsGroupDocManager; }

		#endregion
		////////////////////////////////////////////////////////////////////////////////
		#region PrivatForElem
		///*-----------------------------------------------*/
		private unsafe Selsavio.ISalesLocalProcessingDocGroups* m_CardsGroupDocManager;
		CCardsGroupDocumentCli m_CardsGroupDocument;

        /// <summary>
        /// Written by BeginUpdate, EndUpdate and SetUpdateModeFlag; no nesting depth is kept.
        /// </summary>
        private bool m_InUpdateMode;
        #endregion
	}
}
