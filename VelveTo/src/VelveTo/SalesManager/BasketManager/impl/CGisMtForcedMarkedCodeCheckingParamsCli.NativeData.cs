using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using System;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager.impl;
using static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CGisMtForcedMarkedCodeCheckingParamsCli
	{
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
