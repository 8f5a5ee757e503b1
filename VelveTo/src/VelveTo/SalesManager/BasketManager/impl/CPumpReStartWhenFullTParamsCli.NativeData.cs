using System;
using VelveTo.SalesManager.impl;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPumpReStartWhenFullTParamsCli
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
