using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System;
using VelveTo.SalesManager.impl;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CCheckingForcedMarkedCodeParamsCli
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
