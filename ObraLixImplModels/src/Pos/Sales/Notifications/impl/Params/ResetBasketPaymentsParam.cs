/*
 * Records the old and new payment mode carried by a reset-basket-payments notification. They are
 * copied into two properties whenever the native parameter object is present.
 */
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class ResetBasketPaymentsParam : ParamsBase, IResetBasketPaymentsParam
    {
        public ResetBasketPaymentsParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, CoreCli.Log.ILog Log) : base(Notification, GkBasketNotification, Log)
        {
        }

        /// <summary>
        /// Both properties keep their default value until the first update that finds parameters,
        /// and keep the last read values when a later update finds none.
        /// </summary>
        public Id<CPayMode> OldPayMode { get; private set; }
        public Id<CPayMode> NewPayMode { get; private set; }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
            var p = GkBasketNotification.GetResetBasketPaymentsParam();
            if(p==null)
                return;

            OldPayMode = p.GetOldPayMode();
            NewPayMode = p.GetNewPayMode();

        }
    }
}
