using CoreCs;
using System;
using VelveTo.SalesManager.impl;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPetrolPlusOperationProgressParamsCli
	{
		// reads the data of the notification the parent wrapper points at into m_NativeData; null when the basket has none
		private unsafe global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* GetNativeData()
		{
			if (m_NativeData == null || !Module1.SalesBasketNotificationGetPetrolPlusOperationProgress(m_BasketNotifications.GetNativeBasket(), m_BasketNotifications.GetIndex(), m_NativeData))
				return null;
			return m_NativeData;
		}

		// releases the native data block the constructor allocated
		protected virtual unsafe void Dispose(bool Disposing)
		{
			if (m_NativeData != null)
			{
				Module1.delete(m_NativeData);
				m_NativeData = null;
			}
		}
	}
}
