/*
 * Typed notification parameter for the need-to-start-pump message; it adds nothing to SimpleParams
 * and serves to expose the notification as IMessageNeedStartPumpParam.
 */
using CoreCli.Log;

using JetBrains.Annotations;

using VelveTo.SalesManager;

using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class MessageNeedStartPumpParam : SimpleParams, IMessageNeedStartPumpParam
    {
        public MessageNeedStartPumpParam([NotNull] IBasketNotification Notification, [NotNull] IGkBasketNotifications GkBasketNotification, [NotNull] ILog Log) : base(Notification, GkBasketNotification, Log)
        {
        }
    }
}
