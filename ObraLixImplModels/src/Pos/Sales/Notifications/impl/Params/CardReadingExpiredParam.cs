/*
 * Exposes the card number from a card-reading-expired notification, refreshed by UpdateImpl
 * whenever the source supplies that parameter block.
 */
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli.Log;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	// ================================================================================

	public class CardReadingExpiredParam : ParamsBase, ICardReadingExpiredParam
	{
		// --------------------------------------------------------------------------------

		public CardReadingExpiredParam( IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log ) :
			base( Notification, GkBasketNotification, Log )
		{
		}

		readonly ValidatableValue<string> m_CardNumber = new ValidatableValue<string>();

		protected override void UpdateImpl( IGkBasketNotifications GkBasketNotification )
		{
			IGkCardReadingExpiredParams GkParams = GkBasketNotification.GetCardReadingExpiredParam();
			if( GkParams == null ) return;

			// The source writes into the existing holder, so CardNumber returns the same object
			// across updates, and a missing block leaves the last number in place.
			GkParams.GetCardNumber( m_CardNumber );
		}

		public IValue<string> CardNumber { get { return m_CardNumber; } }
	}

	// ================================================================================
}
