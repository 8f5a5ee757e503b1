/*
 * Shape shared by every notification parameter set: the notification, its basket and its
 * observable id. Update takes fresh IGkBasketNotifications data, and Updated lets listeners react.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;

namespace ObraLix.Models.Pos.Sales.Notifications {
	public interface IParams {
		IBasketNotification Notification { get; }
		IBasket Basket { get; }
		IValue<Id<CMisc>> NotificationId { get; }

		void Update(IGkBasketNotifications GkBasketNotification);
		event EventHandler<EventArgs> Updated;
	}
}
