/*
 * Typed notification parameter for the need-to-print-storno-cheque message; it adds nothing to
 * SimpleParams and serves to expose the notification as IMessageNeedPrintStornoChequeParam.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    using CoreCli.Log;

    using JetBrains.Annotations;

    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;

    public class MessageNeedPrintStornoChequeParam : SimpleParams, IMessageNeedPrintStornoChequeParam
    {
        public MessageNeedPrintStornoChequeParam([NotNull] IBasketNotification Notification, [NotNull] IGkBasketNotifications GkBasketNotification, [NotNull] ILog Log)
            : base(Notification, GkBasketNotification, Log)
        {
        }
    }
}
