/*
 * Exposes the pay mode id and fail reason from a failed-pay-mode notification. UpdateImpl reads
 * both from the parameter block into value objects that stay the same instances across updates, so
 * bound consumers see changes in place.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	public class SelectedPayModeFailedParam : ParamsBase, ISelectedPayModeFailedParam
	{
		public SelectedPayModeFailedParam(ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification,
		                                  IGkBasketNotifications GkBasketNotification, ILog Log)
			: base(Notification, GkBasketNotification, Log)
		{
		}
		
		public IValue<Id<CPayMode>> PayModeId
		{
			get
			{
				return m_PayModeId;
			}
		}
		
		public IValue<Result?> FailReason
		{
			get
			{
				return m_FailReason;
			}
		}
		
		protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
		{
			IGkSelectedPayModeFailedParams data = GkBasketNotification.GetSelectedPayModeFailedParam();
			// Both values come from one block fetched just above. The pay mode id and its fail
			// reason therefore describe the same notification.
			data.GetPayModeId(m_PayModeId);
			data.GetFailReason(m_FailReason);
		}
		
		private readonly UpdatableValue<Id<CPayMode>> m_PayModeId = new UpdatableValue<Id<CPayMode>>();
		
		private readonly UpdatableValue<Result?> m_FailReason = new UpdatableValue<Result?>();
	}
}
