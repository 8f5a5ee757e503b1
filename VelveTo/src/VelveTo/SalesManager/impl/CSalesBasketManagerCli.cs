/*
 * Holds the managed side of the native basket manager: a logger, a single basket wrapper and two
 * user flags that the core pushes in. Core calls either store a flag and then raise its change
 * event, or re-raise basket section and list changes with this manager as sender. The getters
 * write the stored flags into an IUpdatableValue.
 */
namespace VelveTo.SalesManager.impl
{
	using CoreCli.Log;
	using LibCoreCli;
	using System;

	internal partial class CSalesBasketManagerCli : IGkSalesBasketManager
	{
		public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
		public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
		public virtual event EventHandler<EventArgs> UserAutoChequeChanged;
		public virtual event EventHandler<EventArgs> IsCanUserCreateBasketChanged;

		private IGkLog m_Log;
		private CBasketCli m_Basket;

		private bool m_IsAutoCheque;
		private bool m_IsCanUserCreateBasket;

		unsafe private Selsavio.ISalesBasketManager* m_SaleBasketManager;

		unsafe public CSalesBasketManagerCli(Selsavio.ISalesBasketManager* SaleManagerAgent, IGkLog Log)
		{
			m_Log = Log;
			// The basket wrapper gets its own logger derived from this one with DuplicateAdd, so
			// Log must be non-null here.
			m_Basket = new CBasketCli(m_Log.DuplicateAdd("BasketCli"));
			m_SaleBasketManager = SaleManagerAgent;
		}

		protected virtual void raise_ItemsChanged(Object sender, ItemsChangedEventArgs args)
		{
			var handler = ItemsChanged; handler?.Invoke(sender, args);
		}
		protected virtual void raise_ItemsListChanged(Object sender, ItemsListChangedEventArgs args)
		{
			var handler = ItemsListChanged; handler?.Invoke(sender, args);
		}
		protected virtual void raise_UserAutoChequeChanged(Object sender, EventArgs args)
		{
			var handler = UserAutoChequeChanged; handler?.Invoke(sender, args);
		}
		protected virtual void raise_IsCanUserCreateBasketChanged(Object sender, EventArgs args)
		{
			var handler = IsCanUserCreateBasketChanged; handler?.Invoke(sender, args);
		}


		public virtual CoreCli.Result GetUserAutoCheque(IUpdatableValue<bool> Value)
		{
			return UpdateHelper.SetBool(Value, m_IsAutoCheque);
		}

		public virtual CoreCli.Result GetIsCanUserCreateBasket(IUpdatableValue<bool> Value)
		{
			return UpdateHelper.SetBool(Value, m_IsCanUserCreateBasket);
		}


		public virtual IGkBasket GetBasketById(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> BasketId)
		{
			return GetCachedBasketById(BasketId);
		}

		public virtual CoreCli.Result RefreshPayModeFuelPrices(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> BasketId)
		{
			// Delegates to the two-argument overload with the default value of the pay-mode token
			// id.
			var mid = default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken>);
			return RefreshPayModeFuelPrices(BasketId, mid);
		}
		public virtual void BeginUpdate()
		{
		}

		public virtual void EndUpdate()
		{
		}

		// -------- Вызывается из движения -------------------
		public void BasketsSectionUpdated(ItemsChangedEventArgs ChangedItems)
		{
			raise_ItemsChanged(this, ChangedItems);
		}

		public void ItemsListUpdated(ItemsListChangedEventArgs Args)
		{
			raise_ItemsListChanged(this, Args);
		}

		public void UpdateUserAutoCheque(bool IsAutoCheque)
		{
			// The value is stored before the event is raised, so handlers that call
			// GetUserAutoCheque read the new value. The event fires even if the value is
			// unchanged.
			m_IsAutoCheque = IsAutoCheque;
			raise_UserAutoChequeChanged(this, EventArgs.Empty);
		}

		public void IsCanUserCreateBasket(bool IsCanUserCreateBasket)
		{
			// Same order as UpdateUserAutoCheque: store, then notify.
			m_IsCanUserCreateBasket = IsCanUserCreateBasket;
			raise_IsCanUserCreateBasketChanged(this, EventArgs.Empty);
		}
	}
}
