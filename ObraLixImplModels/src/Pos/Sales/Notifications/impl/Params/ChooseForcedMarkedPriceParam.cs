/*
 * Holds the goods purchase id, the forced marked code and its price for a notification that asks
 * for a forced marked price to be chosen. UpdateImpl refreshes all three from the source's
 * parameter block. The source writes into the code holder and the price object, while the id is
 * returned and assigned.
 */
using CoreCs.Units.common.v2.concrete;


using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using VelveTo.SalesManager.BasketManager;
using CoreCli.Log;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	// ================================================================================

	public class ChooseForcedMarkedPriceParam : ParamsBase, IChooseForcedMarkedPriceParam
	{
		// --------------------------------------------------------------------------------

		public ChooseForcedMarkedPriceParam( IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log ) :
			base( Notification, GkBasketNotification, Log )
		{
		}
		readonly EditableValue<Id<CPurchase>> m_GoodsPurchaseId = new EditableValue<Id<CPurchase>>();
		readonly ValidatableValue<string> m_ForcedMarkedCode = new ValidatableValue<string>();
		readonly Price m_ForcedMarkedPrice = new Price();
		// --------------------------------------------------------------------------------

		protected override void UpdateImpl( IGkBasketNotifications GkBasketNotification )
		{
			IGkChooseForcedMarkedPriceParams GkParams = GkBasketNotification.GetChooseForcedMarkedPriceParam();
			// Without the block, all three values keep their previous contents.
			if( GkParams == null ) return;

			m_GoodsPurchaseId.Value = GkParams.GetGoodsPurchaseId();
			GkParams.GetForcedMarkedCode( m_ForcedMarkedCode );
			// The price object is readonly, so ForcedMarkedPrice always returns this same
			// instance, and callers see the new price after each update.
			GkParams.GetForcedMarkedPrice( m_ForcedMarkedPrice );
		}

		public IValue<Id<CPurchase>> GoodsPurchaseId { get { return m_GoodsPurchaseId; } }
		public IValue<string> ForcedMarkedCode { get { return m_ForcedMarkedCode; } }
		public IPrice ForcedMarkedPrice { get { return m_ForcedMarkedPrice; } }
	}

	// ================================================================================
}
