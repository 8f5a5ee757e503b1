/*
 * Exposes the purchase id carried by a pump-restart notification. UpdateImpl copies it from the
 * parameter block into one value object that stays the same instance across updates.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	public class PumpReStartWhenFullTParam : ParamsBase, IPumpReStartWhenFullTParam
	{
		public PumpReStartWhenFullTParam(ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification,
		                                 IGkBasketNotifications GkBasketNotification, ILog Log)
			: base(Notification, GkBasketNotification, Log)
		{
		}
		
		public IValue<Id<CPurchase>> PurchaseId
		{
			get
			{
				return m_PurchaseId;
			}
		}
		
		private readonly ValidatableValue<Id<CPurchase>> m_PurchaseId = new ValidatableValue<Id<CPurchase>>();
		
		protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
		{
			IGkPumpReStartWhenFullTParams data = GkBasketNotification.GetPumpReStartWhenFullTParam();
			// The id is written in place, so holders of PurchaseId see the new id without fetching
			// the property again.
			data.GetPurchaseId(m_PurchaseId);
		}
	}
}
