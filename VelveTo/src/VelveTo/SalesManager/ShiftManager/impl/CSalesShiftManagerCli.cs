/*
 * Exposes the native current-shift state, shift list and send-query list to managed callers
 * through pointers held in fields, and turns notifications from the core into .NET events. Query
 * methods read the native objects on each call and write the answer into an IUpdatableValue
 * through UpdateHelper, returning its result. Lookups by id reuse one cached wrapper object per
 * kind, re-pointing its id on each call. Both the disposing and the non-disposing path release the
 * native resources.
 */
namespace VelveTo.SalesManager.ShiftManager.impl
{
	using System;
	using CoreCs.BaseTypes;
	using CoreCli.Log;
	using LibCoreCli;

	internal partial class CSalesShiftManagerCli : IGkSalesShiftManager, IDisposable
	{
		private IGkLog m_Log;

		public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
		public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
		public virtual event EventHandler<ItemsListChangedEventArgs> BradetoSendQueriesListChanged;
		public virtual event EventHandler<ItemsListChangedEventArgs> BradetoAccessFlagsChanged;
		public virtual event EventHandler<ItemsListChangedEventArgs> BradetoLastSendDataChanged;
		public virtual event EventHandler<EventArgs> ShiftUpdated;

		/// <summary>
		/// Volatile so a write on one thread is seen by reads on another; EndUpdate clears it.
		/// </summary>
		private volatile bool m_IsInUpdateModeFlag;

		/// <summary>
		/// Raw native pointers. The query methods dereference them without null checks, so they
		/// must be set before any query runs.
		/// </summary>
		unsafe private Selsavio.IAgentSalesManager* m_SalesAgent;
		unsafe private Selsavio.ISalesShiftManager* m_NativeSalesShiftManger;
		unsafe private Selsavio.CSalesCurrentShiftState* m_ShiftState; // Cтруктура с состоянием
		unsafe private Selsavio.CSalesShiftsList* m_SalesShiftsList; // Список смен
		unsafe private Selsavio.CSalesShiftBradetoSendQueriesList* m_SalesShiftBradetoSendQueriesList; // Гнф
		private CShiftOperatorCli m_ShiftOperator; // Тоже кэш
		private CShiftCli m_Shift;
		private CShiftBradetoSendQueryCli m_ShiftBradetoSendQuery;
		private CShiftBradetoLastSendDataCli m_ShiftBradetoLastSendData;

		protected virtual void raise_ItemsChanged(Object sender, ItemsChangedEventArgs args)
		{
			// Copying the delegate to a local first means a handler removed on another thread
			// between the check and the call cannot cause a null invocation.
			EventHandler<ItemsChangedEventArgs> handler = ItemsChanged; if (handler != null) handler(sender, args);
		}
		protected virtual void raise_ItemsListChanged(Object sender, ItemsListChangedEventArgs args)
		{
			EventHandler<ItemsListChangedEventArgs> handler = ItemsListChanged; if (handler != null) handler(sender, args);
		}
		protected virtual void raise_BradetoSendQueriesListChanged(Object sender, ItemsListChangedEventArgs args)
		{
			EventHandler<ItemsListChangedEventArgs> handler = BradetoSendQueriesListChanged; if (handler != null) handler(sender, args);
		}
		protected virtual void raise_BradetoAccessFlagsChanged(Object sender, ItemsListChangedEventArgs args)
		{
			EventHandler<ItemsListChangedEventArgs> handler = BradetoAccessFlagsChanged; if (handler != null) handler(sender, args);
		}
		protected virtual void raise_BradetoLastSendDataChanged(Object sender, ItemsListChangedEventArgs args)
		{
			EventHandler<ItemsListChangedEventArgs> handler = BradetoLastSendDataChanged; if (handler != null) handler(sender, args);
		}

		public virtual void EndUpdate()
		{
			m_IsInUpdateModeFlag = false;
		}


		public virtual CoreCli.Result IsStateReady(IUpdatableValue<bool?> Value)
		{
			unsafe
			{
				// SetOptionalBool fills a bool? value, unlike the plain SetBool used by the other
				// state queries.
				return UpdateHelper.SetOptionalBool(Value, m_ShiftState->IsValid());
			}
		}

		public virtual CoreCli.Result GetShiftState(IUpdatableValue<VelveTo.SalesManager.ShiftManager.TSalesShiftState?> Value)
		{
			unsafe
			{
				// The native state value is handed to a helper that stores it into the nullable
				// managed TSalesShiftState.
				var result = m_ShiftState->GetState();
				return UpdateHelper.SetNullableSalesShiftState(Value, result);
			}
		}


		public virtual CoreCli.Result IsShiftOpened(IUpdatableValue<bool> Value)
		{
			unsafe
			{
				return UpdateHelper.SetBool(Value, m_ShiftState->IsShiftOpened());
			}
		}

		public virtual CoreCli.Result IsShiftClosed(IUpdatableValue<bool> Value)
		{
			unsafe
			{
				return UpdateHelper.SetBool(Value, m_ShiftState->IsShiftClosed());
			}
		}

		public virtual CoreCli.Result IsShiftOpening(IUpdatableValue<bool> Value)
		{
			unsafe
			{
				return UpdateHelper.SetBool(Value, m_ShiftState->IsShiftOpening());
			}
		}

		public virtual CoreCli.Result IsShiftClosing(IUpdatableValue<bool> Value)
		{
			unsafe
			{
				return UpdateHelper.SetBool(Value, m_ShiftState->IsShiftClosing());
			}
		}

		public virtual CoreCli.Result IsShiftExpired(IUpdatableValue<bool> Value)
		{
			unsafe
			{
				return UpdateHelper.SetBool(Value, m_ShiftState->IsShiftExpired());
			}
		}

		public virtual CoreCli.Result IsAnyGkTerminal(IUpdatableValue<bool> Value)
		{
			unsafe
			{
				return UpdateHelper.SetBool(Value, m_ShiftState->IsAnyGkTerminal());
			}
		}


		public virtual uint GetShiftOperatorsCount()
		{
			unsafe
			{
				// The count comes straight from native state rather than through an
				// IUpdatableValue, so no Result is produced.
				return m_ShiftState->GetShiftOperatorsCount();
			}
		}
		public virtual IGkShiftOperator GetShiftOperator(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> UserId)
		{
			// The same CShiftOperatorCli object is returned on every call with its id replaced, so
			// a reference kept from an earlier call now refers to UserId.
			m_ShiftOperator.SetId(UserId);
			return m_ShiftOperator;
		}

		public virtual uint GetShiftsCount()
		{
			unsafe
			{
				return m_SalesShiftsList->GetCount();
			}
		}

		public virtual IGkShift GetShift(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift> ShiftId)
		{
			// Same reuse as GetShiftOperator: one CShiftCli, re-pointed to ShiftId.
			m_Shift.SetId(ShiftId);
			return m_Shift;
		}


		public virtual uint GetBradetoSendsCount()
		{
			unsafe
			{
				return m_SalesShiftBradetoSendQueriesList->GetCount();
			}
		}

		public virtual IGkShiftBradetoSendQuery GetBradetoSendQuery(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift> ShiftId)
		{
			m_ShiftBradetoSendQuery.SetId(ShiftId);
			return m_ShiftBradetoSendQuery;
		}

		public virtual IGkShiftBradetoSendQuery GetBradetoLastSendData()
		{
			// Returned without setting an id, unlike the other wrapper lookups.
			return m_ShiftBradetoLastSendData;
		}

		public virtual CoreCli.Result IsBradetoConfigured(IUpdatableValue<bool> Value)
		{
			unsafe
			{
				// Whether sending is configured is asked of the send-queries list, not of the
				// shift state.
				return UpdateHelper.SetBool(Value, m_SalesShiftBradetoSendQueriesList->IsBradetoConfigured());
			}
		}

		///---------- Методы, вызывемые из ядра ---------------
		#region Core State Notifications 
		public void ShiftStateUpdated()
		{
			// Raised with EventArgs.Empty, so subscribers must re-query the state to see what
			// changed.
			raise_ShiftUpdated(this, EventArgs.Empty);
		}

		/// <summary>
		/// This parameterless overload hands the raw native pointer to internal callers. It is
		/// distinct from the public GetShiftState that writes into an IUpdatableValue.
		/// </summary>
		unsafe public Selsavio.CSalesCurrentShiftState* GetShiftState()
		{
			return m_ShiftState;
		}

		unsafe public Selsavio.CSalesShiftsList* GetSalesShiftsList()
		{
			return m_SalesShiftsList;
		}

		unsafe public Selsavio.CSalesShiftBradetoSendQueriesList* GetSalesShiftBradetoSendQueriesList()
		{
			return m_SalesShiftBradetoSendQueriesList;
		}

		public void ItemsListUpdated(ItemsListChangedEventArgs ChangedItems)
		{
			// Each core notification re-raises the matching event with this manager as sender and
			// the core's arguments unchanged.
			raise_ItemsListChanged(this, ChangedItems);
		}
		public void BradetoSendQueriesListUpdated(ItemsListChangedEventArgs ChangedItems)
		{
			raise_BradetoSendQueriesListChanged(this, ChangedItems);
		}
		public void BradetoAccessFlagsUpdated(ItemsListChangedEventArgs Args)
		{
			raise_BradetoAccessFlagsChanged(this, Args);
		}
		public void BradetoLastSendUpdated(ItemsListChangedEventArgs Args)
		{
			raise_BradetoLastSendDataChanged(this, Args);
		}
		#endregion


		private void SetUpdateModeFlag(bool fState)
		{
			m_IsInUpdateModeFlag = fState;
		}

		private bool IsInUpdateMode()
		{
			return m_IsInUpdateModeFlag;
		}


		protected virtual void raise_ShiftUpdated(Object sender, EventArgs args)
		{
			var handler = ShiftUpdated; handler?.Invoke(sender, args);
		}

		private void DisposeCore()
		{
			ReleaseNativeResources();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// With disposing true the call goes through DisposeCore, which itself calls
		/// ReleaseNativeResources; with false it calls ReleaseNativeResources directly without
		/// touching managed members.
		/// </summary>
		virtual protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeCore();
				return;
			}
			ReleaseNativeResources();
		}
	}
}
