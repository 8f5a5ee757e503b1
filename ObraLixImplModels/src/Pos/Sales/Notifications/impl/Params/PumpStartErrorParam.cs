/*
 * Exposes the pump id and start result of a pump start error notification as validatable values.
 * UpdateImpl asks the source for the parameter object and lets it write into the two fields, so
 * StartResult and PumpId keep returning the same objects across updates.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    using CoreCli;

    using CoreCli.Log;

    using JetBrains.Annotations;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using VelveTo.SalesManager;
    using VelveTo.SalesManager.BasketManager;

    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;

    public class PumpStartErrorParam : ParamsBase, IPumpStartErrorParam
    {
        /// <summary>
        /// Result is nullable, so a start result can be absent.
        /// </summary>
        private readonly ValidatableValue<Result?> m_StartResult = new ValidatableValue<Result?>();
        private readonly ValidatableValue<Id<CPump>> m_PumpId = new ValidatableValue<Id<CPump>>();

        public PumpStartErrorParam([NotNull] IBasketNotification Notification, [NotNull] IGkBasketNotifications GkBasketNotification, [NotNull] ILog Log)
            : base(Notification, GkBasketNotification, Log)
        {
        }

        #region Implementation of IPumpStartErrorParam

        public IValue<Result?> StartResult
        {
            get { return m_StartResult; }
        }

        public IValue<Id<CPump>> PumpId
        {
            get { return m_PumpId; }
        }

        #endregion

        #region Overrides of NotificationParamBase

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
            var wParams = GkBasketNotification.GetPumpStartErrorParam();
            // The parameter object writes into the existing value objects rather than returning
            // new ones, so anyone holding PumpId or StartResult sees the change; pump id is filled
            // before the result.
            wParams.GetPumpId(m_PumpId);
            wParams.GetStartResult(m_StartResult);
        }

        #endregion
    }
}
