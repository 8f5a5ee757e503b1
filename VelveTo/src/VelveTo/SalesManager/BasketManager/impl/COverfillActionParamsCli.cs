/*
 * Exposes a native overfill-action record to managed callers. The constructor allocates 16 bytes
 * and nulls the record's start, end and end_of_storage pointers. GetOverfilledPurchasesCount
 * derives an entry count from the distance between start and end. Both branches of Dispose(bool)
 * end in DestroyOverfillAction on m_NativeData.
 */
using System;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class COverfillActionParamsCli: IGkOverfillActionParams, IDisposable
	{
		public unsafe COverfillActionParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
			m_NativeData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.COverfillAction *) Module1.@new(16u);
			// Nulling all three pointers makes the count read 0 until the record is filled. If the
			// allocation failed, nothing is written.
			if (m_NativeData != null)
			{
				m_NativeData->Overfilled.start = null;
				m_NativeData->Overfilled.end_of_storage = null;
				m_NativeData->Overfilled.end = null;
			}
		}

		private unsafe void ReleaseNativeData()
		{
			// m_NativeData is passed by reference, which lets the destroy call update the field
			// itself.
			Module1.DestroyOverfillAction(ref m_NativeData);
		}

		protected virtual unsafe void Dispose(bool is_destructor)
		{
			if (is_destructor)
				Module1.DestroyOverfillAction(ref m_NativeData);
			else
				ReleaseNativeData();
		}
		public unsafe virtual uint GetOverfilledPurchasesCount()
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.COverfillAction* data = GetNativeData();
			if (data == null)
				return 0;
			// The count is the byte distance from start to end divided by 12. For example,
			// pointers 36 bytes apart give 3, and equal or both-null pointers give 0.
			return (uint)(((byte*)data->Overfilled.end - (byte*)data->Overfilled.start) / 12);
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.COverfillAction * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
    }
}
