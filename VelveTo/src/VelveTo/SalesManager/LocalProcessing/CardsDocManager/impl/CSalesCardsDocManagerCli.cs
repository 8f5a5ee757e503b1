/*
 * Manager wrapper around a managed cards document. It keeps an update-mode flag, re-raises
 * item-list change notifications as its own event, resolves list items by id through a cached
 * lookup, and supplies the wrapped document as its document base. Either disposal path disposes
 * that wrapper and clears the field, after which GetDocumentBase yields null.
 */
namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	using VelveTo;
	using VelveTo.Common;
	using VelveTo.Common.impl;
	using VelveTo.SalesManager.impl;

	using CoreCs.BaseTypes;


	partial class CSalesCardsDocManagerCli : CDocumentManagerCli, IGkSalesCardsDocManager, IDisposable
	{
		////////////////////////////////////////////////////////////////////////////////
		#region События

		public override void BeginUpdate()
		{
			// This is a plain flag, not a counter, so after two BeginUpdate calls a single
			// EndUpdate already clears it.
			m_InUpdateMode = true;
		}

		public override void EndUpdate()
		{
			m_InUpdateMode = false;
		}

		///*-----------------------------------------------*/
		public void ItemsListUpdated(VelveTo.ItemsListChangedEventArgs Args)
		{ 
			// The received arguments are passed on unchanged, with this manager as the sender.
			raise_ItemsListChanged(this, Args); 
		}

        #region IGkCardsDocManager Implementation

		///*-----------------------------------------------*/
		public override VelveTo.Common.IGkIdentifiable<CoreCs.BaseTypes.CDocument> GetListItemById(Id<CoreCs.BaseTypes.CDocument> Id)
		{
			// Resolves the id through the cached cards-document lookup of this partial class.
			return GetCachedCardsDocumentById(Id);
		}

		#region IGkDocumentManager Implementation

		protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
		{
			// Returns null once either disposal path has run, because both paths clear this field.
			return this.m_CardsDocument;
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
            // true arrives from the public Dispose and false is the conventional finalizer path;
            // both branches release the same document wrapper.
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
			// The field is copied to a local, the document is disposed, and then the field is
			// nulled, so a repeated Dispose finds null and skips a second dispose.
			CCardsDocumentCli cardsDocument = this.m_CardsDocument;
			if (cardsDocument != null)
			{
				((IDisposable)cardsDocument).Dispose();
			}
			this.m_CardsDocument = null;
		}

		private void FinalizeImpl()
		{
			CCardsDocumentCli cardsDocument = this.m_CardsDocument;
			if (cardsDocument != null)
			{
				((IDisposable)cardsDocument).Dispose();
			}
			this.m_CardsDocument = null;
		}

        public void Dispose()
        {
            Dispose(true);
            // Explicit disposal has already released the wrapper, so the false branch need not run
            // later for this object.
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
		/// Returns the native interface pointer as stored; disposing this manager leaves it
		/// untouched.
		/// </summary>
		private unsafe Selsavio.ISalesLocalProcessingDocCards* GetCardsDocManager() { return this.m_CardsDocManager; }
		

		#endregion

		////////////////////////////////////////////////////////////////////////////////
		#region PrivatForElem
		///*-----------------------------------------------*/
		private unsafe Selsavio.ISalesLocalProcessingDocCards* m_CardsDocManager;

		/// <summary>
		/// Serves as the document base and is owned by this manager, which disposes it and then
		/// sets it to null.
		/// </summary>
		CCardsDocumentCli m_CardsDocument;


		///*-----------------------------------------------*/
		private bool m_InUpdateMode;
		
		#endregion
	}
}
