/*
 * Confirms basket notifications either automatically, returning a Result, or directly, returning a
 * bool. Auto-confirm failures are raised through AutoConfirmFailed.
 */
using System;

using CoreCli;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	public interface IBasketNotificationAutoConfirmManager
	{
		event EventHandler<AutoConfirmFailedEventArgs> AutoConfirmFailed;

		Result TryAutoConfirmNotification(IBasketNotification Notification);
		bool   ConfirmNotification(IBasketNotification        Notification);
	}
}
