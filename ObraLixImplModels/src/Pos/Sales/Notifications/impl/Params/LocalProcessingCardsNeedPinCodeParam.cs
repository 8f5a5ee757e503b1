/*
 * Shows a basket notification's PIN-code request for a local processing card as observable values.
 * UpdateImpl reads the native params and writes the card number, last result, pay-mode token and
 * remaining attempt count into holders that live as long as this object.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using PayModeTokenId = CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken>;
using Result = CoreCli.Result;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class LocalProcessingCardsNeedPinCodeParam : ParamsBase, ILocalProcessingCardsNeedPinCodeParam
    {
        private readonly ValidatableValue < string > m_CardNumber = new ValidatableValue < string > ();
        /// <summary>
        /// The result is nullable, so the holder can carry an absent result.
        /// </summary>
        private readonly ValidatableValue < Nullable < Result >> m_LastResult = new ValidatableValue < Nullable < Result >> ();
        private readonly ValidatableValue < PayModeTokenId > m_PayModeToken = new ValidatableValue < PayModeTokenId > ();
        /// <summary>
        /// The attempt count is unsigned, so it can never be negative.
        /// </summary>
        private readonly ValidatableValue < uint > m_RestAttempts = new ValidatableValue < uint > ();

        public LocalProcessingCardsNeedPinCodeParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, CoreCli.Log.ILog Log) : base(Notification, GkBasketNotification, Log) { }
        public IValue < string > CardNumber { get { return m_CardNumber; } }
        public IValue < Nullable < Result >> LastResult { get { return m_LastResult; } }
        public IValue < PayModeTokenId > PayModeToken { get { return m_PayModeToken; } }
        public IValue < uint > RestAttempts { get { return m_RestAttempts; } }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
            IGkLocalProcessingCardsNeedPinCodeParams NotificationParams = GkBasketNotification.GetLocalProcessingCardsNeedPinCodeParam();
            // If the notification carries no PIN-code params, the method returns and the previous
            // values stay in place.
            if (NotificationParams == null)
                return;
            
            // Each getter fills an existing holder, so consumers holding the IValue from a
            // property see the new data without fetching it again.
            NotificationParams.GetCardNumber( m_CardNumber);
            NotificationParams.GetLastResult( m_LastResult);
            NotificationParams.GetPayModeToken( m_PayModeToken);
            NotificationParams.GetRestAttempts( m_RestAttempts);
        }
    }
}
