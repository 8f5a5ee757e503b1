/*
 * Managed front end for native card-group state in local sales processing. The constructor
 * allocates a native card-groups block through Module1, passes it to Module1.aqit and keeps the
 * resulting pointer, which the count query reads and the state accessor hands out. Lookup by id
 * creates nothing: it retargets one shared CCardsGroupCli and returns it. Notifications passed in
 * through ItemsListUpdated and UserPermissionsUpdated are re-raised as this manager's events.
 * EndUpdate clears the update-mode flag.
 */
namespace VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	using VelveTo;
	using VelveTo.Common;
	using VelveTo.SalesManager.impl;

	using CoreCs.BaseTypes;


	partial class CSalesCardsGroupManagerCli : IGkSalesCardsGroupManager, IDisposable
	{
		//////////////////////////////////////////////////////////////////////////
		#region Сobytie

		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public virtual event System.EventHandler<VelveTo.ItemsChangedEventArgs> ItemsChanged;

		/// <summary>
		/// Synchronized add and remove lock on this instance, so concurrent subscriptions do not
		/// lose handlers.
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
			// Taking a local copy means that a handler removed on another thread between the null
			// check and the call cannot cause a null dereference.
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
        public unsafe CSalesCardsGroupManagerCli(Selsavio.ISalesLocalProcessing* CardLocalProcessingManager, CoreCli.Log.IGkLog Log)
        {
			// The log is kept here and is also handed to the shared group wrapper created below.
			m_Log = Log;

			m_CardLocalProcessingManager = CardLocalProcessingManager;

			// Allocates a native block of 24 bytes; if the allocation returns null, the state
			// pointer stays null instead of throwing here.
			Selsavio.ISalesLocalProcessing.CCardGroups* sCardGroups_Nem = (Selsavio.ISalesLocalProcessing.CCardGroups*)Module1.@new(24u);
			Selsavio.ISalesLocalProcessing.CCardGroups* sCardGroups_Nat;
			// If Module1.aqit throws, fConstructed stays false and the finally block deletes the
			// raw block, so a failed call does not leak it; on success the block is kept.
			bool fConstructed = false;
			try
			{
				sCardGroups_Nat = sCardGroups_Nem != null ? Module1.aqit(sCardGroups_Nem) : null;
				fConstructed = true;
			}
			finally
			{
				if (!fConstructed)
				{
					Module1.delete(sCardGroups_Nem);
				}
			}
			// From here on, this pointer is what GetCardsGroupCount reads and what the raw state
			// accessor returns.
			m_СardGroupsState = sCardGroups_Nat;

			// One wrapper lasts for the manager's lifetime and is reused by every
			// GetCardsGroupById call.
			m_CardsGroup = new CCardsGroupCli(this, Log);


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
            // Both the explicit path and the finalizer path end in FinalizeImpl of this partial
            // class.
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
		public virtual unsafe uint GetCardsGroupCount()
		{
			// The count comes from Module1.aqis applied to the stored native state, not from a
			// managed collection.
			return Module1.aqis(this.m_СardGroupsState);
		}




		#region Get Card From Cache

		/*-----------------------------------------------*/
		/// <summary>
		///- получить какую-либо информацию о группе карт с заданным ид
		/// </summary>
		public virtual IGkCardsGroup GetCardsGroupById(Id<CLocalCardsGroup> GroupId)
		{
			// Retargets the shared wrapper. Getting group A and then group B returns the same
			// object twice, and the reference taken for A now reports B, so copy out any needed
			// data before the next lookup.
			m_CardsGroup.SetId(GroupId);
			return this.m_CardsGroup;
		}

		#endregion

		#endregion
		////////////////////////////////////////////////////////////////////////////
		#region Nest


		#region Subscribe staf

		public void ItemsListUpdated(VelveTo.ItemsListChangedEventArgs Args)
		{
			raise_ItemsListChanged(this, Args); 
		}

        /// <summary>
        /// Оповещение об изменении прав пользователей
        /// </summary>
		public void UserPermissionsUpdated(VelveTo.ItemsListChangedEventArgs Args)
		{
			// Re-raised with this manager as the sender, for subscribers of
			// UserPermissionsChanged.
			raise_UserPermissionsChanged(this, Args);
		}

		#endregion

        #region IGkCardsGroupManager Implementation

        /// <summary>
        /// Returns the pointer stored by the constructor, which is null if the native allocation
        /// returned null.
        /// </summary>
        public unsafe Selsavio.ISalesLocalProcessing.CCardGroups* GetСardGroupsState()
        {
            return this.m_СardGroupsState;
        }

        #region IGkSectionManager Implementation

		public virtual void EndUpdate()
		{
			// Clears the flag outright; no depth count is kept.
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
		
		CCardsGroupCli m_CardsGroup;

		/// <summary>
		/// volatile makes each read see the latest write from any thread, but a check followed by a
		/// set is still two separate steps.
		/// </summary>
		private volatile bool m_InUpdateMode;
		private CoreCli.Log.IGkLog m_Log;
		private unsafe Selsavio.ISalesLocalProcessing* m_CardLocalProcessingManager;
		private unsafe Selsavio.ISalesLocalProcessing.CCardGroups* m_СardGroupsState;
        #endregion
	}
}
