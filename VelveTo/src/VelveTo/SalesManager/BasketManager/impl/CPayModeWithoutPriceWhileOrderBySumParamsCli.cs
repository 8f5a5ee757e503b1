/*
 * Holds a native record describing orders placed by sum under a pay mode without price, and
 * reports how many orders it contains. The constructor allocates the record, initializes it and
 * keeps the initialized pointer. Dispose runs Dispose(true) and suppresses finalization.
 */
using System;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPayModeWithoutPriceWhileOrderBySumParamsCli: IGkPayModeWithoutPriceWhileOrderBySumParams, IDisposable
	{
		public unsafe CPayModeWithoutPriceWhileOrderBySumParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
			// Allocates 56 bytes. If InitPayModeWithoutPrice throws, the block is deleted before
			// the exception is rethrown.
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* data = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum *) Module1.@new(56u);
			try
			{
				m_NativeData = data != null ? Module1.InitPayModeWithoutPrice(data) : null;
			}
			catch
			{
				Module1.delete(data);
				throw;
			}
		}

		public unsafe virtual uint GetOrdersCount()
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* data = GetNativeData();
			// A null record reports zero orders instead of failing.
			if (data == null)
				return 0;
			// The Orders byte span is divided by 88, so a span of 176 bytes gives 2 orders.
			return (uint)(((byte*)data->Orders.end - (byte*)data->Orders.start) / 88);
		}

    	public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
    }
}
