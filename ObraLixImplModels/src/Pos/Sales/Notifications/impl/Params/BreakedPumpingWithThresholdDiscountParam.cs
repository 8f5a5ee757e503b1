/*
 * Carries the purchase id and money sum of an interrupted pumping notification with a threshold
 * discount. Both are refreshed from the source each time UpdateImpl runs, and left unchanged when
 * the source has no such parameter block.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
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

	public class BreakedPumpingWithThresholdDiscountParam : ParamsBase, IBreakedPumpingWithThresholdDiscountParam
	{
		// --------------------------------------------------------------------------------

		public BreakedPumpingWithThresholdDiscountParam( IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log ) :
			base( Notification, GkBasketNotification, Log )
		{
		}
		readonly EditableValue<Id<CPurchase>> m_PurchaseId = new EditableValue<Id<CPurchase>>();
		/// <summary>
		/// Readonly and filled in place by GetMoneySum, so the object MoneySum hands out stays the
		/// same across updates and shows each new sum.
		/// </summary>
		readonly Sum m_MoneySum = new Sum();

		protected override void UpdateImpl( IGkBasketNotifications GkBasketNotification )
		{
			IGkBreakedPumpingWithThresholdDiscountParams GkParams = GkBasketNotification.GetBreakedPumpingWithThresholdDiscountParam();
			if( GkParams == null ) return;

			// The id is returned by value and set through the editable holder, unlike the sum,
			// which the source writes into.
			m_PurchaseId.Value = GkParams.GetPurchaseId();
			GkParams.GetMoneySum( m_MoneySum );
		}

		// --------------------------------------------------------------------------------

		public IValue<Id<CPurchase>> PurchaseId { get { return m_PurchaseId; } }
		public ISum MoneySum { get { return m_MoneySum; } }
	}

	// ================================================================================
}
