/*
 * Disposable handler whose observable, nullable flag tells whether a notification is shown. It can
 * switch baskets, suspend notifications and refresh their presentation.
 */
using System;

using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	public interface IBasketNotificationsHandler : IDisposable
	{
		IValue<bool?> IsNotificationShown { get; }

		void SetBasketProcessing(IBasket Basket);

		void SuspendNotifications();

		void UpdateNotificationPresentation();
	}
}
