/*
 * Allocates a 12-byte native record for a pump-restart-when-full notification and gives it fixed
 * starting values. Dispose runs Dispose(true) and suppresses finalization.
 */
using System;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPumpReStartWhenFullTParamsCli: IGkPumpReStartWhenFullTParams, IDisposable
	{
		public unsafe CPumpReStartWhenFullTParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
 			m_NativeData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT *) Module1.@new(12u);
			if (m_NativeData != null)
			{
				// FuelrackId is zeroed, and then the 32-bit word at byte offset 4 is reset.
				// Starting from 0, the masks leave 0xA38 (2616), because none of the later cleared
				// bits are set in 0xA38.
				m_NativeData->FuelrackId = 0;
				uint* flags = (uint*)((byte*)m_NativeData + 4);
				*flags = 0;
				*flags = (*flags & ~0x35C6u) | 0xA38u;
				*flags &= ~0x7FFC000u;
				*flags &= ~1u;
			}
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
 	}
}
