/*
 * Wraps a 40-byte native reset-basket-payments record. The constructor allocates it and runs
 * InitResetBasketPayments. Both branches of Dispose(bool) end in DestroyResetBasketPayments on
 * m_NativeData.
 */
using System;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CResetBasketPaymentsParamsCli: IGkResetBasketPaymentsParams, IDisposable
	{
		public unsafe CResetBasketPaymentsParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* data = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments *) Module1.@new(40u);
			try
			{
				// A null allocation leaves m_NativeData null. An exception from Init deletes the
				// block and is rethrown.
				m_NativeData = data != null ? Module1.InitResetBasketPayments(data) : null;
			}
			catch
			{
				Module1.delete(data);
				throw;
			}
		}

		private unsafe void ReleaseNativeData()
		{
			// Passing the field by reference lets the destroy call update m_NativeData.
			Module1.DestroyResetBasketPayments(ref m_NativeData);
		}

		protected virtual unsafe void Dispose(bool is_destructor)
		{
			if (is_destructor)
				Module1.DestroyResetBasketPayments(ref m_NativeData);
			else
				ReleaseNativeData();
		}
    	public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed once the native record has been handed to
			// DestroyResetBasketPayments.
			System.GC.SuppressFinalize(this);
		}

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
    }
}
