/*
 * Exposes the purchase tied to a tank level alarm. UpdateImpl copies the purchase id from the
 * notification source into an auto property.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params {
    using CoreCs.BaseTypes;
    using VelveTo.SalesManager;
    using VelveTo.SalesManager.BasketManager;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;
    using CoreCli.Log;
    using LibCoreCli;

    public class PurchaseTankLevelAlarmParams : ParamsBase, IPurchaseTankLevelAlarmParams {
        public PurchaseTankLevelAlarmParams(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification,
            ILog Log)
            : base(Notification, GkBasketNotification, Log) {
        }

        /// <summary>
        /// Holds the default Id until an update finds params, and only UpdateImpl can set it.
        /// </summary>
        public Id<CPurchase> PurchaseId { get; private set; }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
            IGkPurchaseTankLevelAlarmParams p = GkBasketNotification.GetPurchaseTankLevelAlarmParams();
            // Without params the earlier purchase id is kept.
            if (p == null) return;

            PurchaseId = p.GetPurchaseId();
        }
    }
}
