using System;
using VelveTo.SalesManager.impl;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPurchaseOverfillParamsCli
	{
		// reads the data of the notification the parent wrapper points at into m_NativeData; null when the basket has none
		private unsafe global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* GetNativeData()
		{
			if (m_NativeData == null || !Module1.SalesBasketNotificationGetPurchaseOverfill(m_BasketNotifications.GetNativeBasket(), m_BasketNotifications.GetIndex(), m_NativeData))
				return null;
			return m_NativeData;
		}
	}
}
