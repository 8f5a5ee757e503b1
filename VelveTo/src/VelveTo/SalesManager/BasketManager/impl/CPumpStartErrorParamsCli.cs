/*
 * Wraps a 16-byte native pump-start-error record. The constructor allocates it and initializes it
 * with InitPumpStartError. Dispose runs Dispose(true) and suppresses finalization.
 */
using System;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPumpStartErrorParamsCli: IGkPumpStartErrorParams, IDisposable
	{
		public unsafe CPumpStartErrorParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* data = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError *) Module1.@new(16u);
			try
			{
				// A failed allocation leaves m_NativeData null. A throwing InitPumpStartError
				// frees the block and rethrows.
				m_NativeData = data != null ? Module1.InitPumpStartError(data) : null;
			}
			catch
			{
				Module1.delete(data);
				throw;
			}
		}
    	public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
    }
}
