/*
 * Copies the card number from a basket notification's card balance request into a value that can
 * be bound and watched. UpdateImpl is invoked through the base class, reads the request params
 * and, when they are present, writes the number into the held value object.
 */
using CoreCli.Log;

using CoreCs.Values.common.Value;

using VelveTo.SalesManager;

using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	public class SolroZoCardsGettingCardBalanceParam : ParamsBase, ISolroZoCardsGettingCardBalanceParam
	{
		public SolroZoCardsGettingCardBalanceParam( ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log )
			:base( Notification, GkBasketNotification, Log )
		{

		}

		readonly private ValidatableValue< string > m_CardNumber = new ValidatableValue< string >();

		public IValue< string > CardNumber { get { return m_CardNumber; } }

		protected override void UpdateImpl( IGkBasketNotifications GkBasketNotification )
		{
			// When the notification has no such params, the method returns and the previous card
			// number stays in place.
			var LocalNotificationParams = GkBasketNotification.GetSolroZoCardsGettingCardBalanceParam();
			if( LocalNotificationParams == null )
				return;

			LocalNotificationParams.GetCardNumber( m_CardNumber );
		}
	}
}
