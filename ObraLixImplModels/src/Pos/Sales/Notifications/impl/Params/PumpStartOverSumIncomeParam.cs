/*
 * Exposes the purchase id carried by a pump start over-sum income notification as a validatable
 * value. UpdateImpl fetches the parameter object from the source and lets it write the id into the
 * one field, which is readonly, so PurchaseId keeps returning the same object across updates.
 */
using CoreCli.Log;
using JetBrains.Annotations;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class PumpStartOverSumIncomeParam : ParamsBase, IPumpStartOverSumIncomeParam
    {
        private readonly ValidatableValue<Id<CPurchase>> m_PurchaseId = new ValidatableValue<Id<CPurchase>>();

        public PumpStartOverSumIncomeParam([NotNull] IBasketNotification Notification, [NotNull] IGkBasketNotifications GkBasketNotification, [NotNull] ILog Log) : base(Notification, GkBasketNotification, Log)
        {
        }

        #region Implementation of IPumpStartOverSumIncomeParam

        public IValue<Id<CPurchase>> PurchaseId
        {
            get { return m_PurchaseId; }
        }
        #endregion

        #region Overrides of NotificationParamBase

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
            var wParams = GkBasketNotification.GetPumpStartOverSumIncomeParam();
            // The id is written into the existing value object, not swapped for a new one.
            wParams.GetPurchaseId(m_PurchaseId);
        }

        #endregion
    }
}
