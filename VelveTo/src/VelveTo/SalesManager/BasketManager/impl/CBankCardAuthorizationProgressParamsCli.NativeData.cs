using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System;
using VelveTo.SalesManager.impl;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CBankCardAuthorizationProgressParamsCli
	{
		// reads the data of the notification the parent wrapper points at into m_NativeData; null when the basket has none
		private unsafe global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* GetNativeData()
		{
			if (m_NativeData == null || !Module1.SalesBasketNotificationGetBankCardAuthorizationProgress(m_BasketNotifications.GetNativeBasket(), m_BasketNotifications.GetIndex(), m_NativeData))
				return null;
			return m_NativeData;
		}
	}
}
