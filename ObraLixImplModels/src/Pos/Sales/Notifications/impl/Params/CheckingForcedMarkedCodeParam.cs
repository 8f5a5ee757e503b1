/*
 * Holds the purchase id named in a forced marked-code check notification, copied from the source
 * by UpdateImpl. The readonly holder is handed out as IValue, so callers read it but do not set it
 * through this interface.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	// ================================================================================

	public class CheckingForcedMarkedCodeParam : ParamsBase, ICheckingForcedMarkedCodeParam
	{
		// --------------------------------------------------------------------------------

		public CheckingForcedMarkedCodeParam( IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log ) :
			base( Notification, GkBasketNotification, Log )
		{
		}
		readonly EditableValue<Id<CPurchase>> m_RequestPurchaseId = new EditableValue<Id<CPurchase>>();

		protected override void UpdateImpl( IGkBasketNotifications GkBasketNotification )
		{
			IGkCheckingForcedMarkedCodeParams GkParams = GkBasketNotification.GetCheckingForcedMarkedCodeParam();
			// A notification without this parameter block keeps whatever id was stored before.
			if( GkParams == null ) return;

			// Assigned through the editable holder, so the RequestPurchaseId object stays the same
			// and only its value changes between updates.
			m_RequestPurchaseId.Value = GkParams.GetRequestPurchaseId();
		}

		// --------------------------------------------------------------------------------

		public IValue<Id<CPurchase>> RequestPurchaseId { get { return m_RequestPurchaseId; } }
	}

	// ================================================================================
}
