/*
 * Reports a switch of pay mode after a pump has started, as an old and a new pay mode id.
 * UpdateImpl, overridden from ParamsBase, reads both ids from one params object on each update
 * into readonly fields, which the properties return as IValue.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params {
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager;
    using VelveTo.SalesManager.BasketManager;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;
    using CoreCli.Log;
    using LibCoreCli;

    public class ChangingPayModeAfterPumpStartedParam : ParamsBase, IChangingPayModeAfterPumpStartedParam {
        private readonly ValidatableValue<Id<CPayMode>> m_OldPayModeId =
            new ValidatableValue<Id<CPayMode>>();

        private readonly ValidatableValue<Id<CPayMode>> m_NewPayModeId =
            new ValidatableValue<Id<CPayMode>>();

        public ChangingPayModeAfterPumpStartedParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification,
            ILog Log)
            : base(Notification, GkBasketNotification, Log) {
        }

        public IValue<Id<CPayMode>> OldPayModeId {
            get { return m_OldPayModeId; }
        }

        public IValue<Id<CPayMode>> NewPayModeId {
            get { return m_NewPayModeId; }
        }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
            IGkChangingPayModeAfterPumpStartedParams p = GkBasketNotification.GetChangingPayModeAfterPumpStartedParam();
            // Old and new ids are taken from the same params object, so a single update always
            // gives a matching pair.
            p.GetOldPayModeId(m_OldPayModeId);
            p.GetNewPayModeId(m_NewPayModeId);
        }
    }
}
