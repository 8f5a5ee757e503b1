using Selsavio.TResultStuff;
using System.Drawing.Imaging;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System;
using VelveTo.SalesManager.impl;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CFuelBusinessSberbankOperationProgressParamsCli
	{
		// reads the data of the notification the parent wrapper points at into m_NativeData; null when the basket has none
		private unsafe global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* GetNativeData()
		{
			if (m_NativeData == null || !Module1.SalesBasketNotificationGetFuelBusinessSberbankOperationProgress(m_BasketNotifications.GetNativeBasket(), m_BasketNotifications.GetIndex(), m_NativeData))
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
