/*
 * Wraps a 16-byte native record reported when a selected pay mode fails. The constructor allocates
 * it and initializes it with InitSelectedPayModeFailed. Dispose runs Dispose(true) and suppresses
 * finalization.
 */
using System;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CSelectedPayModeFailedParamsCli: IGkSelectedPayModeFailedParams, IDisposable
	{
		public unsafe CSelectedPayModeFailedParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* data = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed *) Module1.@new(16u);
			try
			{
				// The stored pointer is the one InitSelectedPayModeFailed returns. On a throw, the
				// raw block is deleted and the exception rethrown.
				m_NativeData = data != null ? Module1.InitSelectedPayModeFailed(data) : null;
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

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
    }
}
