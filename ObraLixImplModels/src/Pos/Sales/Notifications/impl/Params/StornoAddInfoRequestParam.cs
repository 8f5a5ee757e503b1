/*
 * Represents the storno additional-info request notification. It adds no data of its own beyond
 * what the base constructor receives.
 */
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class StornoAddInfoRequestParam : ParamsBase, IStornoAddInfoRequestParam
    {
        public StornoAddInfoRequestParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, CoreCli.Log.ILog Log) : base(Notification, GkBasketNotification, Log)
        {
        }

        /// <summary>
        /// Nothing is read from the native notification. The parameter object carries no values to
        /// refresh.
        /// </summary>
        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
        }

    }
}
