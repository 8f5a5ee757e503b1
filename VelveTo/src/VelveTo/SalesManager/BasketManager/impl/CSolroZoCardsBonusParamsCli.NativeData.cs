using Selsavio.TResultStuff;
using System.Drawing.Imaging;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System;
using VelveTo.SalesManager.impl;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CSolroZoCardsBonusParamsCli
	{
		// reads the data of the notification the parent wrapper points at into m_NativeData; null when the basket has none
		private unsafe global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* GetNativeData()
		{
			if (m_NativeData == null || !Module1.SalesBasketNotificationGetSolroZoCardsBonusParams(m_BasketNotifications.GetNativeBasket(), m_BasketNotifications.GetIndex(), m_NativeData))
				return null;
			return m_NativeData;
		}
	}
}
