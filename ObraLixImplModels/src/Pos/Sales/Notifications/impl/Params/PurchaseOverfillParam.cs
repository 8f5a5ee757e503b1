/*
 * Keeps an observable list of overfilled purchase ids in step with the notification's parameter
 * block. UpdateImpl fetches the block and hands it to SyncOverfilledPurchases. That method reads
 * the ids by index and applies only the differences, adding new ids and removing dropped ones.
 * Unchanged ids stay in the collection untouched.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	public class PurchaseOverfillParam : ParamsBase, IPurchaseOverfillParam
	{
		public PurchaseOverfillParam(ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification,
		                             IGkBasketNotifications GkBasketNotification, ILog Log)
			: base(Notification, GkBasketNotification, Log)
		{
		}
		
		public ObservableCollection<Id<CPurchase>> OverfilledPurchases
		{
			get
			{
				return m_OverfilledPurchases;
			}
		}
		
		private readonly Catel.Collections.FastObservableCollection<Id<CPurchase>> m_OverfilledPurchases = new Catel.Collections.FastObservableCollection<Id<CPurchase>>();
		
		protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
		{
			IGkPurchaseOverfillParams NotificationParams = GkBasketNotification.GetPurchaseOverfillParam();
			// With no parameter block the list is left exactly as the previous update set it,
			// instead of being cleared.
			if (NotificationParams == null)
			{
				return;
			}
			SyncOverfilledPurchases(NotificationParams);
		}
		
		private void SyncOverfilledPurchases(IGkPurchaseOverfillParams NotificationParams)
		{
			var purchaseIds = new List<Id<CPurchase>>();
			// A count of 0 gives an empty list, so every held id is treated as removed.
			for (uint i = 0, count = NotificationParams.GetOverfilledPurchasesCount(); i < count; i++)
			{
				purchaseIds.Add(NotificationParams.GetOverfilledPurchaseId(i));
			}
			// The items are the ids themselves, so the key selector returns each id as it is. No
			// update step is needed because an id carries no further data.
			var added = DiffResolver.Added(m_OverfilledPurchases, purchaseIds, Id => Id);
			var removed = DiffResolver.Removed(m_OverfilledPurchases, purchaseIds, Id => Id);
			added.ForEach(t => m_OverfilledPurchases.Add(t));
			removed.ForEach(t => m_OverfilledPurchases.Remove(t));
		}
	}
}
