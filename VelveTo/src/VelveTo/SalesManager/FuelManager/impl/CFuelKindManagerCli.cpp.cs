/*
 * Serves fuel kind lookups and change notifications on top of CSalesFuelManagerCli. The count
 * comes from the manager's native fuel state. Lookups return one shared CFuelKindCli that is
 * re-pointed per call. BeginUpdate and EndUpdate are forwarded to the manager. The manager's
 * update callbacks, FuelKindsSectionUpdated and FuelKindItemsListUpdated, re-raise ItemsChanged
 * and ItemsListChanged with this object as sender.
 */
using System;
using System.Runtime.CompilerServices;
using CoreCli.Log;
using VelveTo;

namespace VelveTo.SalesManager.FuelManager.impl
{
	/// <summary>Provides operations with specific fuel kind.</summary>
	internal partial class CFuelKindManagerCli : IGkFuelKindManager
	{
		private IGkLog m_Log;
		/// <summary>
		/// Backing delegates for the two events, changed only inside the synchronized add and
		/// remove accessors.
		/// </summary>
		private EventHandler<ItemsChangedEventArgs> m_ItemsChanged;

		private EventHandler<ItemsListChangedEventArgs> m_ItemsListChanged;

		protected CSalesFuelManagerCli m_SalesFuelManagerCli;
		protected CFuelKindCli m_FuelKind;

		public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged
		{
			// Synchronized accessors lock on this instance, so concurrent subscribe and
			// unsubscribe calls do not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.m_ItemsChanged = (EventHandler<ItemsChangedEventArgs>)Delegate.Combine(this.m_ItemsChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.m_ItemsChanged = (EventHandler<ItemsChangedEventArgs>)Delegate.Remove(this.m_ItemsChanged, value);
			}
		}

		[SpecialName]
		protected virtual void raise_ItemsChanged(object sender, ItemsChangedEventArgs e)
		{
			// Copying to a local first means a handler removed after the null check cannot cause a
			// null invocation; with no subscribers nothing runs.
			EventHandler<ItemsChangedEventArgs> itemsChanged = this.m_ItemsChanged;
			if (itemsChanged != null)
			{
				itemsChanged(sender, e);
			}
		}

		public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.m_ItemsListChanged = (EventHandler<ItemsListChangedEventArgs>)Delegate.Combine(this.m_ItemsListChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.m_ItemsListChanged = (EventHandler<ItemsListChangedEventArgs>)Delegate.Remove(this.m_ItemsListChanged, value);
			}
		}

		[SpecialName]
		protected virtual void raise_ItemsListChanged(object sender, ItemsListChangedEventArgs e)
		{
			EventHandler<ItemsListChangedEventArgs> itemsListChanged = this.m_ItemsListChanged;
			if (itemsListChanged != null)
			{
				itemsListChanged(sender, e);
			}
		}

		public CFuelKindManagerCli(CSalesFuelManagerCli SalesFuelManagerCli, IGkLog Log)
		{
			// The log is kept as given, unlike the fuel counter classes, which duplicate it under
			// their own name.
			this.m_Log = Log;
			this.m_SalesFuelManagerCli = SalesFuelManagerCli;
			this.m_FuelKind = new CFuelKindCli(SalesFuelManagerCli);
		}

		public virtual unsafe uint GetFuelKindsCount()
		{
			// Reads the size of the fuel kinds vector in the manager's current native fuel state,
			// so the count follows that state.
			return Module1.GetFuelKindsVectorSize(this.m_SalesFuelManagerCli.GetFuelState());
		}

		public virtual IGkFuelKind GetFuelKind(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> FuelKindId)
		{
			// No existence check is made; any id is accepted, and earlier returned references
			// switch to this id.
			this.m_FuelKind.SetId(FuelKindId);
			return this.m_FuelKind;
		}

		public virtual void BeginUpdate()
		{
			// Update bracketing belongs to the shared manager, so BeginUpdate and EndUpdate calls
			// must pair up there.
			this.m_SalesFuelManagerCli.BeginUpdate();
		}

		public virtual void EndUpdate()
		{
			this.m_SalesFuelManagerCli.EndUpdate();
		}

		public void FuelKindsSectionUpdated(ItemsChangedEventArgs ChangedItems)
		{
			// Raised with this manager as sender, whichever object reported the change.
			this.raise_ItemsChanged(this, ChangedItems);
		}

		public void FuelKindItemsListUpdated(ItemsListChangedEventArgs Args)
		{
			this.raise_ItemsListChanged(this, Args);
		}
	}
}
