/*
 * Tries to show a message box for a notification error; returns a bool.
 */
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	public interface IBasketNotificationMessageBoxManager
	{
		bool TryShowMessageBoxWithNotificationError(IBasketNotification BasketNotification);
	}
}
