/*
 * Message notification parameters that add nothing of their own. Message code and warning, error,
 * question and confirmation flags all come from SimpleParams.
 */
using CoreCli.Log;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	public class CMessageParam : SimpleParams, ObraLix.Models.Pos.Sales.Notifications.Params.ICMessageParam
	{
		public CMessageParam(ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification,
		                     VelveTo.SalesManager.IGkBasketNotifications GkBasketNotification, ILog Log)
			: base(Notification, GkBasketNotification, Log)
		{
		}
	}
}
