/*
 * Managed front end for native card state in local sales processing. The constructor allocates a
 * native cards block through Module1, passes it to Module1.aqjt and stores the resulting pointer.
 * That pointer feeds the count query and is returned as is by the state accessor. GetCardById
 * reuses a single CCardCli by changing its id. Incoming list and permission notifications are
 * re-raised as this manager's events, and EndUpdate drops the update-mode flag.
 */
namespace VelveTo.SalesManager.LocalProcessing.CardsManager.impl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	using VelveTo;
	using VelveTo.Common;
	using VelveTo.SalesManager.impl;

	using CoreCs.BaseTypes;


	partial class CSalesCardsManagerCli : IGkSalesCardsManager, IDisposable
	{
		//////////////////////////////////////////////////////////////////////////
		#region Сobytie

		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public virtual event System.EventHandler<VelveTo.ItemsChangedEventArgs> ItemsChanged;

		/// <summary>
		/// Event add and remove are synchronized on this instance, so subscribing from several
		/// threads keeps every handler.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public virtual event System.EventHandler<VelveTo.ItemsListChangedEventArgs> ItemsListChanged;

		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public virtual event System.EventHandler<VelveTo.ItemsListChangedEventArgs> UserPermissionsChanged;


		/// <summary>
		/// Elementy klassa Событие
		/// </summary>
		protected virtual void raise_ItemsChanged(object value0, VelveTo.ItemsChangedEventArgs value1)
		{
			// The delegate is read once into a local, so an unsubscribe racing with this call
			// cannot turn the invocation into a null dereference.
			System.EventHandler<VelveTo.ItemsChangedEventArgs> handler = this.ItemsChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		protected virtual void raise_ItemsListChanged(object value0, VelveTo.ItemsListChangedEventArgs value1)
		{
			System.EventHandler<VelveTo.ItemsListChangedEventArgs> handler = this.ItemsListChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		protected virtual void raise_UserPermissionsChanged(object value0, VelveTo.ItemsListChangedEventArgs value1)
		{
			System.EventHandler<VelveTo.ItemsListChangedEventArgs> handler = this.UserPermissionsChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		#endregion
		////////////////////////////////////////////////////////////////////////////
		#region ConstDestr
        public unsafe CSalesCardsManagerCli(Selsavio.ISalesLocalProcessing* CardLocalProcessingManager, CoreCli.Log.IGkLog Log)
        {
			// The same log is passed on to the shared card wrapper built below.
			m_Log = Log;

			m_CardLocalProcessingManager = CardLocalProcessingManager;

            // Allocates a native block of 40 bytes; a null allocation skips Module1.aqjt and
            // leaves the state pointer null.
            Selsavio.ISalesLocalProcessing.CCards* sCards_Nem = (Selsavio.ISalesLocalProcessing.CCards*)Module1.@new(40u);
			Selsavio.ISalesLocalProcessing.CCards* sCards_Nat;
			// fConstructed becomes true only after Module1.aqjt returns. If that call throws, the
			// finally block deletes the block, and on success the block stays alive.
			bool fConstructed = false;
			try
			{
				sCards_Nat = sCards_Nem != null ? Module1.aqjt(sCards_Nem) : null;
				fConstructed = true;
			}
			finally
			{
				if (!fConstructed)
				{
					Module1.delete(sCards_Nem);
				}
			}
			// This stored pointer is what GetCardsCount reads and what the raw state accessor
			// returns.
			m_СardsState = sCards_Nat;

			// A single wrapper is created once and handed out by every GetCardById call.
			m_Card = new CCardCli(this, Log);


			m_InUpdateMode = false;
        }

		/*-----------------------------------------------*/
		/// <summary>
		///  Destruktor
		///udaliat' obj QuateVel  
		/// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either mode ends up in FinalizeImpl of this partial class, since DisposeImpl only
            // forwards there.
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
			FinalizeImpl();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


		#endregion
		////////////////////////////////////////////////////////////////////////////
		#region Wystaw zapros w nativnost

		/*-----------------------------------------------*/
		/// <summary>
		/// Obwee kol-we of Cards
		///	</summary>
		public virtual unsafe uint GetCardsCount()
		{
			// Module1.aqjs is applied to the stored native state to obtain the count.
			return Module1.aqjs(this.m_СardsState);
		}


		#region Get Card From Cache


        /*-----------------------------------------------*/
		/// <summary>
		///- получить какую-либо информацию о карте с заданным ид
		/// </summary>
		public virtual IGkCard GetCardById(Id<CLocalCard> CardId)
		{
			// Mutates the one shared wrapper instead of creating a new one. After GetCardById(5)
			// and then GetCardById(9), both returned references are the same object set to 9, so
			// read what you need before the next lookup.
			m_Card.SetId(CardId);
			return this.m_Card;
		}

		#endregion

		#endregion
		////////////////////////////////////////////////////////////////////////////
		#region Nest


		#region Subscribe staf

		public void ItemsListUpdated(VelveTo.ItemsListChangedEventArgs Args)
		{
			// Re-raises the list change unchanged, with this manager as the sender.
			raise_ItemsListChanged(this, Args); 
		}

        /// <summary>
        /// Оповещение об изменении прав пользователей
        /// </summary>
		public void UserPermissionsUpdated(VelveTo.ItemsListChangedEventArgs Args)
		{
			raise_UserPermissionsChanged(this, Args);
		}


		#endregion


        #region IGkCardsManager Implementation

        public unsafe Selsavio.ISalesLocalProcessing.CCards* GetCardsState()
        {
            // The pointer stays as the constructor stored it and may be null if the native
            // allocation returned null.
            return this.m_СardsState;
        }

        #region IGkSectionManager Implementation

		public virtual void EndUpdate()
		{
			// Resets the flag directly; there is no nesting depth to unwind.
			m_InUpdateMode = false;
        }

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

		#endregion

		#endregion

		#endregion
		////////////////////////////////////////////////////////////////////////////
		#region PrivatForElem
		
		CCardCli m_Card;

		/// <summary>
		/// volatile keeps cross-thread reads current, but reading and then setting the flag are
		/// separate, non-atomic steps.
		/// </summary>
		private volatile bool m_InUpdateMode;
		private CoreCli.Log.IGkLog m_Log;
		private unsafe Selsavio.ISalesLocalProcessing* m_CardLocalProcessingManager;
		private unsafe Selsavio.ISalesLocalProcessing.CCards* m_СardsState;
		#endregion

	}
}
