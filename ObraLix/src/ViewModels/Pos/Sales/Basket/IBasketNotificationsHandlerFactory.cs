/*
 * Creates notification handlers, with a basket given up front or with only a log.
 */
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	public interface IBasketNotificationsHandlerFactory
	{
		IBasketNotificationsHandler Create(IBasket Basket, CoreCli.Log.ILog Log);
		IBasketNotificationsHandler Create(CoreCli.Log.ILog Log);
	}
}
