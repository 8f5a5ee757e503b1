using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using System;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager.impl;
using static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CLocalProcessingCardsChooseCardNumberParamsCli
	{
		// reads the data of the notification the parent wrapper points at into m_NativeData; null when the basket has none
		private unsafe global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsChooseCardNumber* GetNativeData()
		{
			if (m_NativeData == null || !Module1.SalesBasketNotificationGetLocalProcessingCardsChooseCardNumber(m_BasketNotifications.GetNativeBasket(), m_BasketNotifications.GetIndex(), m_NativeData))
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
